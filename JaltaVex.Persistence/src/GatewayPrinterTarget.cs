/*
 * Maps one row of the dbo.GatewayPrinterTargets table for LINQ to SQL: a printer target's name, AE
 * title, host and port, a default flag, an XML configuration and a printer type, plus a link to
 * its owning Gateway. Each column setter returns at once when the value is unchanged. Otherwise it
 * raises PropertyChanging before writing the field and PropertyChanged after, so a DataContext can
 * capture the original values for its update statement. The row is keyed by the DBID string, while
 * UID is a separate database-generated identity. Assigning the Gateway reference copies the
 * gateway's key into GatewayDBID and adds this object to the gateway's GatewayPrinterTargets
 * collection.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GatewayPrinterTargets")]
	public class GatewayPrinterTarget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so no object is allocated per write; its
		/// empty name tells listeners only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private System.Nullable<long> _GatewayUID;
		
		private string _Name;
		
		private string _AETitle;
		
		private string _Hostname;
		
		private System.Nullable<int> _Port;
		
		private System.Nullable<bool> _IsDefault;
		
		private string _ConfigXML;
		
		private System.Nullable<int> _PrinterType;
		
		private string _GatewayDBID;
		
		private string _DBID;
		
		/// <summary>
		/// Starts unloaded; HasLoadedOrAssignedValue turns true once the gateway is fetched or the
		/// Gateway property is set, and from then on GatewayDBID can no longer be changed directly.
		/// </summary>
		private EntityRef<Gateway> _Gateway;
		
		public GatewayPrinterTarget()
		{
			this._Gateway = default(EntityRef<Gateway>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the value is read back from the database after
		/// insert and update, so anything set here before saving is replaced.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayUID", DbType="BigInt")]
		public System.Nullable<long> GatewayUID
		{
			get
			{
				return this._GatewayUID;
			}
			set
			{
				if ((this._GatewayUID != value))
				{
					this.SendPropertyChanging();
					this._GatewayUID = value;
					this.SendPropertyChanged("GatewayUID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AETitle", DbType="VarChar(50)")]
		public string AETitle
		{
			get
			{
				return this._AETitle;
			}
			set
			{
				if ((this._AETitle != value))
				{
					this.SendPropertyChanging();
					this._AETitle = value;
					this.SendPropertyChanged("AETitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hostname", DbType="VarChar(50)")]
		public string Hostname
		{
			get
			{
				return this._Hostname;
			}
			set
			{
				if ((this._Hostname != value))
				{
					this.SendPropertyChanging();
					this._Hostname = value;
					this.SendPropertyChanged("Hostname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port", DbType="Int")]
		public System.Nullable<int> Port
		{
			get
			{
				return this._Port;
			}
			set
			{
				if ((this._Port != value))
				{
					this.SendPropertyChanging();
					this._Port = value;
					this.SendPropertyChanged("Port");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit")]
		public System.Nullable<bool> IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigXML", DbType="NVarChar(MAX)")]
		public string ConfigXML
		{
			get
			{
				return this._ConfigXML;
			}
			set
			{
				if ((this._ConfigXML != value))
				{
					this.SendPropertyChanging();
					this._ConfigXML = value;
					this.SendPropertyChanged("ConfigXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrinterType", DbType="Int")]
		public System.Nullable<int> PrinterType
		{
			get
			{
				return this._PrinterType;
			}
			set
			{
				if ((this._PrinterType != value))
				{
					this.SendPropertyChanging();
					this._PrinterType = value;
					this.SendPropertyChanged("PrinterType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50)")]
		public string GatewayDBID
		{
			get
			{
				return this._GatewayDBID;
			}
			set
			{
				if ((this._GatewayDBID != value))
				{
					// Keeps the column and the reference from disagreeing: once a Gateway is
					// loaded or assigned, a different key here throws
					// ForeignKeyReferenceAlreadyHasValueException, so moving to another gateway
					// must go through the Gateway property. Writing the same value is still
					// allowed because the equality test above returns first.
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
				}
			}
		}
		
		/// <summary>
		/// DBID, not UID, is the primary key the DataContext uses to identify this row, so it must
		/// be non-null before insert.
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
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayPrinterTarget", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true)]
		public Gateway Gateway
		{
			get
			{
				return this._Gateway.Entity;
			}
			set
			{
				Gateway previousValue = this._Gateway.Entity;
				// The second test lets an assignment run even when it matches the current
				// reference if nothing was loaded yet, so assigning null on a fresh object still
				// marks the reference assigned and clears GatewayDBID.
				if (((previousValue != value) 
							|| (this._Gateway.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if the removal calls
						// back into this setter with null, previousValue is already null and the
						// reference counts as assigned, so the guard skips the nested call instead
						// of recursing.
						this._Gateway.Entity = null;
						previousValue.GatewayPrinterTargets.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.GatewayPrinterTargets.Add(this);
						// Written to the field directly, which bypasses the lock in the
						// GatewayDBID setter; e.g. a gateway whose GatewayDBID is "G1" leaves this
						// row's GatewayDBID as "G1", with no separate GatewayDBID change event.
						this._GatewayDBID = value.GatewayDBID;
					}
					else
					{
						this._GatewayDBID = default(string);
					}
					this.SendPropertyChanged("Gateway");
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
	}
}
