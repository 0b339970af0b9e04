using System;

namespace JaltaVex.Persistence
{
    public partial class IDICOMDataManager : IDisposable
    {
        /// <summary>
        /// Created here from the configured connection and disposed with this manager.
        /// </summary>
        public readonly IDICOMDBDataContext Context;

        public IDICOMDataManager()
        {
            Context = new IDICOMDBDataContext();
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
