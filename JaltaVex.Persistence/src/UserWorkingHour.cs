/*
 * Maps one row of dbo.UserWorkingHours for LINQ to SQL: a user slot's working-hour record within
 * an org, with a time zone, two availability flags and an optional location type and code. It sits
 * below two parents, Org and UserSlot, whose UserWorkingHours collections it joins or leaves
 * through its navigation setters. It sits above two child sets, schedules and contracts, whose
 * attach and detach callbacks point each child at this row or clear that link. Both parent links
 * set DeleteOnNull, so clearing either one marks the row for deletion at the next SubmitChanges.
 * The children match on UserWorkingHoursDBID, which the database assigns on insert.
 */
namespace JaltaVex.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Holds the list of working hours for a user
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserWorkingHours")]
	public class UserWorkingHour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _UserWorkingHoursDBID;
		
		private string _OrgId;
		
		private string _UserSlotDBID;
		
		private string _TimeZoneId;
		
		private bool _IsAvailableForReporting;

		private bool _IsAvailableForPeerReview;
		
		private System.Nullable<short> _LocationGlobalEntityType;
		
		private string _LocationGlobalEntityCode;

		private EntitySet<UserWorkingHoursSchedule> _UserWorkingHoursSchedules;
		
		private EntitySet<UserWorkingHoursContract> _UserWorkingHoursContracts;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		public UserWorkingHour()
		{
			// The attach and detach delegates run whenever an item is added to or removed from
			// these sets. This keeps each child's UserWorkingHour reference in step with set
			// membership.
			this._UserWorkingHoursSchedules = new EntitySet<UserWorkingHoursSchedule>(new Action<UserWorkingHoursSchedule>(this.attach_UserWorkingHoursSchedules), new Action<UserWorkingHoursSchedule>(this.detach_UserWorkingHoursSchedules));
			this._UserWorkingHoursContracts = new EntitySet<UserWorkingHoursContract>(new Action<UserWorkingHoursContract>(this.attach_UserWorkingHoursContracts), new Action<UserWorkingHoursContract>(this.detach_UserWorkingHoursContracts));
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
		}

		/// <summary>
		/// Assigned by the database. AutoSync.OnInsert reads it back after insert, so a new row
		/// reports 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorkingHoursDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UserWorkingHoursDBID
		{
			get
			{
				return this._UserWorkingHoursDBID;
			}
			set
			{
				if ((this._UserWorkingHoursDBID != value))
				{
					this.SendPropertyChanging();
					this._UserWorkingHoursDBID = value;
					this.SendPropertyChanged("UserWorkingHoursDBID");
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
					// Throws once Org is loaded or assigned. From then on the org is changed only
					// through Org, which keeps OrgId and the reference from naming different orgs.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				if ((this._UserSlotDBID != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeZoneId", DbType="VarChar(150)")]
		public string TimeZoneId
		{
			get
			{
				return this._TimeZoneId;
			}
			set
			{
				if ((this._TimeZoneId != value))
				{
					this.SendPropertyChanging();
					this._TimeZoneId = value;
					this.SendPropertyChanged("TimeZoneId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvailableForReporting", DbType="Bit NOT NULL")]
		public bool IsAvailableForReporting
		{
			get
			{
				return this._IsAvailableForReporting;
			}
			set
			{
				if ((this._IsAvailableForReporting != value))
				{
					this.SendPropertyChanging();
					this._IsAvailableForReporting = value;
					this.SendPropertyChanged("IsAvailableForReporting");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvailableForPeerReview", DbType="Bit NOT NULL")]
		public bool IsAvailableForPeerReview
		{
			get
			{
				return this._IsAvailableForPeerReview;
			}
			set
			{
				if ((this._IsAvailableForPeerReview != value))
				{
					this.SendPropertyChanging();
					this._IsAvailableForPeerReview = value;
					this.SendPropertyChanged("IsAvailableForPeerReview");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationGlobalEntityType", DbType="SmallInt")]
		public System.Nullable<short> LocationGlobalEntityType
		{
			get
			{
				return this._LocationGlobalEntityType;
			}
			set
			{
				// Nullable<short> comparison treats two nulls as equal and null as different from
				// 0. Clearing a set value therefore raises events, while clearing an already empty
				// one does not.
				if ((this._LocationGlobalEntityType != value))
				{
					this.SendPropertyChanging();
					this._LocationGlobalEntityType = value;
					this.SendPropertyChanged("LocationGlobalEntityType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationGlobalEntityCode", DbType="VarChar(50)")]
		public string LocationGlobalEntityCode
		{
			get
			{
				return this._LocationGlobalEntityCode;
			}
			set
			{
				if ((this._LocationGlobalEntityCode != value))
				{
					this.SendPropertyChanging();
					this._LocationGlobalEntityCode = value;
					this.SendPropertyChanged("LocationGlobalEntityCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorkingHour_UserWorkingHoursSchedule", Storage="_UserWorkingHoursSchedules", ThisKey="UserWorkingHoursDBID", OtherKey="UserWorkingHoursDBID")]
		public EntitySet<UserWorkingHoursSchedule> UserWorkingHoursSchedules
		{
			get
			{
				return this._UserWorkingHoursSchedules;
			}
			set
			{
				// Assign replaces the set's contents. Items that leave run
				// detach_UserWorkingHoursSchedules and items that join run
				// attach_UserWorkingHoursSchedules.
				this._UserWorkingHoursSchedules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorkingHour_UserWorkingHoursContract", Storage="_UserWorkingHoursContracts", ThisKey="UserWorkingHoursDBID", OtherKey="UserWorkingHoursDBID")]
		public EntitySet<UserWorkingHoursContract> UserWorkingHoursContracts
		{
			get
			{
				return this._UserWorkingHoursContracts;
			}
			set
			{
				this._UserWorkingHoursContracts.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when Org is set to null.
		/// DeleteRule only matters when a schema is created from the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserWorkingHour", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// Cleared first, so that if Remove's detach callback sets Org to null
						// here, the guard finds nothing to change.
						this._Org.Entity = null;
						previousValue.UserWorkingHours.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.UserWorkingHours.Add(this);
						// Example: moving from org "X" to org "Y" removes this row from X's
						// UserWorkingHours, adds it to Y's and copies "Y" into OrgId. Setting null
						// leaves OrgId null and, through DeleteOnNull, schedules the delete.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorkingHour", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.UserWorkingHours.Remove(this);
					}
					// Stored before Add, so a callback from the slot's collection that assigns
					// UserSlot = this meets the equality guard and stops.
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserWorkingHours.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						// With a null slot the key becomes null too, and DeleteOnNull schedules
						// the row for deletion at submit.
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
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
		
		private void attach_UserWorkingHoursSchedules(UserWorkingHoursSchedule entity)
		{
			// Raises this parent's PropertyChanging before the child's reference moves, so the
			// change tracker sees this row as touched. The child is then pointed at this row.
			this.SendPropertyChanging();
			entity.UserWorkingHour = this;
		}
		
		private void detach_UserWorkingHoursSchedules(UserWorkingHoursSchedule entity)
		{
			this.SendPropertyChanging();
			// Runs when a schedule leaves the set. The child's UserWorkingHour is set to null so
			// it no longer refers to this row.
			entity.UserWorkingHour = null;
		}
		
		private void attach_UserWorkingHoursContracts(UserWorkingHoursContract entity)
		{
			this.SendPropertyChanging();
			// Same pattern for contracts: joining the set points the contract at this row, and
			// leaving it clears that link.
			entity.UserWorkingHour = this;
		}
		
		private void detach_UserWorkingHoursContracts(UserWorkingHoursContract entity)
		{
			this.SendPropertyChanging();
			entity.UserWorkingHour = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
