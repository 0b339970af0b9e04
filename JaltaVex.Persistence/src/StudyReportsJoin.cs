/*
 * Maps one row of dbo.StudyReportsJoin, a link between one study and one report. The row is keyed
 * by the pair StudyDBID and ReportID, and a flag marks whether this study is the primary one for
 * the report. Each half of the key is a foreign key with its own reference. Assigning a Study or
 * StudyReport copies that parent's id into the key field and adds this row to the parent's
 * StudyReportsJoins collection, after which that id cannot be set directly. Both associations use
 * DeleteOnNull, so detaching either parent marks the link row itself for deletion.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyReportsJoin")]
	public partial class StudyReportsJoin : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance is shared by every PropertyChanging raise, with an empty name that
		/// does not say which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private string _ReportID;
		
		/// <summary>
		/// A plain value on the link row, separate from both foreign keys, so setting it never
		/// touches either reference.
		/// </summary>
		private bool _IsPrimaryStudyForReport;
		
		private global::System.Data.Linq.EntityRef<Study> _Study;
		
		private global::System.Data.Linq.EntityRef<StudyReport> _StudyReport;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStudyDBIDChanging(long value);
    partial void OnStudyDBIDChanged();
    partial void OnReportIDChanging(string value);
    partial void OnReportIDChanged();
    partial void OnIsPrimaryStudyForReportChanging(bool value);
    partial void OnIsPrimaryStudyForReportChanged();
    partial void OnStudyChanging(Study value);
    partial void OnStudyChanged();
    partial void OnStudyReportChanging(StudyReport value);
    partial void OnStudyReportChanged();
    #endregion
		
		public StudyReportsJoin()
		{
			this._Study = default(global::System.Data.Linq.EntityRef<Study>);
			this._StudyReport = default(global::System.Data.Linq.EntityRef<StudyReport>);
			OnCreated();
		}
		
		/// <summary>
		/// This id is half of the composite primary key and is also the foreign key to Study.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Once Study is loaded or assigned, this id must change through Study. A
					// direct change throws ForeignKeyReferenceAlreadyHasValueException so the key
					// and reference cannot disagree.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStudyDBIDChanging(value);
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
					this.OnStudyDBIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This id is the other half of the primary key and the foreign key to StudyReport.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if ((this._ReportID != value))
				{
					// Locked by the StudyReport reference in the same way StudyDBID is locked by
					// Study.
					if (this._StudyReport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReportIDChanging(value);
					this.SendPropertyChanging();
					this._ReportID = value;
					this.SendPropertyChanged("ReportID");
					this.OnReportIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so a new row defaults to false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimaryStudyForReport", DbType="Bit NOT NULL")]
		public bool IsPrimaryStudyForReport
		{
			get
			{
				return this._IsPrimaryStudyForReport;
			}
			set
			{
				if ((this._IsPrimaryStudyForReport != value))
				{
					this.OnIsPrimaryStudyForReportChanging(value);
					this.SendPropertyChanging();
					this._IsPrimaryStudyForReport = value;
					this.SendPropertyChanged("IsPrimaryStudyForReport");
					this.OnIsPrimaryStudyForReportChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting Study to null makes LINQ to SQL delete this row on
		/// SubmitChanges rather than try to save it without a study. DeleteRule is the
		/// database-side cascade used when the schema is created from these mappings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyReportsJoin", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// The second test lets the body run for a never-loaded reference even when the
				// value equals its null entity, so that assignment is still recorded.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.OnStudyChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old study's collection is changed,
						// so this row no longer points at the old study during that removal.
						this._Study.Entity = null;
						previousValue.StudyReportsJoins.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyReportsJoins.Add(this);
						// Writes the field, since the StudyDBID property would throw now that
						// _Study holds a value. For example, assigning a study with StudyDBID 42
						// sets the key half to 42.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// Without a study, the key half falls back to 0. Together with
						// DeleteOnNull, this marks the row for deletion.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
					this.OnStudyChanged();
				}
			}
		}
		
		/// <summary>
		/// Same shape as Study. Nulling StudyReport also marks this link row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReportsJoin", Storage="_StudyReport", ThisKey="ReportID", OtherKey="ReportID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public StudyReport StudyReport
		{
			get
			{
				return this._StudyReport.Entity;
			}
			set
			{
				StudyReport previousValue = this._StudyReport.Entity;
				if (((previousValue != value) 
							|| (this._StudyReport.HasLoadedOrAssignedValue == false)))
				{
					this.OnStudyReportChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyReport.Entity = null;
						previousValue.StudyReportsJoins.Remove(this);
					}
					this._StudyReport.Entity = value;
					if ((value != null))
					{
						value.StudyReportsJoins.Add(this);
						// Writes the field directly for the same reason as in Study, and no
						// ReportID change event is raised.
						this._ReportID = value.ReportID;
					}
					else
					{
						// Without a report, ReportID becomes null, which fits only because
						// DeleteOnNull removes the row.
						this._ReportID = default(string);
					}
					this.SendPropertyChanged("StudyReport");
					this.OnStudyReportChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every field write, so a tracker can snapshot the old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
}
#pragma warning restore 1591
