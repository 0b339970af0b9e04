/*
 * Maps a row of dbo.OrgActiveModuleRuleSet, which links an organisation, found by OrgId, to a
 * module protocol, found by ModuleProtocolID. An identity UID is the primary key. The association
 * setters move the row between the parents' OrgActiveModuleRuleSets collections and copy each
 * parent's key into the matching field. The raw key setters throw once the matching reference has
 * been loaded or assigned, so key and object stay consistent.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgActiveModuleRuleSet")]
	public class OrgActiveModuleRuleSet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _OrgId;
		
		private string _ModuleProtocolID;
		
		private EntityRef<ModuleProtocol> _ModuleProtocol;
		
		private EntityRef<Org> _Org;
		
		public OrgActiveModuleRuleSet()
		{
			// Both references start empty, so the key setters stay usable until a parent is loaded
			// or assigned.
			this._ModuleProtocol = default(EntityRef<ModuleProtocol>);
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the database-assigned identity back into UID after insert.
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
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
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
					// With an Org object present, a new OrgId would contradict it, so the change
					// is refused; assign Org instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleProtocolID", DbType="VarChar(50)")]
		public string ModuleProtocolID
		{
			get
			{
				return this._ModuleProtocolID;
			}
			set
			{
				if ((this._ModuleProtocolID != value))
				{
					// Same guard as for OrgId: once a protocol object is present, only the
					// ModuleProtocol setter may change this key.
					if (this._ModuleProtocol.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModuleProtocolID = value;
					this.SendPropertyChanged("ModuleProtocolID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModuleProtocol_OrgActiveModuleRuleSet", Storage="_ModuleProtocol", ThisKey="ModuleProtocolID", OtherKey="ID", IsForeignKey=true)]
		public ModuleProtocol ModuleProtocol
		{
			get
			{
				return this._ModuleProtocol.Entity;
			}
			set
			{
				ModuleProtocol previousValue = this._ModuleProtocol.Entity;
				// The setter also runs when the value is unchanged but the reference was never
				// loaded or assigned. For example, a first assignment of null marks the reference
				// as set.
				if (((previousValue != value) 
							|| (this._ModuleProtocol.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old protocol's collection, so any
						// re-entry here sees the change already made.
						this._ModuleProtocol.Entity = null;
						previousValue.OrgActiveModuleRuleSets.Remove(this);
					}
					this._ModuleProtocol.Entity = value;
					if ((value != null))
					{
						value.OrgActiveModuleRuleSets.Add(this);
						// The association pairs ModuleProtocolID with the protocol's ID, so that
						// value is copied straight into the field, skipping the throwing setter.
						this._ModuleProtocolID = value.ID;
					}
					else
					{
						this._ModuleProtocolID = default(string);
					}
					this.SendPropertyChanged("ModuleProtocol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgActiveModuleRuleSet", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						this._Org.Entity = null;
						previousValue.OrgActiveModuleRuleSets.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgActiveModuleRuleSets.Add(this);
						// Both sides of this association use a column named OrgId, so the parent's
						// OrgId is copied unchanged.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Detaching from any Org leaves the key null, which the nullable
						// VarChar(50) column allows.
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
				// Listeners receive the exact property name, here including association names such
				// as "Org".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
