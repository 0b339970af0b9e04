namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Queue row for moving one study's backup; workers pick rows by Priority.
/// </summary>
public class StudyS3BackupMigration
{
    /// <summary>
    /// Study ID to process
    /// </summary>
    public long StudyDbid { get; set; }

    /// <summary>
    /// Flag to prevent multiple workers processing the same study.
    /// </summary>
    public bool IsProcessing { get; set; }

    /// <summary>
    /// Priority of backup operation (1-10)
    /// </summary>
    public byte Priority { get; set; }

    /// <summary>
    /// Required navigation; a row exists only for an existing study.
    /// </summary>
    public virtual Study Study { get; set; } = null!;
}
