/*
 * Maps each row of dbo.StudyAIResults, keyed by StudyDBID and AIAppID, to a LINQ to SQL entity.
 * Unlike read-only mapped rows, every column here has a setter that skips equal values and wraps
 * the assignment in changing and changed events. The Study association owns StudyDBID: once it is
 * loaded or assigned, the StudyDBID setter refuses changes, and the Study setter writes that key
 * itself.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The setters compare with !=, which is value equality for strings. For nullable values a null
	/// compared with a null counts as equal, so such an assignment raises no events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyAIResults")]
	public class StudyAIResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call, so no property name is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private string _AIAppID;
		
		private System.Nullable<short> _AIAppSt;
		
		private System.Nullable<short> _Finding;
		
		private string _FindingDesc;
		
		private string _ResultLink;
		
		private System.Nullable<System.DateTime> _ResultDate;

		private EntityRef<JaltaVex.Persistence.Study> _Study;
		
		public StudyAIResult()
		{
			this._Study = default(EntityRef<JaltaVex.Persistence.Study>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			// To move a result to another study after Study is set, assign Study instead; this
			// setter throws ForeignKeyReferenceAlreadyHasValueException in that case.
			set
			{
				// An equal value returns early, so it neither throws nor raises events even when
				// Study is set.
				if ((this._StudyDBID != value))
				{
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AIAppID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string AIAppID
		{
			get
			{
				return this._AIAppID;
			}
			set
			{
				if ((this._AIAppID != value))
				{
					this.SendPropertyChanging();
					this._AIAppID = value;
					this.SendPropertyChanged("AIAppID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AIAppSt", DbType="SmallInt")]
		public System.Nullable<short> AIAppSt
		{
			get
			{
				return this._AIAppSt;
			}
			set
			{
				if ((this._AIAppSt != value))
				{
					this.SendPropertyChanging();
					this._AIAppSt = value;
					this.SendPropertyChanged("AIAppSt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finding", DbType="SmallInt")]
		public System.Nullable<short> Finding
		{
			get
			{
				return this._Finding;
			}
			set
			{
				if ((this._Finding != value))
				{
					this.SendPropertyChanging();
					this._Finding = value;
					this.SendPropertyChanged("Finding");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindingDesc", DbType="NVarChar(MAX)")]
		public string FindingDesc
		{
			get
			{
				return this._FindingDesc;
			}
			set
			{
				if ((this._FindingDesc != value))
				{
					this.SendPropertyChanging();
					this._FindingDesc = value;
					this.SendPropertyChanged("FindingDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultLink", DbType="NVarChar(MAX)")]
		public string ResultLink
		{
			get
			{
				return this._ResultLink;
			}
			set
			{
				if ((this._ResultLink != value))
				{
					this.SendPropertyChanging();
					this._ResultLink = value;
					this.SendPropertyChanged("ResultLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ResultDate
		{
			get
			{
				return this._ResultDate;
			}
			set
			{
				if ((this._ResultDate != value))
				{
					this.SendPropertyChanging();
					this._ResultDate = value;
					this.SendPropertyChanged("ResultDate");
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull set, assigning null to Study makes LINQ to SQL delete this row on
		/// submit instead of leaving it without a study.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyAIResult", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public JaltaVex.Persistence.Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				JaltaVex.Persistence.Study previousValue = this._Study.Entity;
				// The body runs when the reference differs or nothing has yet been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old study's StudyAIResults,
						// so during that Remove this row no longer points at it.
						this._Study.Entity = null;
						previousValue.StudyAIResults.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyAIResults.Add(this);
						// Writes the field directly, bypassing the StudyDBID setter's check and
						// its events.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// The default of long is 0, so a cleared study leaves a key of 0.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments for each call, carrying the given name.
		/// </summary>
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
