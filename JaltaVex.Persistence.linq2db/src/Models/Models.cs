/*
 * Maps database tables to plain classes for LINQ to DB. Each class marked with Table becomes a
 * queryable row type, each public property becomes a column, and the trailing comments record the
 * SQL column type. Association properties describe foreign-key joins that are resolved only when a
 * query refers to them.
 */
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Data;
using LinqToDB.Mapping;
using System;

using System.Linq.Expressions;

namespace JaltaVex.Persistence.linq2db.Models
{
	/// <summary>
	/// Value-type columns that allow NULL are declared nullable (Int64?, Double?, Int32?), so a
	/// missing value reads as null rather than as zero.
	/// </summary>
	[Table(IsTemporary = false)]
	public class Acquisition
	{
		public System.Int64 AcqUid { get; set; } // bigint
		public System.String AcqId { get; set; } // nvarchar(36)
		public System.String AcqOuid { get; set; } // nvarchar(64)
		public System.String AcqDesc { get; set; } // nvarchar(512)
		public System.Int64? SeriesUid { get; set; } // bigint
		public System.String AcqOrder { get; set; } // nvarchar(64)
		public System.String AcqFileRef { get; set; } // nvarchar(512)
		public System.Double? MaxIppz { get; set; }
		public System.Double? MinIppz { get; set; }
		public System.Int32? EntityStatus { get; set; } // int
		public System.String ExtSiteId { get; set; } // nvarchar(36)
		public System.String ExtSubSiteId { get; set; } // nvarchar(36)
		public System.String Tag { get; set; } // nvarchar(2000)
	}

	[Table(IsTemporary = false)]
	public class AiCadDicomRootUid
	{
		public System.Int64 Dbid { get; set; } // bigint
		public System.String Name { get; set; } // nvarchar(64)
		public System.String DicomRootUid { get; set; } // varchar(64)
		/// <summary>
		/// OrgId is the local side of the Org association below and is matched against Org.OrgId.
		/// CanBeNull makes that join outer, so a row whose OrgId has no Org still loads, with Org
		/// left null.
		/// </summary>
		public System.String OrgId { get; set; } // nvarchar(128)

		/// <summary>
		/// FK_AiCadDicomRootUid_Org
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="OrgId", CanBeNull=true, KeyName="FK_AiCadDicomRootUid_Org", IsBackReference=true)]
		public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }
	}

	[Table(IsTemporary = false)]
	public class AlternatePatientID
	{
		/// <summary>
		/// PatientDbid joins to Patient.Dbid in the association below. Although the column is not
		/// nullable, CanBeNull lets the Patient navigation come back null when no matching patient
		/// row exists.
		/// </summary>
		public System.Int64 PatientDbid { get; set; } // bigint
		public System.String AlternatePatientId { get; set; } // varchar(64)
		public System.Int16 AlternatePatientIdType { get; set; } // smallint

		/// <summary>
		/// FK_AlternatePatientID_PATIENT
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="Dbid", CanBeNull=true, KeyName="FK_AlternatePatientID_PATIENT", IsBackReference=true)]
		public JaltaVex.Persistence.linq2db.Models.Patient Patient { get; set; }
	}
}
