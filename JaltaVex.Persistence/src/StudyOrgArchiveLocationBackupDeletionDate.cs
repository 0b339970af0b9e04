/*
 * Maps one row of dbo.StudyOrgArchiveLocationBackupDeletionDates for LINQ to SQL. Each row ties a
 * study identifier to an organisation and an archive location, with a deletion date and an
 * optional update date, both named as UTC. Each of the two foreign keys, OrgId and
 * OrgArchiveLocationUID, has a matching EntityRef association. Setting Org or OrgArchiveLocation
 * writes the key column directly and adds the row to that parent's
 * StudyOrgArchiveLocationBackupDeletionDates collection, while setting a key directly is refused
 * once its reference has been loaded or assigned. Setters raise PropertyChanging before and
 * PropertyChanged after a write, and only on a real change.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyOrgArchiveLocationBackupDeletionDates")]
    public class StudyOrgArchiveLocationBackupDeletionDate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name goes out with every PropertyChanging
        /// event; only PropertyChanged says which property changed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _UID;
        
        private string _OrgId;
        
        private string _StudyOUID;
        
        private long _OrgArchiveLocationUID;
        
        private System.DateTime _DeletionDateUtc;
        
        private System.Nullable<System.DateTime> _UpdateDateUtc;
        
        /// <summary>
        /// The two references are independent: loading or assigning one locks only its own key
        /// column, not the other.
        /// </summary>
        private EntityRef<Org> _Org;

		private EntityRef<OrgArchiveLocation> _OrgArchiveLocation;
    
		public StudyOrgArchiveLocationBackupDeletionDate()
		{
			this._Org = default(EntityRef<Org>);
			// Both references start empty, so both key columns may be set directly until their
			// association is touched.
			this._OrgArchiveLocation = default(EntityRef<OrgArchiveLocation>);
		}
		
		/// <summary>
		/// IDENTITY key; AutoSync.OnInsert writes the value assigned by the database back after an
		/// insert, so a new row reads 0 until saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
                    this.SendPropertyChanging();
					this._UID = value;
                    this.SendPropertyChanged("UID");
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
					// Once Org is loaded or assigned, changing the key here would break its match
					// with the referenced organisation, so the change must go through Org instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string StudyOUID
		{
			get
			{
				return this._StudyOUID;
			}
			set
			{
				if ((this._StudyOUID != value))
				{
                    this.SendPropertyChanging();
					this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
				}
			}
		}
		
		/// <summary>
		/// A value of 0 is what the key holds on a new row and what it falls back to when
		/// OrgArchiveLocation is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgArchiveLocationUID", DbType="BigInt NOT NULL")]
		public long OrgArchiveLocationUID
		{
			get
			{
				return this._OrgArchiveLocationUID;
			}
			set
			{
				if ((this._OrgArchiveLocationUID != value))
				{
					// The same guard as OrgId, but tied to the archive location reference only.
					if (this._OrgArchiveLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._OrgArchiveLocationUID = value;
                    this.SendPropertyChanged("OrgArchiveLocationUID");
				}
			}
		}
		
		/// <summary>
		/// The setter neither converts nor checks DateTime.Kind, so the UTC meaning rests with the
		/// caller; because comparison is by ticks, a change of Kind alone raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletionDateUtc", DbType="DateTime NOT NULL")]
		public System.DateTime DeletionDateUtc
		{
			get
			{
				return this._DeletionDateUtc;
			}
			set
			{
				if ((this._DeletionDateUtc != value))
				{
                    this.SendPropertyChanging();
					this._DeletionDateUtc = value;
                    this.SendPropertyChanged("DeletionDateUtc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDateUtc", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDateUtc
		{
			get
			{
				return this._UpdateDateUtc;
			}
			set
			{
				// Nullable comparison: clearing a set date to null, or setting a first date,
				// raises both events; null over null raises none.
				if ((this._UpdateDateUtc != value))
				{
                    this.SendPropertyChanging();
					this._UpdateDateUtc = value;
                    this.SendPropertyChanged("UpdateDateUtc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyOrgArchiveLocationBackupDeletionDate", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Proceeds when the parent differs or the reference was never loaded or assigned,
				// so assigning null to an untouched reference still marks it assigned and clears
				// OrgId.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old organisation's collection is
						// changed; moving from organisation A to B removes the row from A's
						// collection and then adds it to B's.
						this._Org.Entity = null;
						previousValue.StudyOrgArchiveLocationBackupDeletionDates.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocationBackupDeletionDates.Add(this);
						// Writes the backing field because the OrgId setter would now throw; only
						// the Org notification is raised, not one for OrgId.
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_StudyOrgArchiveLocationBackupDeletionDate", Storage="_OrgArchiveLocation", ThisKey="OrgArchiveLocationUID", OtherKey="UID", IsForeignKey=true)]
		public OrgArchiveLocation OrgArchiveLocation
		{
			get
			{
				return this._OrgArchiveLocation.Entity;
			}
			set
			{
				OrgArchiveLocation previousValue = this._OrgArchiveLocation.Entity;
				// Same rule as for Org: a real change, or a first assignment even of null, runs
				// the body.
				if (((previousValue != value) 
							|| (this._OrgArchiveLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgArchiveLocation.Entity = null;
						previousValue.StudyOrgArchiveLocationBackupDeletionDates.Remove(this);
					}
					this._OrgArchiveLocation.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocationBackupDeletionDates.Add(this);
						// Assigning a location with UID 42 sets OrgArchiveLocationUID to 42
						// without going through its guarded setter. Assigning null resets it to 0.
						// In either case only the OrgArchiveLocation event is raised.
						this._OrgArchiveLocationUID = value.UID;
					}
					else
					{
						this._OrgArchiveLocationUID = default(long);
					}
					this.SendPropertyChanged("OrgArchiveLocation");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notifications go out; with no subscribers both
        /// helpers do nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
