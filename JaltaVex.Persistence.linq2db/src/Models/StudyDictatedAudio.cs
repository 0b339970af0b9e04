/*
 * Points to a stored audio file for a study by FileId and FileExtention, with creation and update
 * times, the last updater, and a nullable draft flag.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyDictatedAudio
{
    public long Uid { get; set; }

    public long? StudyDbid { get; set; }

    public string LastUpdatedBy { get; set; }

    public DateTime? DateLastUpdated { get; set; }

    public string FileId { get; set; }

    public string FileExtention { get; set; }

    public DateTime? DateCreated { get; set; }

    public bool? IsDraft { get; set; }

    public Study StudyDb { get; set; }

    public User Users { get; set; }
}
