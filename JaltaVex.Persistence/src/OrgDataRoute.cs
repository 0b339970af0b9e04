/*
 * Maps one row of the dbo.OrgDataRoutes table to a LINQ to SQL entity that holds scalar columns,
 * five foreign-key references kept in EntityRef fields, and change-notification events. Each
 * setter raises PropertyChanging before it writes the field and PropertyChanged after, and stays
 * silent when the value is unchanged, so a DataContext subscribed to these events records only
 * real edits. Association setters keep both ends consistent: they detach this route from the old
 * parent's OrgDataRoutes collection, attach it to the new one, and copy the parent's key into the
 * matching foreign-key column. A foreign-key column setter throws once its reference has been
 * loaded or assigned, so the key and the reference cannot disagree.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgDataRoutes")]
	public class OrgDataRoute : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so no object is allocated per change, but listeners cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _Title;
		
		private string _OrgId;
		
		private string _RulesXML;
		
		private string _RouteSiteId;
		
		private System.Nullable<int> _Order;
		
		private System.Nullable<long> _RouteGatewayUID;
		
		private System.Nullable<int> _Type;
		
		private string _RouteGatewayDBID;
		
		private string _DBID;
		
		private string _RouteInstitutionId;
		
		private System.Nullable<bool> _RouteHL7;
		
		private string _Description;
		
		private string _RoutePACSTargetDBID;

		/// <summary>
		/// Each EntityRef holds the related entity and reports through HasLoadedOrAssignedValue
		/// whether it has been loaded or set; the foreign-key setters below check that flag.
		/// </summary>
		private EntityRef<OrgInstitution> _OrgInstitution;

		private EntityRef<Site> _Site;

		private EntityRef<Org> _Org;

		private EntityRef<Gateway> _Gateway;

		private EntityRef<GatewayPACSTarget> _GatewayPACSTarget;
		/// <summary>
		/// Every reference starts at its default, with nothing loaded or assigned, so the
		/// foreign-key columns can be set directly until an association is loaded or assigned.
		/// </summary>
		public OrgDataRoute()
		{
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
			this._Site = default(EntityRef<Site>);
			this._Org = default(EntityRef<Org>);
			this._Gateway = default(EntityRef<Gateway>);
			this._GatewayPACSTarget = default(EntityRef<GatewayPACSTarget>);
		}
		
		/// <summary>
		/// The database assigns this identity value; AutoSync.Always tells LINQ to SQL to read it
		/// back after inserts and updates.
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
				// Assigning the current value raises no events, so the entity is not marked as
				// changed.
				if ((this._UID != value))
				{
					SendPropertyChanging();
					this._UID = value;
					SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					SendPropertyChanging();
					this._Title = value;
					SendPropertyChanged("Title");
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
					// Once Org has been loaded or assigned, OrgId can change only through the Org
					// property; setting a different value here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._OrgId = value;
					SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RulesXML", DbType="NVarChar(MAX)")]
		public string RulesXML
		{
			get
			{
				return this._RulesXML;
			}
			set
			{
				if ((this._RulesXML != value))
				{
					SendPropertyChanging();
					this._RulesXML = value;
					SendPropertyChanged("RulesXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteSiteId", DbType="VarChar(50)")]
		public string RouteSiteId
		{
			get
			{
				return this._RouteSiteId;
			}
			set
			{
				if ((this._RouteSiteId != value))
				{
					// Same rule as OrgId: after Site is loaded or assigned, a new RouteSiteId
					// throws.
					if (this._Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._RouteSiteId = value;
					SendPropertyChanged("RouteSiteId");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because ORDER is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Order]", Storage="_Order", DbType="Int")]
		public System.Nullable<int> Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				// The lifted != on nullable ints treats null to 5 as a change and null to null as
				// no change.
				if ((this._Order != value))
				{
					SendPropertyChanging();
					this._Order = value;
					SendPropertyChanged("Order");
				}
			}
		}
		
		/// <summary>
		/// This key column has no association here, so its setter has no loaded-reference check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteGatewayUID", DbType="BigInt")]
		public System.Nullable<long> RouteGatewayUID
		{
			get
			{
				return this._RouteGatewayUID;
			}
			set
			{
				if ((this._RouteGatewayUID != value))
				{
					SendPropertyChanging();
					this._RouteGatewayUID = value;
					SendPropertyChanged("RouteGatewayUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					SendPropertyChanging();
					this._Type = value;
					SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteGatewayDBID", DbType="VarChar(50)")]
		public string RouteGatewayDBID
		{
			get
			{
				return this._RouteGatewayDBID;
			}
			set
			{
				if ((this._RouteGatewayDBID != value))
				{
					// Blocks a direct key change once Gateway is loaded or assigned.
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._RouteGatewayDBID = value;
					SendPropertyChanged("RouteGatewayDBID");
				}
			}
		}
		
		/// <summary>
		/// DBID is the primary key LINQ to SQL uses to identify the entity; the mapping forbids
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					SendPropertyChanging();
					this._DBID = value;
					SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteInstitutionId", DbType="VarChar(50)")]
		public string RouteInstitutionId
		{
			get
			{
				return this._RouteInstitutionId;
			}
			set
			{
				if ((this._RouteInstitutionId != value))
				{
					// Blocks a direct key change once OrgInstitution is loaded or assigned.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._RouteInstitutionId = value;
					SendPropertyChanged("RouteInstitutionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteHL7", DbType="Bit")]
		public System.Nullable<bool> RouteHL7
		{
			get
			{
				return this._RouteHL7;
			}
			set
			{
				if ((this._RouteHL7 != value))
				{
					SendPropertyChanging();
					this._RouteHL7 = value;
					SendPropertyChanged("RouteHL7");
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
					SendPropertyChanging();
					this._Description = value;
					SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoutePACSTargetDBID", DbType="VarChar(100)")]
		public string RoutePACSTargetDBID
		{
			get
			{
				return this._RoutePACSTargetDBID;
			}
			set
			{
				if ((this._RoutePACSTargetDBID != value))
				{
					// Blocks a direct key change once GatewayPACSTarget is loaded or assigned.
					if (this._GatewayPACSTarget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					this._RoutePACSTargetDBID = value;
					SendPropertyChanged("RoutePACSTargetDBID");
				}
			}
		}
		
		/// <summary>
		/// RouteInstitutionId on this row matches ID on OrgInstitution.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgDataRoute", Storage="_OrgInstitution", ThisKey="RouteInstitutionId", OtherKey="ID", IsForeignKey=true)]
		public OrgInstitution OrgInstitution
		{
			get
			{
				return this._OrgInstitution.Entity;
			}
			set
			{
				OrgInstitution previousValue = this._OrgInstitution.Entity;
				// The second test lets an assignment go ahead even when it equals the current
				// entity but nothing has been loaded yet; assigning null then still marks the
				// reference as assigned, which locks RouteInstitutionId.
				if (((previousValue != value) 
							|| (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if the collection's removal
						// sets this property back to null, the setter sees no change and does not
						// recurse.
						this._OrgInstitution.Entity = null;
						previousValue.OrgDataRoutes.Remove(this);
					}
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.OrgDataRoutes.Add(this);
						// The key is written to the field rather than through RouteInstitutionId,
						// whose guard would throw now that the reference is assigned; no separate
						// notification is raised for the key.
						this._RouteInstitutionId = value.ID;
					}
					else
					{
						// Assigning null clears the foreign-key column to null.
						this._RouteInstitutionId = default(string);
					}
					SendPropertyChanged("OrgInstitution");
				}
			}
		}
		
		/// <summary>
		/// RouteSiteId on this row matches SiteId on Site.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_OrgDataRoute", Storage="_Site", ThisKey="RouteSiteId", OtherKey="SiteId", IsForeignKey=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				Site previousValue = this._Site.Entity;
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Site.Entity = null;
						previousValue.OrgDataRoutes.Remove(this);
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						value.OrgDataRoutes.Add(this);
						// Assigning a Site whose SiteId is "S1" sets RouteSiteId to "S1" without
						// going through the guarded setter.
						this._RouteSiteId = value.SiteId;
					}
					else
					{
						this._RouteSiteId = default(string);
					}
					SendPropertyChanged("Site");
				}
			}
		}
		
		/// <summary>
		/// OrgId on this row matches OrgId on Org.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgDataRoute", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
					SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove for the same recursion reason as in
						// OrgInstitution.
						this._Org.Entity = null;
						previousValue.OrgDataRoutes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgDataRoutes.Add(this);
						// Copies the parent's key into the field, bypassing the guard in the OrgId
						// setter.
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					SendPropertyChanged("Org");
				}
			}
		}
		/// <summary>
		/// RouteGatewayDBID on this row matches GatewayDBID on Gateway.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_OrgDataRoute", Storage="_Gateway", ThisKey="RouteGatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true)]
		public Gateway Gateway
		{
			get
			{
				return this._Gateway.Entity;
			}
			set
			{
				Gateway previousValue = this._Gateway.Entity;
				if (((previousValue != value) 
							|| (this._Gateway.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gateway.Entity = null;
						previousValue.OrgDataRoutes.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.OrgDataRoutes.Add(this);
						// Assigning a gateway whose GatewayDBID is "G1" sets RouteGatewayDBID to
						// "G1"; assigning null sets it to null.
						this._RouteGatewayDBID = value.GatewayDBID;
					}
					else
					{
						this._RouteGatewayDBID = default(string);
					}
					SendPropertyChanged("Gateway");
				}
			}
		}
		
		/// <summary>
		/// RoutePACSTargetDBID on this row matches DBID on GatewayPACSTarget.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GatewayPACSTarget_OrgDataRoute", Storage="_GatewayPACSTarget", ThisKey="RoutePACSTargetDBID", OtherKey="DBID", IsForeignKey=true)]
		public GatewayPACSTarget GatewayPACSTarget
		{
			get
			{
				return this._GatewayPACSTarget.Entity;
			}
			set
			{
				GatewayPACSTarget previousValue = this._GatewayPACSTarget.Entity;
				if (((previousValue != value) 
							|| (this._GatewayPACSTarget.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GatewayPACSTarget.Entity = null;
						previousValue.OrgDataRoutes.Remove(this);
					}
					this._GatewayPACSTarget.Entity = value;
					if ((value != null))
					{
						value.OrgDataRoutes.Add(this);
						// Copies the target's DBID into the foreign-key field, bypassing the
						// guarded RoutePACSTargetDBID setter.
						this._RoutePACSTargetDBID = value.DBID;
					}
					else
					{
						this._RoutePACSTargetDBID = default(string);
					}
					SendPropertyChanged("GatewayPACSTarget");
				}
			}
		}
		
		/// <summary>
		/// Raised before a field is overwritten, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a write with the property name, such as "OrgId" for a column or "Org" for
		/// an association.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before it changes state; the null check skips the call when
		/// nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built on each call so it can carry the property name; with no
		/// subscribers nothing is allocated.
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
