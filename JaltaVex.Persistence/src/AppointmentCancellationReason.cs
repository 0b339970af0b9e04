/*
 * Maps rows of dbo.AppointmentCancellationReasons for LINQ to SQL. Each row is keyed by the pair
 * OrgId and CancellationCode and belongs to one Org. Scalar setters raise PropertyChanging before
 * storing a new value and PropertyChanged after it, so a change-tracking DataContext can record
 * the edit. The Org setter and the attach/detach callbacks set up in the constructor keep both
 * ends of each association in step in memory.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentCancellationReasons")]
	public class AppointmentCancellationReason : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private string _OrgId;
		
		private string _CancellationCode;
		
		private string _Description;
		
		private bool _IsArchived;
		
		private EntitySet<Appointment> _Appointments;
		
		private EntitySet<Exam> _Exams;
		
		private EntityRef<Org> _Org;
		
		/// <summary>
		/// Hooks the callbacks into both child sets so that adding or removing a child also updates
		/// its back-reference. The Org reference starts unassigned, so OrgId can be set freely
		/// until an Org is loaded or assigned.
		/// </summary>
		public AppointmentCancellationReason()
		{
			this._Appointments = new EntitySet<Appointment>(new Action<Appointment>(this.attach_Appointments), new Action<Appointment>(this.detach_Appointments));
			this._Exams = new EntitySet<Exam>(new Action<Exam>(this.attach_Exams), new Action<Exam>(this.detach_Exams));
			this._Org = default(EntityRef<Org>);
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
					// Once an Org is loaded or assigned, a changed raw key would disagree with
					// that object, so it throws. Assign Org instead, which copies its OrgId.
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
		/// This is the second half of the composite primary key, so the pair (OrgId,
		/// CancellationCode) must be unique rather than the code alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancellationCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CancellationCode
		{
			get
			{
				return this._CancellationCode;
			}
			set
			{
				// Strings compare by value here, so assigning an equal code raises no events.
				if ((this._CancellationCode != value))
				{
					this.SendPropertyChanging();
					this._CancellationCode = value;
					this.SendPropertyChanged("CancellationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		/// <summary>
		/// Children match on both key columns, so an Appointment belongs here only when its OrgId
		/// and its CancellationCode both match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentCancellationReason_Appointment", Storage="_Appointments", ThisKey="OrgId,CancellationCode", OtherKey="OrgId,CancellationCode")]
		public EntitySet<Appointment> Appointments
		{
			get
			{
				return this._Appointments;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._Appointments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentCancellationReason_Exam", Storage="_Exams", ThisKey="OrgId,CancellationCode", OtherKey="OrgId,CancellationCode")]
		public EntitySet<Exam> Exams
		{
			get
			{
				return this._Exams;
			}
			set
			{
				this._Exams.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_AppointmentCancellationReason", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the first assignment to a never-loaded reference be
				// recorded even when the value equals the current null entity.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this object from the old parent's
						// collection means a callback into this setter finds no previous parent
						// and does nothing.
						this._Org.Entity = null;
						previousValue.AppointmentCancellationReasons.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.AppointmentCancellationReasons.Add(this);
						// The key is copied straight into the field, bypassing the OrgId setter
						// and its exception. For example, assigning an Org whose OrgId is "A1"
						// makes OrgId "A1" and raises only an "Org" change event.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing Org leaves OrgId null.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args carry an empty property name, which means the whole object is
				// about to change.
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
		/// The Appointments set calls this on Add. Pointing the child back at this object keeps
		/// both sides consistent.
		/// </summary>
		private void attach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentCancellationReason = this;
		}
		
		private void detach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentCancellationReason = null;
		}
		
		private void attach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentCancellationReason = this;
		}
		
		private void detach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentCancellationReason = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
