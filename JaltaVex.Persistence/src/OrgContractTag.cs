/*
 * Maps one row of dbo.OrgContractTags. A row is keyed by three columns: OrgId, ContractCode and
 * Tag. OrgId and ContractCode also serve as foreign keys to Org and to OrgContract. Assigning
 * either parent writes that parent's key values straight into the backing fields and adds this tag
 * to the parent's OrgContractTags collection. From then on, the matching key setters throw instead
 * of letting the key drift from the parent. Each accepted change runs the partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged, then runs the Changed hook.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgContractTags")]
	public partial class OrgContractTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance is reused for every PropertyChanging raise. Its empty property name
		/// tells a listener only that something on this entity is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgId;
		
		private string _ContractCode;
		
		private string _Tag;
		
		/// <summary>
		/// Holds the parent Org once it is loaded or assigned. Its HasLoadedOrAssignedValue flag is
		/// what blocks later direct edits of OrgId.
		/// </summary>
		private global::System.Data.Linq.EntityRef<Org> _Org;
		
		private global::System.Data.Linq.EntityRef<OrgContract> _OrgContract;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnContractCodeChanging(string value);
    partial void OnContractCodeChanged();
    partial void OnTagChanging(string value);
    partial void OnTagChanged();
    partial void OnOrgChanging(Org value);
    partial void OnOrgChanged();
    partial void OnOrgContractChanging(OrgContract value);
    partial void OnOrgContractChanged();
    #endregion
		
		public OrgContractTag()
		{
			// A default EntityRef is neither loaded nor assigned, so all key setters stay open
			// until a parent is read or set.
			this._Org = default(global::System.Data.Linq.EntityRef<Org>);
			this._OrgContract = default(global::System.Data.Linq.EntityRef<OrgContract>);
			OnCreated();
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
				// Strings compare by value here, so assigning an equal string raises no events.
				// OrgId is part of both foreign keys, so either parent being present blocks the
				// change. For example, with Org holding org "A", setting OrgId to "B" throws
				// ForeignKeyReferenceAlreadyHasValueException; change the parent reference
				// instead.
				if ((this._OrgId != value))
				{
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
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
					// Only the composite OrgContract key contains ContractCode, so only that
					// reference is checked.
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContractCodeChanging(value);
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
					this.OnContractCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.OnTagChanging(value);
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
					this.OnTagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgContractTag", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the body run even when the new value equals the current
				// entity of a reference that was never loaded. So assigning null to an untouched
				// reference still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.OnOrgChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so this tag no longer points at the old parent while it is removed
						// there.
						this._Org.Entity = null;
						previousValue.OrgContractTags.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgContractTags.Add(this);
						// Writes the field rather than the OrgId property, because the property
						// would now throw with _Org holding a value. No OrgId change event is
						// raised, only the one for Org.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Removing the parent leaves the key part null even though the column is
						// NOT NULL, so a new parent or key must be set before the row can be
						// saved.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
					this.OnOrgChanged();
				}
			}
		}
		
		/// <summary>
		/// The composite association matches on both OrgId and ContractCode, so one contract
		/// reference determines two of the three key parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgContractTag", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true)]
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
					this.OnOrgContractChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgContract.Entity = null;
						previousValue.OrgContractTags.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.OrgContractTags.Add(this);
						// Both key parts come from the contract: a contract with OrgId "A" and
						// ContractCode "C1" leaves this tag with "A" and "C1". _Org is not changed
						// here.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						// Nulling the contract clears both key parts, including the OrgId that the
						// Org association also uses.
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
					this.OnOrgContractChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write, so a change tracker listening here can record the old
		/// values first.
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
