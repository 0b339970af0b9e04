/*
 * Maps one row of dbo.OrgInstitutionUserSlots for LINQ to SQL. The row is keyed by OrgId,
 * InstitutionId and UserName, and links to a UserSlot through OrgId plus UserName and to an
 * OrgInstitution through InstitutionId. Once an association holds a value, the key properties
 * behind it refuse direct changes. From then on the association setters set those keys, moving
 * this object between the parents' OrgInstitutionUserSlots collections and copying the parent keys
 * into the fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgInstitutionUserSlots")]
	public class OrgInstitutionUserSlot : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One immutable argument object is shared by every PropertyChanging event. The event names
		/// no property, so a single instance serves all of them.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgId;
		
		private string _InstitutionId;
		
		private string _UserName;
		
		private string _RISID;
		
		private byte _StudyStatusNotification;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on this reference turns true once a UserSlot is loaded or
		/// assigned. From then on OrgId and UserName can no longer be set directly.
		/// </summary>
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<OrgInstitution> _OrgInstitution;
		
		public OrgInstitutionUserSlot()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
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
					// OrgId is half of the UserSlot foreign key, so changing it under a linked
					// UserSlot is refused with an exception. Assigning the value it already holds
					// skips this check and never throws.
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string InstitutionId
		{
			get
			{
				return this._InstitutionId;
			}
			set
			{
				if ((this._InstitutionId != value))
				{
					// InstitutionId must match the linked OrgInstitution's ID, so it is locked the
					// same way once that reference holds a value.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InstitutionId = value;
					this.SendPropertyChanged("InstitutionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISID", DbType="VarChar(150)")]
		public string RISID
		{
			get
			{
				return this._RISID;
			}
			set
			{
				if ((this._RISID != value))
				{
					this.SendPropertyChanging();
					this._RISID = value;
					this.SendPropertyChanged("RISID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyStatusNotification", DbType="TinyInt NOT NULL")]
		public byte StudyStatusNotification
		{
			get
			{
				return this._StudyStatusNotification;
			}
			set
			{
				if ((this._StudyStatusNotification != value))
				{
					this.SendPropertyChanging();
					this._StudyStatusNotification = value;
					this.SendPropertyChanged("StudyStatusNotification");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_OrgInstitutionUserSlot", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				// The setter proceeds when the target differs or when nothing has been loaded or
				// assigned yet. For example, on a new object with OrgId "A", assigning null still
				// enters, marks the reference as assigned and resets OrgId and UserName to null.
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection drops this
						// object, so during that removal this object no longer points at the old
						// parent.
						this._UserSlot.Entity = null;
						previousValue.OrgInstitutionUserSlots.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.OrgInstitutionUserSlots.Add(this);
						// Key fields are written directly, so no OrgId or UserName events fire.
						// Only the UserSlot notification below reports the change.
						this._OrgId = value.OrgId;
						this._UserName = value.UserName;
					}
					else
					{
						this._OrgId = default(string);
						this._UserName = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgInstitutionUserSlot", Storage="_OrgInstitution", ThisKey="InstitutionId", OtherKey="ID", IsForeignKey=true)]
		public OrgInstitution OrgInstitution
		{
			get
			{
				return this._OrgInstitution.Entity;
			}
			set
			{
				OrgInstitution previousValue = this._OrgInstitution.Entity;
				if (((previousValue != value) 
							|| (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgInstitution.Entity = null;
						previousValue.OrgInstitutionUserSlots.Remove(this);
					}
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.OrgInstitutionUserSlots.Add(this);
						this._InstitutionId = value.ID;
					}
					else
					{
						this._InstitutionId = default(string);
					}
					this.SendPropertyChanged("OrgInstitution");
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
