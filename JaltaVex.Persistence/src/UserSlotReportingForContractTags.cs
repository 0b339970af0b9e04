/*
 * Maps one row that ties a user slot to an org and a tag. The row is keyed by the three columns
 * UserSlotDBID, OrgId and Tag. UserSlotDBID and OrgId are each a foreign key with their own
 * reference, and Tag stands alone. Assigning UserSlot or Org copies that parent's id into the
 * matching key field and adds this row to the parent's UserSlotReportingForContractTags
 * collection. After that, only the matching key setter is blocked, so the two parents lock their
 * key parts independently.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class UserSlotReportingForContractTags : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance is reused for every PropertyChanging raise, with an empty name that
		/// does not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserSlotDBID;
		
		private string _OrgId;
		
		private string _Tag;
		
		private global::System.Data.Linq.EntityRef<UserSlot> _UserSlot;
		
		private global::System.Data.Linq.EntityRef<Org> _Org;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUserSlotDBIDChanging(string value);
    partial void OnUserSlotDBIDChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnTagChanging(string value);
    partial void OnTagChanged();
    partial void OnUserSlotChanging(UserSlot value);
    partial void OnUserSlotChanged();
    partial void OnOrgChanging(Org value);
    partial void OnOrgChanged();
    #endregion
		
		public UserSlotReportingForContractTags()
		{
			this._UserSlot = default(global::System.Data.Linq.EntityRef<UserSlot>);
			this._Org = default(global::System.Data.Linq.EntityRef<Org>);
			OnCreated();
		}
		
		/// <summary>
		/// Mapped as a VarChar(100) string that is part of the composite key and the foreign key to
		/// UserSlot.
		/// </summary>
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
					// Only the UserSlot reference guards this id. An assigned Org does not block
					// it.
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSlotDBIDChanging(value);
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
					this.OnUserSlotDBIDChanged();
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
					// Only the Org reference guards OrgId, for example after Org is set to org
					// "A", assigning OrgId "B" throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._Org.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// Tag has no parent reference, so no association check applies, and an equal string is a
		/// no-op with no events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotReportingForContractTags", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				// The second test lets the body run for a never-loaded reference even when the
				// value equals its null entity, so setting null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.OnUserSlotChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old slot's collection is changed, so
						// this row no longer points at the old slot during that removal.
						this._UserSlot.Entity = null;
						previousValue.UserSlotReportingForContractTags.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotReportingForContractTags.Add(this);
						// Writes the field, since the UserSlotDBID property would now throw. No
						// UserSlotDBID change event is raised.
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						// Clearing the slot leaves this NOT NULL key part null until a new slot or
						// id is set.
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
					this.OnUserSlotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserSlotReportingForContractTags", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Same guard as UserSlot, so assigning null to a never-loaded reference still
				// records the assignment.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.OnOrgChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.UserSlotReportingForContractTags.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.UserSlotReportingForContractTags.Add(this);
						// Writes the field directly, since the OrgId property would throw now that
						// _Org holds a value.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Without an org, this NOT NULL key part stays null until a new org or id
						// is set.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
					this.OnOrgChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write, so a tracker can capture the old values first.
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
