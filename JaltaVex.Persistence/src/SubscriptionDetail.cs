/*
 * Maps rows of dbo.SubscriptionDetails to a change-notifying object; each row links a subscription
 * to a module with a price and run, trial-run and maximum trial-run counts. The row has two
 * foreign keys, SubscriptionUID and ModuleID, each paired with a reference property. Assigning
 * Subscription or Module copies the parent's key into the field and moves this detail between the
 * parents' SubscriptionDetails collections. Setting either key directly throws once its reference
 * has been loaded or assigned. There are no child collections, so the constructor only resets the
 * two references before OnCreated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubscriptionDetails")]
	public partial class SubscriptionDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument with an empty property name is used for every PropertyChanging
		/// raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private System.Nullable<long> _SubscriptionUID;
		
		private string _ModuleID;
		
		private System.Nullable<double> _Price;
		
		private System.Nullable<int> _RunCount;
		
		private System.Nullable<int> _TrialRunCount;
		
		private System.Nullable<int> _MaxTrialRunCount;
		
		private EntityRef<Module> _Module;
		
		private EntityRef<Subscription> _Subscription;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnUIDChanging(long value);
		partial void OnUIDChanged();
		partial void OnSubscriptionUIDChanging(System.Nullable<long> value);
		partial void OnSubscriptionUIDChanged();
		partial void OnModuleIDChanging(string value);
		partial void OnModuleIDChanged();
		partial void OnPriceChanging(System.Nullable<double> value);
		partial void OnPriceChanged();
		partial void OnRunCountChanging(System.Nullable<int> value);
		partial void OnRunCountChanged();
		partial void OnTrialRunCountChanging(System.Nullable<int> value);
		partial void OnTrialRunCountChanged();
		partial void OnMaxTrialRunCountChanging(System.Nullable<int> value);
		partial void OnMaxTrialRunCountChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public SubscriptionDetail()
		{
			// Default EntityRefs start with no loaded or assigned value, so both raw keys can be
			// set directly until a reference is filled.
			this._Module = default(EntityRef<Module>);
			this._Subscription = default(EntityRef<Subscription>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity value is read back into _UID after an insert only, because AutoSync is
		/// OnInsert.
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
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionUID", DbType="BigInt")]
		public System.Nullable<long> SubscriptionUID
		{
			get
			{
				return this._SubscriptionUID;
			}
			set
			{
				if ((this._SubscriptionUID != value))
				{
					// Once the Subscription reference has been loaded or assigned, the raw key may
					// not be changed separately; set Subscription instead, which rewrites
					// _SubscriptionUID. An unchanged value never reaches this check.
					if (this._Subscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSubscriptionUIDChanging(value);
					this.SendPropertyChanging();
					this._SubscriptionUID = value;
					this.SendPropertyChanged("SubscriptionUID");
					this.OnSubscriptionUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="VarChar(50)")]
		public string ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					// Same rule for the module key: with Module loaded or assigned, changing
					// ModuleID directly throws, and changing Module updates _ModuleID.
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Float")]
		public System.Nullable<double> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// The double? != treats NaN as unequal to itself, so assigning NaN when Price
				// already holds NaN still raises both notifications.
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunCount", DbType="Int")]
		public System.Nullable<int> RunCount
		{
			get
			{
				return this._RunCount;
			}
			set
			{
				// No range check is made here. A negative count, or a TrialRunCount above
				// MaxTrialRunCount, is stored unless a partial Changing hook rejects it.
				if ((this._RunCount != value))
				{
					this.OnRunCountChanging(value);
					this.SendPropertyChanging();
					this._RunCount = value;
					this.SendPropertyChanged("RunCount");
					this.OnRunCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrialRunCount", DbType="Int")]
		public System.Nullable<int> TrialRunCount
		{
			get
			{
				return this._TrialRunCount;
			}
			set
			{
				if ((this._TrialRunCount != value))
				{
					this.OnTrialRunCountChanging(value);
					this.SendPropertyChanging();
					this._TrialRunCount = value;
					this.SendPropertyChanged("TrialRunCount");
					this.OnTrialRunCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTrialRunCount", DbType="Int")]
		public System.Nullable<int> MaxTrialRunCount
		{
			get
			{
				return this._MaxTrialRunCount;
			}
			set
			{
				if ((this._MaxTrialRunCount != value))
				{
					this.OnMaxTrialRunCountChanging(value);
					this.SendPropertyChanging();
					this._MaxTrialRunCount = value;
					this.SendPropertyChanged("MaxTrialRunCount");
					this.OnMaxTrialRunCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_SubscriptionDetail", Storage="_Module", ThisKey="ModuleID", OtherKey="ID", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				JaltaVex.Persistence.Module previousValue = this._Module.Entity;
				// The setter runs when the module really changes or when the reference has never
				// been loaded or assigned, so assigning null to a fresh detail still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If Remove leads back into this
						// setter, the previous value already reads null and the guard stops a
						// second removal.
						this._Module.Entity = null;
						previousValue.SubscriptionDetails.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.SubscriptionDetails.Add(this);
						// The field is written directly, because the ModuleID setter would throw
						// now that the reference is set. The key comes from the module's ID, the
						// OtherKey of this association.
						this._ModuleID = value.ID;
					}
					else
					{
						// Without a module, the key becomes null so the column matches the empty
						// reference.
						this._ModuleID = default(string);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subscription_SubscriptionDetail", Storage="_Subscription", ThisKey="SubscriptionUID", OtherKey="UID", IsForeignKey=true)]
		public Subscription Subscription
		{
			get
			{
				return this._Subscription.Entity;
			}
			set
			{
				JaltaVex.Persistence.Subscription previousValue = this._Subscription.Entity;
				if (((previousValue != value) 
							|| (this._Subscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The same clear-before-Remove order as Module, so re-entry through the
						// old subscription's collection finds nothing left to undo.
						this._Subscription.Entity = null;
						previousValue.SubscriptionDetails.Remove(this);
					}
					this._Subscription.Entity = value;
					if ((value != null))
					{
						value.SubscriptionDetails.Add(this);
						// The long UID converts to long? here; a subscription with UID 42 leaves
						// SubscriptionUID reading 42, while PropertyChanged is raised only for
						// Subscription.
						this._SubscriptionUID = value.UID;
					}
					else
					{
						// Without a subscription, the key becomes a null long?, matching a null
						// foreign-key column.
						this._SubscriptionUID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Subscription");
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
