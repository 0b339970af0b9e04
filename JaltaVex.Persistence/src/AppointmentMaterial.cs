/*
 * Maps one row of dbo.AppointmentMaterials for LINQ to SQL, tying an appointment and a material to
 * an organisation, an optional material variant and two users referenced by user name. Each
 * foreign key is stored twice: as a plain key field and as an EntityRef to the related entity, and
 * the two stay in step because the association setters write the key field directly. Once an
 * association has been loaded or assigned, its key property refuses changes and throws, so keys
 * are normally changed through the entity properties. Every property setter raises
 * PropertyChanging before the write and PropertyChanged after it, which a change tracker can use
 * to detect edits.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The primary key is composite: AppointmentDBID and MaterialDBID together identify a row, so
	/// one appointment holds at most one row per material.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentMaterials")]
	public class AppointmentMaterial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that something is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AppointmentDBID;
		
		private long _MaterialDBID;
		
		/// <summary>
		/// Nullable because the column allows NULL, so a row can exist without a variant.
		/// </summary>
		private System.Nullable<long> _MaterialVariantDBID;
		
		private string _OrgId;
		
		private string _BatchNumber;
		
		private System.Nullable<System.DateTime> _ExpiryDate;
		
		private int _Units;
		
		private string _DosePrescribed;
		
		private bool _IsPrescribed;
		
		private string _DoseAdministered;
		
		private string _AdministeredBy;
		
		private string _CheckedBy;
		
		private System.Nullable<decimal> _Pressure;
		
		private System.Nullable<decimal> _InfusionRate;
		
		/// <summary>
		/// Backs the User association, which the mapping ties to AdministeredBy; _User1 below is
		/// tied to CheckedBy.
		/// </summary>
		private EntityRef<User> _User;
		
		private EntityRef<User> _User1;
		
		private EntityRef<Material> _Material;
		
		private EntityRef<MaterialVariant> _MaterialVariant;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<Appointment> _Appointment;

		/// <summary>
		/// A default EntityRef holds no entity and reports no loaded or assigned value, so the key
		/// setters accept changes until an association is assigned or loaded.
		/// </summary>
		public AppointmentMaterial()
		{
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
			this._Material = default(EntityRef<Material>);
			this._MaterialVariant = default(EntityRef<MaterialVariant>);
			this._Org = default(EntityRef<Org>);
			this._Appointment = default(EntityRef<Appointment>);
		}
		
		/// <summary>
		/// Half of the composite primary key, paired with MaterialDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long AppointmentDBID
		{
			get
			{
				return this._AppointmentDBID;
			}
			set
			{
				// Assigning the current value raises no events and skips the guard, so re-setting
				// the same key succeeds even when Appointment is already loaded.
				if ((this._AppointmentDBID != value))
				{
					// Once the Appointment reference is loaded or assigned, the key is owned by
					// that association and changing only the number here is refused, so the key
					// and the entity cannot disagree.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so a listener can still read
					// the old value.
					this.SendPropertyChanging();
					this._AppointmentDBID = value;
					this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long MaterialDBID
		{
			get
			{
				return this._MaterialDBID;
			}
			set
			{
				if ((this._MaterialDBID != value))
				{
					if (this._Material.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaterialDBID = value;
					this.SendPropertyChanged("MaterialDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialVariantDBID", DbType="BigInt")]
		public System.Nullable<long> MaterialVariantDBID
		{
			get
			{
				return this._MaterialVariantDBID;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, while null against 5 counts as a
				// change and raises events.
				if ((this._MaterialVariantDBID != value))
				{
					if (this._MaterialVariant.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaterialVariantDBID = value;
					this.SendPropertyChanged("MaterialVariantDBID");
				}
			}
		}
		
		/// <summary>
		/// Required in the database (NOT NULL), though the setter itself accepts null; the string
		/// comparison is ordinal, so a change in letter case alone counts as a change.
		/// </summary>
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
		/// Plain data column with no association, so it can be changed at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchNumber", DbType="VarChar(50)")]
		public string BatchNumber
		{
			get
			{
				return this._BatchNumber;
			}
			set
			{
				if ((this._BatchNumber != value))
				{
					this.SendPropertyChanging();
					this._BatchNumber = value;
					this.SendPropertyChanged("BatchNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
				}
			}
		}
		
		/// <summary>
		/// A new instance starts with 0 units until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Int NOT NULL")]
		public int Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DosePrescribed", DbType="VarChar(16)")]
		public string DosePrescribed
		{
			get
			{
				return this._DosePrescribed;
			}
			set
			{
				if ((this._DosePrescribed != value))
				{
					this.SendPropertyChanging();
					this._DosePrescribed = value;
					this.SendPropertyChanged("DosePrescribed");
				}
			}
		}
		
		/// <summary>
		/// Starts as false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrescribed", DbType="Bit NOT NULL")]
		public bool IsPrescribed
		{
			get
			{
				return this._IsPrescribed;
			}
			set
			{
				if ((this._IsPrescribed != value))
				{
					this.SendPropertyChanging();
					this._IsPrescribed = value;
					this.SendPropertyChanged("IsPrescribed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoseAdministered", DbType="VarChar(16)")]
		public string DoseAdministered
		{
			get
			{
				return this._DoseAdministered;
			}
			set
			{
				if ((this._DoseAdministered != value))
				{
					this.SendPropertyChanging();
					this._DoseAdministered = value;
					this.SendPropertyChanged("DoseAdministered");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministeredBy", DbType="VarChar(100)")]
		public string AdministeredBy
		{
			get
			{
				return this._AdministeredBy;
			}
			set
			{
				if ((this._AdministeredBy != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AdministeredBy = value;
					this.SendPropertyChanged("AdministeredBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckedBy", DbType="VarChar(100)")]
		public string CheckedBy
		{
			get
			{
				return this._CheckedBy;
			}
			set
			{
				if ((this._CheckedBy != value))
				{
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CheckedBy = value;
					this.SendPropertyChanged("CheckedBy");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,2) keeps two digits after the point, so the largest value the column holds is
		/// 9999999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pressure", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> Pressure
		{
			get
			{
				return this._Pressure;
			}
			set
			{
				if ((this._Pressure != value))
				{
					this.SendPropertyChanging();
					this._Pressure = value;
					this.SendPropertyChanged("Pressure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfusionRate", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> InfusionRate
		{
			get
			{
				return this._InfusionRate;
			}
			set
			{
				if ((this._InfusionRate != value))
				{
					this.SendPropertyChanging();
					this._InfusionRate = value;
					this.SendPropertyChanged("InfusionRate");
				}
			}
		}
		
		/// <summary>
		/// Links AdministeredBy to the UserName of a user; the user's AppointmentMaterials
		/// collection is the other side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentMaterial", Storage="_User", ThisKey="AdministeredBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// Proceeds when the entity differs, or when the reference has never been loaded or
				// assigned, so even a first assignment of null runs, marks the reference as
				// assigned and clears the key.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old user's collection,
						// so if that removal leads back into this setter, the comparison sees null
						// on both sides with the reference already assigned and returns without
						// repeating the work.
						this._User.Entity = null;
						previousValue.AppointmentMaterials.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials.Add(this);
						// Writes the field, not the AdministeredBy property, which avoids that
						// property's guard and its separate change events.
						this._AdministeredBy = value.UserName;
					}
					else
					{
						// Clearing the user also clears AdministeredBy to null.
						this._AdministeredBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Second link to the user table, through CheckedBy, using the separate
		/// AppointmentMaterials1 collection so the administering and checking roles stay apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentMaterial1", Storage="_User1", ThisKey="CheckedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User1
		{
			get
			{
				return this._User1.Entity;
			}
			set
			{
				User previousValue = this._User1.Entity;
				if (((previousValue != value) 
							|| (this._User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User1.Entity = null;
						previousValue.AppointmentMaterials1.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials1.Add(this);
						this._CheckedBy = value.UserName;
					}
					else
					{
						this._CheckedBy = default(string);
					}
					this.SendPropertyChanged("User1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as User: detach from the old material's collection, attach to the new one,
		/// copy its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_AppointmentMaterial", Storage="_Material", ThisKey="MaterialDBID", OtherKey="MaterialDBID", IsForeignKey=true)]
		public Material Material
		{
			get
			{
				return this._Material.Entity;
			}
			set
			{
				Material previousValue = this._Material.Entity;
				if (((previousValue != value) 
							|| (this._Material.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Material.Entity = null;
						previousValue.AppointmentMaterials.Remove(this);
					}
					this._Material.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials.Add(this);
						// For example, assigning a material whose MaterialDBID is 42 sets this
						// row's MaterialDBID to 42.
						this._MaterialDBID = value.MaterialDBID;
					}
					else
					{
						// Clearing the material resets MaterialDBID, part of the primary key, to
						// 0.
						this._MaterialDBID = default(long);
					}
					this.SendPropertyChanged("Material");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MaterialVariant_AppointmentMaterial", Storage="_MaterialVariant", ThisKey="MaterialVariantDBID", OtherKey="MaterialVariantDBID", IsForeignKey=true)]
		public MaterialVariant MaterialVariant
		{
			get
			{
				return this._MaterialVariant.Entity;
			}
			set
			{
				MaterialVariant previousValue = this._MaterialVariant.Entity;
				if (((previousValue != value) 
							|| (this._MaterialVariant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MaterialVariant.Entity = null;
						previousValue.AppointmentMaterials.Remove(this);
					}
					this._MaterialVariant.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials.Add(this);
						this._MaterialVariantDBID = value.MaterialVariantDBID;
					}
					else
					{
						// Clearing the variant sets its key back to null, matching a row without a
						// variant.
						this._MaterialVariantDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("MaterialVariant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_AppointmentMaterial", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.AppointmentMaterials.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials.Add(this);
						// Copies the organisation's OrgId so the required OrgId column follows the
						// assigned organisation.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentMaterial", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true)]
		public Appointment Appointment
		{
			get
			{
				return this._Appointment.Entity;
			}
			set
			{
				Appointment previousValue = this._Appointment.Entity;
				if (((previousValue != value) 
							|| (this._Appointment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Appointment.Entity = null;
						previousValue.AppointmentMaterials.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentMaterials.Add(this);
						// For example, assigning an appointment whose AppointmentDBID is 7 sets
						// this row's key part to 7.
						this._AppointmentDBID = value.AppointmentDBID;
					}
					else
					{
						// Clearing the appointment resets AppointmentDBID, the other half of the
						// primary key, to 0.
						this._AppointmentDBID = default(long);
					}
					this.SendPropertyChanged("Appointment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked only when a handler is attached; it passes the shared empty-name arguments
		/// rather than a property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call carrying the name given, which is the property name
		/// for columns and the association name (such as "User" or "Org") for entity references.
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
