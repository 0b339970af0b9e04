using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A saved snapshot or figure of a study. Snapshots can nest through ParentSnapShotId, and child
/// snapshots are reached through StudySnapShots.
/// </summary>
public class StudySnapShot
{
    /// <summary>
    /// Type of this snapshot.For standard images and figures, leave as null. Possible values: 0-3D Reconstruction, 1-3D CPR, 2-3D Image ROI, 50-3D Video recording (user-defined) , 51-Episodic 3D Recording (2-second video, (system periodic) for moving moments), 52-Episodic 2D Recording (2-second video, (system periodic) for moving moments), 53-Dynamic 2D Recording (For Report use)
    /// </summary>
    public int? Type { get; set; }

    /// <summary>
    /// The unique ID link to db id in study table
    /// </summary>
    public long? StudyDbid { get; set; }

    /// <summary>
    /// The unique id of image data link to the unique ouid  in volume image table
    /// </summary>
    public string VolumeUid { get; set; } = null!;

    /// <summary>
    /// The unique snap_shot_id
    /// </summary>
    public string? SnapShotId { get; set; }

    /// <summary>
    /// the XML state from viewer for reload view
    /// </summary>
    public string? StateXml { get; set; }

    /// <summary>
    /// The tag label for snapshot, which unique for each study
    /// </summary>
    public string? Tag { get; set; }

    /// <summary>
    /// The slab form start slice to end slice
    /// </summary>
    public string? SlabInfo { get; set; }

    /// <summary>
    /// The id for the middle slice of snapshot
    /// </summary>
    public int? SliceNumber { get; set; }

    /// <summary>
    /// Imaging Modality For ACR report
    /// </summary>
    public string? Modality { get; set; }

    /// <summary>
    /// The unique id for series level of snapshot
    /// </summary>
    public string SeriesOuid { get; set; } = null!;

    /// <summary>
    /// The  description for series
    /// </summary>
    public string? SeriesDesc { get; set; }

    /// <summary>
    /// The snap_shot_id of parent figure
    /// </summary>
    public string ParentSnapShotId { get; set; } = null!;

    /// <summary>
    /// The date and time that snapshot is created
    /// </summary>
    public DateTime? InsertDate { get; set; }

    /// <summary>
    /// The user name who save the snapshot
    /// </summary>
    public string InsertUser { get; set; } = null!;

    /// <summary>
    /// The unique key for 3D reconstruction
    /// </summary>
    public string SlabId { get; set; } = null!;

    /// <summary>
    /// Flags below are nullable; null is distinct from false.
    /// </summary>
    public bool? IsOnePagePrint { get; set; }

    public string? FileExt { get; set; }

    /// <summary>
    /// Frame of reference OUID of the image the snapshot came from.
    /// </summary>
    public string? FrameOfReferenceOuid { get; set; }

    public bool? IsReport { get; set; }

    /// <summary>
    /// Set when the stored state is JSON rather than the XML in StateXml.
    /// </summary>
    public bool? IsJson { get; set; }

    /// <summary>
    /// Snapshots sharing a GroupGuid form one group, ordered by GroupOrder.
    /// </summary>
    public string? GroupGuid { get; set; }

    public int? GroupOrder { get; set; }

    /// <summary>
    /// Store compressed version of state xml (gZipped).
    /// </summary>
    public byte[]? CompressedStateXml { get; set; }

    /// <summary>
    /// Row key; SnapShotId is the identifier other tables use to reference a snapshot.
    /// </summary>
    public long Uid { get; set; }

    public virtual IEnumerable<StudyReportSnapShot> StudyReportSnapShots { get; set; }

    public virtual Study? StudyDb { get; set; }

    /// <summary>
    /// Reached through ParentSnapShotId.
    /// </summary>
    public virtual StudySnapShot? ParentSnapShot { get; set; }

    public virtual IEnumerable<StudySnapShot> StudySnapShots { get; set; }

    /// <summary>
    /// The user who saved the snapshot, matched through InsertUser.
    /// </summary>
    public virtual User Users { get; set; } = null!;
}
