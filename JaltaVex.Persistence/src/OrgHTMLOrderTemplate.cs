/*
 * Maps one row of dbo.OrgHTMLOrderTemplates, which is keyed by the string ID and also carries a
 * database-generated UID. It links upward to one Org through OrgId and downward to many
 * OrgSettings. The Org setter and the OrgSettings callbacks both move this object between
 * collections and copy keys, so the links stay consistent from either side. Every write raises
 * PropertyChanging first and PropertyChanged after.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgHTMLOrderTemplates")]
	public class OrgHTMLOrderTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _UID;
		private string _ID;
		private string _Name;
		private string _Description;
		private string _OrgId;
		private EntitySet<OrgSetting> _OrgSettings;
		private EntityRef<Org> _Org;
		public OrgHTMLOrderTemplate()
		{
			// The attach and detach callbacks run when an OrgSetting is added to or removed from
			// this set. They set or clear that setting's OrgHTMLOrderTemplate, so the child's
			// reference follows the collection.
			this._OrgSettings = new EntitySet<OrgSetting>(new Action<OrgSetting>(this.attach_OrgSettings), new Action<OrgSetting>(this.detach_OrgSettings));
			this._Org = default(EntityRef<Org>);
		}
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync.Always reads it back
		/// after each save. It is not the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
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
					// After Org is loaded or assigned, OrgId can only change through the Org
					// property; setting it directly throws.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// Joins this template's ID to the setting's IncomingHL7ReportTemplateID. Assign replaces
		/// the set's contents instead of swapping the EntitySet, so the attach and detach callbacks
		/// stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgHTMLOrderTemplate_OrgSetting", Storage="_OrgSettings", ThisKey="ID", OtherKey="IncomingHL7ReportTemplateID")]
		public EntitySet<OrgSetting> OrgSettings
		{
			get
			{
				return this._OrgSettings;
			}
			set
			{
				this._OrgSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgHTMLOrderTemplate", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even when it
				// matches the current null Entity.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.OrgHTMLOrderTemplates.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgHTMLOrderTemplates.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						// With no Org, the foreign key string becomes null.
						this._OrgId = null;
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
		
		private void attach_OrgSettings(OrgSetting entity)
		{
			// PropertyChanging is raised on this template before the child's reference changes, so
			// change tracking sees the parent as touched too.
			this.SendPropertyChanging();
			entity.OrgHTMLOrderTemplate = this;
		}
		
		private void detach_OrgSettings(OrgSetting entity)
		{
			this.SendPropertyChanging();
			entity.OrgHTMLOrderTemplate = null;
		}
	}
}
#pragma warning restore 1591
