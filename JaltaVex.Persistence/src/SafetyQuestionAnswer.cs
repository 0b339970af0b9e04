/*
 * Maps one row of dbo.SafetyQuestionAnswers, which links an appointment to a chosen safety
 * question choice under a two-column primary key of their ids. Each id has a scalar property,
 * locked once its reference is set, and an association property. The association setter removes
 * this row from the old parent's SafetyQuestionAnswers set, adds it to the new one and copies the
 * parent's id. Every change raises PropertyChanging before the write and PropertyChanged after it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SafetyQuestionAnswers")]
	public class SafetyQuestionAnswer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One empty-name args object is shared for every PropertyChanging call, so no property
		/// name is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _AppointmentDBID;
		private long _SafetyQuestionChoiceDBID;
		private EntityRef<SafetyQuestionChoice> _SafetyQuestionChoice;
		private EntityRef<Appointment> _Appointment;
		public SafetyQuestionAnswer()
		{
			this._SafetyQuestionChoice = default(EntityRef<SafetyQuestionChoice>);
			this._Appointment = default(EntityRef<Appointment>);
		}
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
					// Once Appointment is loaded or assigned, this id must change through that
					// property; a direct write throws, so the key cannot drift from the reference.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppointmentDBID = value;
					this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SafetyQuestionChoiceDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SafetyQuestionChoiceDBID
		{
			get
			{
				return this._SafetyQuestionChoiceDBID;
			}
			set
			{
				if ((this._SafetyQuestionChoiceDBID != value))
				{
					// The same lock applies here, tied to the SafetyQuestionChoice reference.
					if (this._SafetyQuestionChoice.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SafetyQuestionChoiceDBID = value;
					this.SendPropertyChanged("SafetyQuestionChoiceDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestionChoice_SafetyQuestionAnswer", Storage="_SafetyQuestionChoice", ThisKey="SafetyQuestionChoiceDBID", OtherKey="SafetyQuestionChoiceDBID", IsForeignKey=true)]
		public SafetyQuestionChoice SafetyQuestionChoice
		{
			get
			{
				return this._SafetyQuestionChoice.Entity;
			}
			set
			{
				SafetyQuestionChoice previousValue = this._SafetyQuestionChoice.Entity;
				// Runs even when the value matches, as long as nothing was assigned yet. For
				// example, assigning null on a new answer still marks the reference assigned and
				// sets the id to 0.
				if (((previousValue != value) 
							|| (this._SafetyQuestionChoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a detach callback that sets this
						// property back to null finds nothing to change.
						this._SafetyQuestionChoice.Entity = null;
						previousValue.SafetyQuestionAnswers.Remove(this);
					}
					this._SafetyQuestionChoice.Entity = value;
					if ((value != null))
					{
						value.SafetyQuestionAnswers.Add(this);
						// The chosen choice's own id becomes part of this answer's primary key.
						this._SafetyQuestionChoiceDBID = value.SafetyQuestionChoiceDBID;
					}
					else
					{
						this._SafetyQuestionChoiceDBID = default(long);
					}
					this.SendPropertyChanged("SafetyQuestionChoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_SafetyQuestionAnswer", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true)]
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
						previousValue.SafetyQuestionAnswers.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.SafetyQuestionAnswers.Add(this);
						this._AppointmentDBID = value.AppointmentDBID;
					}
					else
					{
						// Without an appointment, the non-nullable key falls back to 0.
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
		/// A fresh args object carries the property name, unlike the shared one used for
		/// PropertyChanging.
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
#pragma warning restore 1591
