/*
 * Maps one row of dbo.StudyS3BackupMigration, a per-study entry with a processing flag and a
 * priority byte. StudyDBID is both the whole primary key and the foreign key to Study, so there is
 * at most one row per study. The Study side holds a single StudyS3BackupMigration reference rather
 * than a collection. The Study setter therefore keeps the two ends in step by assigning that
 * reference instead of adding to a list. Setting Study to null marks the row for deletion.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyS3BackupMigration")]
	public partial class StudyS3BackupMigration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single instance is reused for every PropertyChanging raise, so the event never
		/// names the property that is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private bool _IsProcessing;
		
		/// <summary>
		/// TinyInt maps to byte, so Priority ranges from 0 to 255.
		/// </summary>
		private byte _Priority;
		
		private global::System.Data.Linq.EntityRef<Study> _Study;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStudyDBIDChanging(long value);
    partial void OnStudyDBIDChanged();
    partial void OnIsProcessingChanging(bool value);
    partial void OnIsProcessingChanged();
    partial void OnPriorityChanging(byte value);
    partial void OnPriorityChanged();
    partial void OnStudyChanging(Study value);
    partial void OnStudyChanged();
    #endregion
		
		public StudyS3BackupMigration()
		{
			this._Study = default(global::System.Data.Linq.EntityRef<Study>);
			OnCreated();
		}
		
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
					// After Study is loaded or assigned, the key must follow Study. A direct
					// change throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessing", DbType="Bit NOT NULL")]
		public bool IsProcessing
		{
			get
			{
				return this._IsProcessing;
			}
			set
			{
				if ((this._IsProcessing != value))
				{
					this.OnIsProcessingChanging(value);
					this.SendPropertyChanging();
					this._IsProcessing = value;
					this.SendPropertyChanged("IsProcessing");
					this.OnIsProcessingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="TinyInt NOT NULL")]
		public byte Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.OnPriorityChanging(value);
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
					this.OnPriorityChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row when Study is set to null. DeleteRule is
		/// the cascade used when the schema is created from the mappings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyS3BackupMigration", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// The second test lets an assignment go through on a never-loaded reference even
				// when it equals the current null entity.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.OnStudyChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side first means this row no longer points at the old
						// study while the old study's back reference is nulled.
						this._Study.Entity = null;
						previousValue.StudyS3BackupMigration = null;
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						// The single back reference on Study is pointed at this row, replacing the
						// collection Add used for one-to-many links.
						value.StudyS3BackupMigration = this;
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// Without a study, the key becomes 0, and DeleteOnNull marks the row for
						// deletion.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
					this.OnStudyChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write, so a change tracker can save the old values first.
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
