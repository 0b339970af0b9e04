/*
 * Maps dbo.TRAutoAllocationJobs, a row that ties one Appointment to one Org. Both foreign keys
 * pair with an EntityRef whose setter copies the key and updates the other side's
 * TRAutoAllocationJobs collection. Both associations are marked DeleteOnNull, so detaching the job
 * from either parent marks it for deletion instead of leaving a row with a cleared key.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRAutoAllocationJobs")]
	public class TRAutoAllocationJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AllocationDBID;
		
		private long _AppointmentDBID;
		
		private string _OrgId;
		
		private EntityRef<Appointment> _Appointment;
		
		private EntityRef<Org> _Org;

		public TRAutoAllocationJob()
		{
			this._Appointment = default(EntityRef<Appointment>);
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// AllocationDBID is the database-generated primary key. It is read back after insert and
		/// is 0 before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocationDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long AllocationDBID
		{
			get
			{
				return this._AllocationDBID;
			}
			set
			{
				if ((this._AllocationDBID != value))
				{
					this.SendPropertyChanging();
					this._AllocationDBID = value;
					this.SendPropertyChanged("AllocationDBID");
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
					// Once the Appointment reference is loaded or assigned, the key follows it,
					// and a direct change throws instead of leaving the reference stale.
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
		/// Keyed on AppointmentDBID on both sides. With DeleteOnNull, assigning null makes the next
		/// SubmitChanges delete this job.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_TRAutoAllocationJob", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.TRAutoAllocationJobs.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.TRAutoAllocationJobs.Add(this);
						// An appointment whose AppointmentDBID is 8 sets the key to 8. A null
						// assignment resets it to 0 just before the row is deleted on submit.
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
		
		/// <summary>
		/// Same pattern as Appointment, keyed on OrgId. Setting Org to null also marks the job for
		/// deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_TRAutoAllocationJob", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// The reference is nulled before removing from the old org's collection,
						// so a nested null assignment from that collection finds nothing to
						// change.
						this._Org.Entity = null;
						previousValue.TRAutoAllocationJobs.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.TRAutoAllocationJobs.Add(this);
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing, so a tracking DataContext can record the old
		/// values first. It does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
