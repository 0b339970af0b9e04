/*
 * One SOP instance and class UID pair belonging to a request, tied to it by RequestDbid and
 * RequestDb.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StorageCommitImage
{
    public long Dbid { get; set; }

    public long RequestDbid { get; set; }

    public string SopInstanceUid { get; set; }

    public string SopClassUid { get; set; }

    public StorageCommitRequest RequestDb { get; set; }
}
