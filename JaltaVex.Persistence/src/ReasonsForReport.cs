/*
 * Maps one report reason in the ReasonsForReport table for LINQ to SQL: free text with a status
 * and an archived flag, owned by an Org. The Org association setter keeps the EntityRef, the org's
 * ReasonsForReports collection and OrgId in step, and OrgId cannot be set directly once the Org
 * reference has a value. Each change raises PropertyChanging before and PropertyChanged after the
 * write.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReasonsForReport")]
	public class ReasonsForReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ReasonDBID;
		
		private string _OrgId;
		
		private bool _IsArchived;
		
		private string _Status;
		
		private string _Reason;
		
		private EntityRef<Org> _Org;
		
		public ReasonsForReport()
		{
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// An identity key: the database assigns it and AutoSync.OnInsert copies it back after
		/// insert; before that it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ReasonDBID
		{
			get
			{
				return this._ReasonDBID;
			}
			set
			{
				if ((this._ReasonDBID != value))
				{
					this.SendPropertyChanging();
					this._ReasonDBID = value;
					this.SendPropertyChanged("ReasonDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					// OrgId is locked once the Org reference is loaded or assigned, so set Org
					// instead.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit mapped to a plain bool, so a new reason is unarchived (false) unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// The only Unicode column here (NVarChar), limited to 100 characters, while OrgId and
		/// Status are VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this.SendPropertyChanging();
					this._Reason = value;
					this.SendPropertyChanged("Reason");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull with a cascade rule: assigning null deletes this reason on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ReasonsForReport", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						// The reference is cleared before Remove, so a callback that assigns null
						// ends at the change check instead of looping.
						previousValue.ReasonsForReports.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ReasonsForReports.Add(this);
						// The Org's key is written to the field directly, so no OrgId event is
						// raised and the lock is not checked.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Detaching sets OrgId to null, which the NOT NULL column rejects unless a
						// new Org is assigned or the row is deleted.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
