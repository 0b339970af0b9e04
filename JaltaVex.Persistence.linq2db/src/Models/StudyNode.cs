/*
 * Per-node record for a study holding separate sync ids and nullable sync flags for data, report,
 * order and snapshot, plus an image count and a modification time.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyNode
{
    public long Dbid { get; set; }

    public string OrgNodeId { get; set; }

    public long? StudyDbid { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public string DataSyncId { get; set; }

    public bool? IsSyncToDc { get; set; }

    /// <summary>
    /// Independent of Study.NrImages; nothing here keeps the two counts equal.
    /// </summary>
    public int? NrImages { get; set; }

    public string ReportSyncId { get; set; }

    public bool? IsReportSyncToDc { get; set; }

    public string OrderSyncId { get; set; }

    public bool? IsOrderSyncToDc { get; set; }

    public bool? IsSnapSyncToDc { get; set; }

    public string SnapSyncId { get; set; }

    public OrgNode OrgNode { get; set; }

    public Study StudyDb { get; set; }
}
