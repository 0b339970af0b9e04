/*
 * Maps one row of dbo.TeleradiologySubscriptionContracts for LINQ to SQL, pairing a
 * TeleradiologySubscription with an OrgContract. All three primary-key columns are also foreign
 * keys: TeleradiologySubscriptionDBID points to the subscription, and OrgId with ContractCode
 * point to the contract. Each key setter throws once its parent reference is loaded or assigned.
 * After that, the reference setters copy the keys from the parent and keep that parent's
 * TeleradiologySubscriptionContracts collection in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TeleradiologySubscriptionContracts")]
	public class TeleradiologySubscriptionContract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args reused for every changing notification across instances.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TeleradiologySubscriptionDBID;
		
		private string _OrgId;
		
		private string _ContractCode;
		
		private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;
		
		private EntityRef<OrgContract> _OrgContract;
		
		public TeleradiologySubscriptionContract()
		{
			// Both references start neither loaded nor assigned, which leaves all three key
			// setters open until a parent is attached.
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
			this._OrgContract = default(EntityRef<OrgContract>);
		}
		
		/// <summary>
		/// Part of the key, but not generated by the database. The value comes from the caller or
		/// is copied from TeleradiologySubscription.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologySubscriptionDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long TeleradiologySubscriptionDBID
		{
			get
			{
				return this._TeleradiologySubscriptionDBID;
			}
			set
			{
				if ((this._TeleradiologySubscriptionDBID != value))
				{
					if (this._TeleradiologySubscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TeleradiologySubscriptionDBID = value;
					this.SendPropertyChanged("TeleradiologySubscriptionDBID");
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
					// OrgContract supplies both OrgId and ContractCode, so that one reference
					// guards both setters. While it holds a value, neither half can change alone.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_TeleradiologySubscriptionContract", Storage="_TeleradiologySubscription", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
		public TeleradiologySubscription TeleradiologySubscription
		{
			get
			{
				return this._TeleradiologySubscription.Entity;
			}
			set
			{
				TeleradiologySubscription previousValue = this._TeleradiologySubscription.Entity;
				// The block proceeds on a different value, or on a first assignment to a reference
				// that was never loaded or assigned.
				if (((previousValue != value) 
							|| (this._TeleradiologySubscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TeleradiologySubscription.Entity = null;
						previousValue.TeleradiologySubscriptionContracts.Remove(this);
					}
					this._TeleradiologySubscription.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptionContracts.Add(this);
						// Example: a subscription with DBID 15 sets this field to 15 and adds this
						// row to its collection. Assigning null resets the field to 0.
						this._TeleradiologySubscriptionDBID = value.TeleradiologySubscriptionDBID;
					}
					else
					{
						this._TeleradiologySubscriptionDBID = default(long);
					}
					this.SendPropertyChanged("TeleradiologySubscription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_TeleradiologySubscriptionContract", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true)]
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
						// The reference is cleared before this row leaves the old contract's
						// collection, so this side already reads as detached.
						this._OrgContract.Entity = null;
						previousValue.TeleradiologySubscriptionContracts.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptionContracts.Add(this);
						// Example: a contract with OrgId "H1" and ContractCode "C2" sets both key
						// fields in one step. Null clears both to null.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each write, ahead of the field change, so listeners can capture the old
		/// state.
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
