/*
 * Maps one row of the dbo.Preparations table to an object for LINQ to SQL, with links to its
 * owning Org and to its child AppointmentPreparation and ProcedurePreparation rows. Each column
 * setter does nothing when the value is unchanged. Otherwise it raises PropertyChanging before the
 * write and PropertyChanged after it, which is how a DataContext tracks edits. The two EntitySets
 * call the attach and detach handlers at the end of the class, and the Org setter keeps
 * Org.Preparations and OrgId in step, so both sides of each link agree whichever side is changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Preparations")]
	public class Preparation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PreparationDBID;
		
		private string _OrgId;
		
		private string _Name;
		
		private bool _IsArchived;
		
		private string _Description;
		
		private EntitySet<AppointmentPreparation> _AppointmentPreparations;

        private EntitySet<ProcedurePreparation> _ProcedurePreparations;
		
		private EntityRef<Org> _Org;
		
		public Preparation()
		{
			this._AppointmentPreparations = new EntitySet<AppointmentPreparation>(new Action<AppointmentPreparation>(this.attach_AppointmentPreparations), new Action<AppointmentPreparation>(this.detach_AppointmentPreparations));
            this._ProcedurePreparations = new EntitySet<ProcedurePreparation>(new Action<ProcedurePreparation>(this.attach_ProcedurePreparations), new Action<ProcedurePreparation>(this.detach_ProcedurePreparations));
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// The database identity generates this key, and AutoSync.OnInsert reads it back after the
		/// insert, so a new entity holds 0 until its row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreparationDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._PreparationDBID = value;
					this.SendPropertyChanged("PreparationDBID");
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
					// Once Org has been loaded or assigned, setting OrgId directly throws, because
					// the key would then disagree with the referenced Org; assign Org instead,
					// which rewrites _OrgId itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Preparation_AppointmentPreparation", Storage="_AppointmentPreparations", ThisKey="PreparationDBID", OtherKey="PreparationDBID")]
		public EntitySet<AppointmentPreparation> AppointmentPreparations
		{
			get
			{
				return this._AppointmentPreparations;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach handlers below run
				// for the children added and removed, so each child's back-reference follows.
				this._AppointmentPreparations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Preparation_ProcedurePreparation", Storage="_ProcedurePreparations", ThisKey="PreparationDBID", OtherKey="PreparationDBID")]
		public EntitySet<ProcedurePreparation> ProcedurePreparations
		{
			get
			{
				return this._ProcedurePreparations;
			}
			set
			{
				this._ProcedurePreparations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Preparation", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets a first assignment run even when the value equals the
				// unloaded default, so the link is always recorded the first time.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this entity from the old Org
						// means that any call back into this setter during that removal sees null,
						// the test above fails, and it does not recurse.
						this._Org.Entity = null;
						previousValue.Preparations.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.Preparations.Add(this);
						// This writes the backing field rather than the OrgId property, because
						// that setter would throw now that _Org holds a value.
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

		#region Attachment handlers
		/// <summary>
		/// Runs when a child is added to AppointmentPreparations; it signals a change on this
		/// entity and points the child's Preparation back here.
		/// </summary>
		private void attach_AppointmentPreparations(AppointmentPreparation entity)
		{
			this.SendPropertyChanging();
			entity.Preparation = this;
		}
		
		/// <summary>
		/// Runs when a child is removed from the set and clears the child's Preparation reference.
		/// </summary>
		private void detach_AppointmentPreparations(AppointmentPreparation entity)
		{
			this.SendPropertyChanging();
			entity.Preparation = null;
		}
		
		/// <summary>
		/// These two handlers do the same for ProcedurePreparations, keeping each child's
		/// Preparation in step with the set.
		/// </summary>
		private void attach_ProcedurePreparations(ProcedurePreparation entity)
		{
			this.SendPropertyChanging();
			entity.Preparation = this;
		}
		
		private void detach_ProcedurePreparations(ProcedurePreparation entity)
		{
			this.SendPropertyChanging();
			entity.Preparation = null;
		}
		#endregion
	}
}
