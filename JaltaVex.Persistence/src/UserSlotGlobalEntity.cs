/*
 * Two LINQ to SQL entity classes map link rows with composite keys: one ties a UserSlot to a
 * global entity, picked out by type and code, with a relationship value and an exception flag; the
 * other ties a UserSlot to an OrgContract. Each scalar setter compares the new value with the old,
 * raises PropertyChanging before it writes and PropertyChanged after, and raises nothing when the
 * value is the same. Setters of foreign-key scalars refuse any change once the matching
 * association reference has been loaded or assigned. Association setters keep both sides in step:
 * they unlink from the old parent's collection, link into the new one, and copy the parent's key
 * into the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// All five mapped columns form the primary key, so two rows that differ only in IsException or
	/// Relationship are separate rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotGlobalEntities")]
	public class UserSlotGlobalEntity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// notification, so handlers cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserSlotDBID;
		
		private short _GlobalEntityType;
		
		private string _GlobalEntityCode;
		
		private short _Relationship;
		
		private bool _IsException;
		
		/// <summary>
		/// A default EntityRef has no loaded or assigned entity, so HasLoadedOrAssignedValue stays
		/// false until the association is loaded or set.
		/// </summary>
		private EntityRef<UserSlot> _UserSlot;
		
		public UserSlotGlobalEntity()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
		}
		
		#region events handling
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				// String inequality here compares values, so setting an equal string raises no
				// events.
				if ((this._UserSlotDBID != value))
				{
					// Once the reference is loaded or assigned, the key must follow it, so a
					// direct change is refused. To move the row to another slot, set the UserSlot
					// property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityType", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GlobalEntityType
		{
			get
			{
				return this._GlobalEntityType;
			}
			set
			{
				if ((this._GlobalEntityType != value))
				{
					this.SendPropertyChanging();
					this._GlobalEntityType = value;
					this.SendPropertyChanged("GlobalEntityType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GlobalEntityCode
		{
			get
			{
				return this._GlobalEntityCode;
			}
			set
			{
				if ((this._GlobalEntityCode != value))
				{
					this.SendPropertyChanging();
					this._GlobalEntityCode = value;
					this.SendPropertyChanged("GlobalEntityCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Relationship", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Relationship
		{
			get
			{
				return this._Relationship;
			}
			set
			{
				if ((this._Relationship != value))
				{
					this.SendPropertyChanging();
					this._Relationship = value;
					this.SendPropertyChanged("Relationship");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsException", DbType="BIT NOT NULL DEFAULT 0", IsPrimaryKey=true)]
		public bool IsException
		{
			get
			{
				return this._IsException;
			}
			set
			{
				if ((this._IsException != value))
				{
					this.SendPropertyChanging();
					this._IsException = value;
					this.SendPropertyChanged("IsException");
				}
			}
		}
		
		/// <summary>
		/// Unlike the contract link's UserSlot association, this one has no DeleteOnNull, so
		/// setting the reference to null only clears the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotGlobalEntity", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				// The second test makes the first assignment run even when the old and new values
				// are both null, which marks the reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if that call re-enters this
						// setter with null, old and new values match and the setter returns at
						// once.
						this._UserSlot.Entity = null;
						previousValue.UserSlotGlobalEntities.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						// The new entity is already stored, so a re-entry from Add with the same
						// value finds no change.
						value.UserSlotGlobalEntities.Add(this);
						// The key is written to the field directly because the UserSlotDBID setter
						// would now throw, as the reference has an assigned value. No separate
						// UserSlotDBID change event is raised.
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						// Clearing the parent leaves UserSlotDBID null, even though its column is
						// declared NOT NULL.
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		/// <summary>
		/// Called by every setter before a field is written, so a change-tracking listener can
		/// record the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the property name, unlike the shared empty args used
		/// for the changing notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// Link rows keyed on slot, organisation, contract code and exception flag, with associations
	/// to both UserSlot and OrgContract.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotReportingForContracts")]
	public class UserSlotReportingForContract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserSlotDBID;
		
		private string _OrgId;
		
		private string _ContractCode;
		
		private bool _IsException;
		
		private EntityRef<UserSlot> _UserSlot;
		
		/// <summary>
		/// OrgId and ContractCode together form the foreign key to this OrgContract reference.
		/// </summary>
		private EntityRef<OrgContract> _OrgContract;
		
		public UserSlotReportingForContract()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
			this._OrgContract = default(EntityRef<OrgContract>);
		}
		
		#region events handling
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// OrgId is half of the composite foreign key, so the OrgContract reference
					// guards it, as it does ContractCode.
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsException", DbType="BIT NOT NULL DEFAULT 0", IsPrimaryKey=true)]
		public bool IsException
		{
			get
			{
				return this._IsException;
			}
			set
			{
				if ((this._IsException != value))
				{
					this.SendPropertyChanging();
					this._IsException = value;
					this.SendPropertyChanged("IsException");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null on an attached row marks the row for
		/// deletion when changes are submitted, instead of leaving an orphan. The CASCADE rule
		/// describes the database-side delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotReportingForContract", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserSlotReportingForContracts.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotReportingForContracts.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair the columns in order: OrgId with OrgId, and ContractCode with
		/// ContractCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_UserSlotReportingForContract", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true)]
		public OrgContract OrgContract
		{
			get
			{
				return this._OrgContract.Entity;
			}
			set
			{
				OrgContract previousValue = this._OrgContract.Entity;
				if (((previousValue != value) 
							|| (this._OrgContract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgContract.Entity = null;
						previousValue.UserSlotReportingForContracts.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.UserSlotReportingForContracts.Add(this);
						// Both key parts are copied together. For example, a contract with OrgId
						// "A" and ContractCode "C1" gives this row OrgId "A" and ContractCode
						// "C1", without going through the guarded setters.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						// Clearing the contract nulls both key parts, so neither half of the key
						// survives on its own.
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the name of the property that changed.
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
