/*
 * Maps one row of dbo.AppointmentsUsers for LINQ to SQL, linking an Appointment to a User by user
 * name with a role, a Rank and an optional institution. The row has a database-generated DBID and
 * three foreign keys, each paired with an EntityRef. InstitutionID is the only nullable key, so
 * the OrgInstitution link may stay empty. Every column setter ignores unchanged values and raises
 * PropertyChanging before a write and PropertyChanged after. Each association setter moves this
 * row between the old and new parents' AppointmentsUsers collections and copies the parent's key
 * into its field. A key setter throws once its reference has been loaded or assigned.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentsUsers")]
	public class AppointmentsUser : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One empty-named arguments object is shared by all instances for every PropertyChanging
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private long _DBID;

		private long _AppointmentDBID;

		private string _UserName;

		private int _RoleType;

		/// <summary>
		/// Plain number with no association; a new object starts at 0.
		/// </summary>
		private long _Rank;

		/// <summary>
		/// Nullable foreign key to OrgInstitution.ID; null means no institution is linked.
		/// </summary>
		private string _InstitutionID;

		private EntityRef<OrgInstitution> _OrgInstitution;

		private EntityRef<User> _User;

		private EntityRef<Appointment> _Appointment;

		/// <summary>
		/// Each EntityRef starts empty with no source, so HasLoadedOrAssignedValue is false and all
		/// three key properties can be set directly until their association gets a value.
		/// </summary>
		public AppointmentsUser()
		{
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
			this._User = default(EntityRef<User>);
			this._Appointment = default(EntityRef<Appointment>);
		}

		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert copies the generated value
		/// back after insert, so new objects read 0 until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL")]
		public long AppointmentDBID
		{
			get
			{
				return this._AppointmentDBID;
			}
			set
			{
				if ((this._AppointmentDBID != value))
				{
					// Changing the key under an Appointment reference that is already loaded or
					// assigned would leave the two out of step, so the setter throws.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppointmentDBID = value;
					this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}

		/// <summary>
		/// Foreign key to User.UserName. The != test compares strings ordinally, so a change only
		/// in letter case still raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Int NOT NULL")]
		public int RoleType
		{
			get
			{
				return this._RoleType;
			}
			set
			{
				if ((this._RoleType != value))
				{
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="BigInt NOT NULL")]
		public long Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				if ((this._Rank != value))
				{
					this.SendPropertyChanging();
					this._Rank = value;
					this.SendPropertyChanged("Rank");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionID", DbType="VarChar(50)")]
		public string InstitutionID
		{
			get
			{
				return this._InstitutionID;
			}
			set
			{
				if ((this._InstitutionID != value))
				{
					// Once OrgInstitution is loaded or assigned, this key must change through that
					// property.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InstitutionID = value;
					this.SendPropertyChanged("InstitutionID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_AppointmentsUser", Storage="_OrgInstitution", ThisKey="InstitutionID", OtherKey="ID", IsForeignKey=true)]
		public OrgInstitution OrgInstitution
		{
			get
			{
				return this._OrgInstitution.Entity;
			}
			set
			{
				OrgInstitution previousValue = this._OrgInstitution.Entity;
				// The HasLoadedOrAssignedValue test lets an assignment equal to the current value,
				// such as null on an unloaded reference, still run, so the reference counts as
				// assigned from then on.
				if (((previousValue != value) 
							|| (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old institution's collection drops
						// this row, so any code reached through Remove sees it as already
						// detached.
						this._OrgInstitution.Entity = null;
						previousValue.AppointmentsUsers.Remove(this);
					}
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.AppointmentsUsers.Add(this);
						// For example, assigning an institution whose ID is "A1" sets
						// InstitutionID to "A1" through the field, because the InstitutionID
						// setter would throw at this point.
						this._InstitutionID = value.ID;
					}
					else
					{
						// Detaching sets the key to null, which the nullable column can store.
						this._InstitutionID = default(string);
					}
					this.SendPropertyChanged("OrgInstitution");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentsUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// Same guard as OrgInstitution: an unloaded reference accepts even an unchanged
				// value and becomes assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.AppointmentsUsers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AppointmentsUsers.Add(this);
						// Copied into the field, bypassing the UserName setter and its foreign-key
						// check.
						this._UserName = value.UserName;
					}
					else
					{
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentsUser", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true)]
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
						previousValue.AppointmentsUsers.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentsUsers.Add(this);
						// Assigning an appointment whose AppointmentDBID is 15 sets this key to
						// 15; setting null resets it to 0.
						this._AppointmentDBID = value.AppointmentDBID;
					}
					else
					{
						this._AppointmentDBID = default(long);
					}
					this.SendPropertyChanged("Appointment");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sent before each change with an empty property name; it is virtual, so a subclass can
		/// replace how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new arguments naming the changed property and does nothing when there are no
		/// handlers.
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
