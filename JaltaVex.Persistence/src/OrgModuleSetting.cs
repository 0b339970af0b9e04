/*
 * Maps one row of dbo.OrgModuleSettings. Each row is a module setting holding a key, a text value
 * and a type name, with an optional owning org. The database generates the UID identity. OrgId is
 * a nullable foreign key column kept in step with the Org reference. Assigning Org copies the
 * org's id into _OrgId and adds this setting to the org's OrgModuleSettings collection, after
 * which OrgId can no longer be set directly. Every setter follows the same order: Changing hook,
 * PropertyChanging, write, PropertyChanged, Changed hook.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgModuleSettings")]
	public partial class OrgModuleSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single instance is reused for every PropertyChanging raise, so listeners learn that
		/// the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _ModuleId;
		
		private string _Key;
		
		private string _Value;
		
		private string _OrgId;
		
		private string _ValueType;
		
		private global::System.Data.Linq.EntityRef<Org> _Org;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUIDChanging(long value);
    partial void OnUIDChanged();
    partial void OnModuleIdChanging(string value);
    partial void OnModuleIdChanged();
    partial void OnKeyChanging(string value);
    partial void OnKeyChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnValueTypeChanging(string value);
    partial void OnValueTypeChanged();
    partial void OnOrgChanging(Org value);
    partial void OnOrgChanged();
    #endregion
		
		public OrgModuleSetting()
		{
			this._Org = default(global::System.Data.Linq.EntityRef<Org>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database identity supplies the value and
		/// LINQ to SQL reads it back after the insert. A new entity therefore shows 0 until
		/// SubmitChanges completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="VarChar(150)")]
		public string ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				if ((this._ModuleId != value))
				{
					this.OnModuleIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
					this.OnModuleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because KEY is a reserved word in SQL Server.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Key]", Storage="_Key", DbType="VarChar(150)")]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				if ((this._Key != value))
				{
					this.OnKeyChanging(value);
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
					this.OnKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) stores Unicode text of any length, unlike the 150-character VarChar
		/// columns around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows null, so a setting may exist with no owning org.
		/// </summary>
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
					// Once the Org reference has been loaded or assigned, the id must change
					// through Org. Otherwise _OrgId and the referenced org could disagree, so a
					// direct change throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat null as invalid for this member, even though the
		/// DbType text does not say NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="VarChar(150)", CanBeNull=false)]
		public string ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				if ((this._ValueType != value))
				{
					this.OnValueTypeChanging(value);
					this.SendPropertyChanging();
					this._ValueType = value;
					this.SendPropertyChanged("ValueType");
					this.OnValueTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgModuleSetting", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets an assignment run on a never-loaded reference even when the
				// value equals its current null entity. Setting null therefore still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.OnOrgChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old org's collection is updated, so
						// this setting no longer points at the old org during that removal.
						this._Org.Entity = null;
						previousValue.OrgModuleSettings.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgModuleSettings.Add(this);
						// Writes the field directly, because the OrgId property would throw now
						// that _Org holds a value. Only the Org change is announced.
						this._OrgId = value.OrgId;
					}
					else
					{
						// With no org, the nullable OrgId column is written as null.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
					this.OnOrgChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write, so a tracker listening here can capture the old state
		/// first.
		/// </summary>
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
	}
	
}
#pragma warning restore 1591
