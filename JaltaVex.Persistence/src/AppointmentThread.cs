/*
 * Maps one row of dbo.AppointmentThreads, keyed by OrgId and PlacerOrderNumber, which holds a
 * binary Thread payload and a DataVersion string for one appointment. Column setters raise
 * PropertyChanging before and PropertyChanged after a real change. The Appointment reference is
 * one-to-one: assigning it sets the appointment's AppointmentThread to this object and copies both
 * key values from it. Clearing it detaches both sides and resets the keys. The
 * AppointmentThreadUsers set's attach and detach callbacks set or clear each user entry's link
 * back to this thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentThreads")]
	public class AppointmentThread : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared empty-name args instance, so changing notifications allocate nothing but do not
		/// name the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PlacerOrderNumber;
		
		private Binary _Thread;
		
		private string _OrgId;
		
		private string _DataVersion;
		
		private EntitySet<AppointmentThreadUser> _AppointmentThreadUsers;
		
		private EntityRef<Appointment> _Appointment;
		
		public AppointmentThread()
		{
			this._AppointmentThreadUsers = new EntitySet<AppointmentThreadUser>(new Action<AppointmentThreadUser>(this.attach_AppointmentThreadUsers), new Action<AppointmentThreadUser>(this.detach_AppointmentThreadUsers));
			this._Appointment = default(EntityRef<Appointment>);
		}
		
		/// <summary>
		/// Half of the composite key; it must match the owning appointment's PlacerOrderNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlacerOrderNumber", DbType="VarChar(64) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PlacerOrderNumber
		{
			get
			{
				return this._PlacerOrderNumber;
			}
			set
			{
				if ((this._PlacerOrderNumber != value))
				{
					// After the Appointment reference is loaded or assigned, both key parts come
					// from it, so a direct change is refused.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PlacerOrderNumber = value;
					this.SendPropertyChanged("PlacerOrderNumber");
				}
			}
		}

		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic concurrency
		/// check when an update is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thread", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary Thread
		{
			get
			{
				return this._Thread;
			}
			set
			{
				if ((this._Thread != value))
				{
					this.SendPropertyChanging();
					this._Thread = value;
					this.SendPropertyChanged("Thread");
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
					// Same guard as PlacerOrderNumber, because OrgId is the other key part taken
					// from the appointment.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataVersion", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string DataVersion
		{
			get
			{
				return this._DataVersion;
			}
			set
			{
				if ((this._DataVersion != value))
				{
					this.SendPropertyChanging();
					this._DataVersion = value;
					this.SendPropertyChanged("DataVersion");
				}
			}
		}
		
		/// <summary>
		/// User entries are joined on both OrgId and PlacerOrderNumber of this thread.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentThread_AppointmentThreadUser", Storage="_AppointmentThreadUsers", ThisKey="OrgId,PlacerOrderNumber", OtherKey="OrgID,PlacerOrderNumber")]
		public EntitySet<AppointmentThreadUser> AppointmentThreadUsers
		{
			get
			{
				return this._AppointmentThreadUsers;
			}
			set
			{
				this._AppointmentThreadUsers.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Appointment to null marks this thread for deletion when
		/// changes are submitted, instead of leaving an orphan row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentThread", Storage="_Appointment", ThisKey="OrgId,PlacerOrderNumber", OtherKey="OrgId,PlacerOrderNumber", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// The old appointment's back-reference is cleared as well, so it no longer
						// points at this thread.
						previousValue.AppointmentThread = null;
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentThread = this;
						// Both key parts are copied straight into the fields, bypassing the
						// guarded setters that would otherwise throw now that the reference is
						// assigned.
						this._OrgId = value.OrgId;
						this._PlacerOrderNumber = value.PlacerOrderNumber;
					}
					else
					{
						// Without an appointment both key parts become null.
						this._OrgId = default(string);
						this._PlacerOrderNumber = default(string);
					}
					this.SendPropertyChanged("Appointment");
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
		
		/// <summary>
		/// Runs when a user entry is added to AppointmentThreadUsers and sets that entry's
		/// AppointmentThread to this object; the detach callback below sets it to null.
		/// </summary>
		private void attach_AppointmentThreadUsers(AppointmentThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentThread = this;
		}
		
		private void detach_AppointmentThreadUsers(AppointmentThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentThread = null;
		}
	}
}
