/*
 * Pairs a folder path reference with a non-nullable deletion date.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class BackupStudyDeletionDate
    {
        public string FolderPathRef { get; set; }
        public DateTime DeletionDate { get; set; }
    }
}
