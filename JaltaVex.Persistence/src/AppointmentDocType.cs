/*
 * Maps one row of dbo.AppointmentDocTypes, keyed by the pair OrgId and Type, to an object that
 * reports each column change through PropertyChanging and PropertyChanged. Every column setter
 * follows the same sequence: compare, raise PropertyChanging, write the field, raise
 * PropertyChanged with the property name, so unchanged values raise nothing. The Org reference and
 * the AppointmentDocs set keep both sides of their links in step. Org's setter moves this object
 * between owning organisations' AppointmentDocTypes collections and copies the key. The set's
 * attach and detach callbacks set or clear each document's back-reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentDocTypes")]
	public class AppointmentDocType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is reused for every changing notification, so
		/// no allocation happens per change, but listeners cannot learn from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgId;
		
		private string _Type;
		
		private System.Nullable<bool> _IsArchived;
		
		private int _UseCase;
		
		private int _PreDefinedType;
		
		private bool _IsBookableOnReferralPortal;
		
		private EntitySet<AppointmentDoc> _AppointmentDocs;
		
		private EntityRef<Org> _Org;
		
		public AppointmentDocType()
		{
			this._AppointmentDocs = new EntitySet<AppointmentDoc>(new Action<AppointmentDoc>(this.attach_AppointmentDocs), new Action<AppointmentDoc>(this.detach_AppointmentDocs));
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// OrgId is one half of the composite primary key; the other half is Type.
		/// </summary>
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
					// Once the Org reference has been loaded or assigned, the key must come from
					// that organisation, so setting OrgId directly is refused rather than letting
					// the two disagree.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so a change tracker can
					// record the old value first.
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other flags this column allows NULL, so callers must treat null as a third
		/// state besides true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit")]
		public System.Nullable<bool> IsArchived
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseCase", DbType="Int NOT NULL")]
		public int UseCase
		{
			get
			{
				return this._UseCase;
			}
			set
			{
				if ((this._UseCase != value))
				{
					this.SendPropertyChanging();
					this._UseCase = value;
					this.SendPropertyChanged("UseCase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreDefinedType", DbType="Int NOT NULL")]
		public int PreDefinedType
		{
			get
			{
				return this._PreDefinedType;
			}
			set
			{
				if ((this._PreDefinedType != value))
				{
					this.SendPropertyChanging();
					this._PreDefinedType = value;
					this.SendPropertyChanged("PreDefinedType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBookableOnReferralPortal", DbType="Bit NOT NULL")]
		public bool IsBookableOnReferralPortal
		{
			get
			{
				return this._IsBookableOnReferralPortal;
			}
			set
			{
				if ((this._IsBookableOnReferralPortal != value))
				{
					this.SendPropertyChanging();
					this._IsBookableOnReferralPortal = value;
					this.SendPropertyChanged("IsBookableOnReferralPortal");
				}
			}
		}
		
		/// <summary>
		/// Documents are matched on both key columns, so a type only owns documents with the same
		/// OrgId and the same Type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentDocType_AppointmentDoc", Storage="_AppointmentDocs", ThisKey="OrgId,Type", OtherKey="OrgId,Type")]
		public EntitySet<AppointmentDoc> AppointmentDocs
		{
			get
			{
				return this._AppointmentDocs;
			}
			set
			{
				// Assign replaces the set's contents in place rather than swapping the set object,
				// so the attach and detach callbacks still run for each entity.
				this._AppointmentDocs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_AppointmentDocType", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned, which marks it assigned, for example setting null on a fresh
				// object.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						// The field is cleared before removing from the old organisation's
						// collection, so this object is no longer linked to the old organisation
						// when it leaves that collection.
						previousValue.AppointmentDocTypes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.AppointmentDocTypes.Add(this);
						// The key field is written directly, not through OrgId, so no exception is
						// thrown and no separate OrgId notification is raised; for an Org whose
						// OrgId is "A", _OrgId becomes "A".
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
		
		/// <summary>
		/// Called when a document is added to AppointmentDocs; it points the document back at this
		/// type.
		/// </summary>
		private void attach_AppointmentDocs(AppointmentDoc entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentDocType = this;
		}
		
		private void detach_AppointmentDocs(AppointmentDoc entity)
		{
			this.SendPropertyChanging();
			entity.AppointmentDocType = null;
		}
	}
}
