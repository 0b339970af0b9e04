/*
 * Pairs a FolderPathRef string with a non-nullable DeletionDate. It has no id property and no
 * logic.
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
