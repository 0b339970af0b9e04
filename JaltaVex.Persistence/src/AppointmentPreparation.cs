/*
 * Maps one row of dbo.AppointmentPreparations, a link table that joins an Appointment to a
 * Preparation through a composite primary key of AppointmentDBID and PreparationDBID. Each key
 * column is also the foreign key of one association. It can be set directly only while that
 * reference is neither loaded nor assigned; after that, the association setter owns it. Assigning
 * Appointment or Preparation moves this row from the old parent's AppointmentPreparations
 * collection to the new one's and copies the parent's ID into the key field. Change events are
 * raised around each edit so a tracking DataContext sees them.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentPreparations")]
	public class AppointmentPreparation : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared arguments with an empty property name, reused by every PropertyChanging
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private long _AppointmentDBID;

		private long _PreparationDBID;

		private EntityRef<Preparation> _Preparation;

		private EntityRef<Appointment> _Appointment;

		/// <summary>
		/// A default EntityRef has no value and no source, so both key setters stay usable until an
		/// association is assigned or loaded.
		/// </summary>
		public AppointmentPreparation()
		{
			this._Preparation = default(EntityRef<Preparation>);
			this._Appointment = default(EntityRef<Appointment>);
		}

		/// <summary>
		/// Together with PreparationDBID, this forms the primary key, so each
		/// appointment–preparation pair can be stored at most once.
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
				if ((this._AppointmentDBID != value))
				{
					// Setting the key directly after the Appointment reference has a value would
					// split the key from the entity, so this throws instead.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreparationDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PreparationDBID
		{
			get
			{
				return this._PreparationDBID;
			}
			set
			{
				if ((this._PreparationDBID != value))
				{
					if (this._Preparation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PreparationDBID = value;
					this.SendPropertyChanged("PreparationDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Preparation_AppointmentPreparation", Storage="_Preparation", ThisKey="PreparationDBID", OtherKey="PreparationDBID", IsForeignKey=true)]
		public Preparation Preparation
		{
			get
			{
				return this._Preparation.Entity;
			}
			set
			{
				Preparation previousValue = this._Preparation.Entity;
				// The HasLoadedOrAssignedValue test makes a first assignment go through even when
				// it matches the current value, such as null, and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Preparation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's Remove runs, so that
						// call sees this row as already detached.
						this._Preparation.Entity = null;
						previousValue.AppointmentPreparations.Remove(this);
					}
					this._Preparation.Entity = value;
					if ((value != null))
					{
						value.AppointmentPreparations.Add(this);
						// For example, a row with AppointmentDBID 3 that is given a Preparation
						// whose PreparationDBID is 7 ends up keyed (3, 7) and listed in that
						// preparation's AppointmentPreparations.
						this._PreparationDBID = value.PreparationDBID;
					}
					else
					{
						// Clearing the association resets this half of the key to 0.
						this._PreparationDBID = default(long);
					}
					this.SendPropertyChanged("Preparation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentPreparation", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true)]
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
						previousValue.AppointmentPreparations.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentPreparations.Add(this);
						// The field is written directly, because the AppointmentDBID setter would
						// now throw.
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

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the field is written, naming the property that changed; it does nothing
		/// when there are no subscribers.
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
