/*
 * Maps one stored HL7 message text belonging to a Gateway, in the GatewayHL7Messages table, for
 * LINQ to SQL. The Gateway association setter keeps the EntityRef, the gateway's
 * GatewayHL7Messages collection and GatewayDBID in step, and GatewayDBID cannot be set directly
 * once the reference has a value. Each change raises PropertyChanging before and PropertyChanged
 * after the write.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GatewayHL7Messages")]
	public class GatewayHL7Message : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _GatewayDBID;
		
		private string _HL7Message;
		
		private EntityRef<Gateway> _Gateway;
		
		public GatewayHL7Message()
		{
			this._Gateway = default(EntityRef<Gateway>);
		}
		
		/// <summary>
		/// An identity column: the database picks the value, and AutoSync.OnInsert copies it back
		/// after insert, so a new unsaved message reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					// GatewayDBID is locked once the Gateway reference is loaded or assigned;
					// change the Gateway instead.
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
		/// Stored as VarChar(MAX), a non-Unicode column with no length cap.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7Message", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string HL7Message
		{
			get
			{
				return this._HL7Message;
			}
			set
			{
				if ((this._HL7Message != value))
				{
					this.SendPropertyChanging();
					this._HL7Message = value;
					this.SendPropertyChanged("HL7Message");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting Gateway to null deletes this message on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayHL7Message", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gateway.Entity = null;
						// The reference is emptied before Remove, so a callback that assigns null
						// stops at the change check above.
						previousValue.GatewayHL7Messages.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.GatewayHL7Messages.Add(this);
						// Copies the gateway's key straight into the field, without the lock check
						// or a GatewayDBID event.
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
#pragma warning restore 1591
