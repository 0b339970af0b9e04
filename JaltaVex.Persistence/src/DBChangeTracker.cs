/*
 * Reports whether a LINQ to SQL data context has gained pending inserts, updates or deletes since
 * the tracker was created. It does this by comparing the change set's string form then and now.
 */
namespace JaltaVex.Persistence
{
    public class DBChangeTracker
    {
        private readonly IDICOMDBDataContext _dbContext;
        private readonly string _initialStringify;
        
        public DBChangeTracker(IDICOMDBDataContext dbContext)
        {
            _dbContext = dbContext;
            _initialStringify = StringifyChangeSet();
        }

        public bool HasPendingChanges => StringifyChangeSet() != _initialStringify;

        private string StringifyChangeSet()
        {
            return _dbContext.GetChangeSet().ToString();
        }
    }
}
