/*
 * Raw event-detail bytes held for one study archive location, linked by that location's Uid.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyOrgArchiveBlobEventDetail
{
    public long StudyOrgArchiveLocationUid { get; set; }

    public byte[] BlobEventDetails { get; set; }

    public StudyOrgArchiveLocation StudyOrgArchiveLocations { get; set; }
}
