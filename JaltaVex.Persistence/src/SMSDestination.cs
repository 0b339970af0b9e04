/*
 * Maps one row of dbo.SMSDestinations to an object that LINQ to SQL can track, load and save.
 * Every column setter follows the same order: it skips an unchanged value, calls the partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls the
 * partial Changed hook. The SMSMessage reference and the SMSDBID key share state: once the
 * reference is loaded or assigned, the key can only change through the reference setter. The
 * PatientSMSDestinations set and each child's back-reference are kept in step through the attach
 * and detach callbacks.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SMSDestinations")]
	public partial class SMSDestination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _SMSDBID;
		
		private string _UserName;
		
		private string _OrgId;
		
		private string _MessageID;
		
		private string _CellNumber;
		
		private int _Status;
		
		private int _CostMultiplier;
		
		private EntitySet<PatientSMSDestination> _PatientSMSDestinations;
		
		private EntityRef<SMSMessage> _SMSMessage;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnDBIDChanging(long value);
    partial void OnDBIDChanged();
    partial void OnSMSDBIDChanging(long value);
    partial void OnSMSDBIDChanged();
    partial void OnUserNameChanging(string value);
    partial void OnUserNameChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnMessageIDChanging(string value);
    partial void OnMessageIDChanged();
    partial void OnCellNumberChanging(string value);
    partial void OnCellNumberChanged();
    partial void OnStatusChanging(int value);
    partial void OnStatusChanged();
    partial void OnCostMultiplierChanging(int value);
    partial void OnCostMultiplierChanged();
    partial void OnSMSMessageChanging(SMSMessage value);
    partial void OnSMSMessageChanged();
    #endregion
		
    public SMSDestination()
		{
			// These callbacks run when a child enters or leaves the set, so adding a
			// PatientSMSDestination here also points its SMSDestination back at this row.
			this._PatientSMSDestinations = new EntitySet<PatientSMSDestination>(new Action<PatientSMSDestination>(this.attach_PatientSMSDestinations), new Action<PatientSMSDestination>(this.detach_PatientSMSDestinations));
			this._SMSMessage = default(EntityRef<SMSMessage>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into _DBID
		/// after an insert, so a new object reads 0 until then.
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
					this.OnDBIDChanging(value);
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
					this.OnDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSDBID", DbType="BigInt NOT NULL")]
		public long SMSDBID
		{
			get
			{
				return this._SMSDBID;
			}
			set
			{
				if ((this._SMSDBID != value))
				{
					// Once the SMSMessage reference is loaded or assigned, changing only the raw
					// key would leave it naming a different message than the reference, so the
					// setter throws and the change must go through SMSMessage instead.
					if (this._SMSMessage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSMSDBIDChanging(value);
					// PropertyChanging is raised before the store so that a change tracker
					// listening to it can record the old value first.
					this.SendPropertyChanging();
					this._SMSDBID = value;
					this.SendPropertyChanged("SMSDBID");
					this.OnSMSDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String != compares contents rather than instances, so assigning an equal string
				// raises no events.
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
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
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageID", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string MessageID
		{
			get
			{
				return this._MessageID;
			}
			set
			{
				if ((this._MessageID != value))
				{
					this.OnMessageIDChanging(value);
					this.SendPropertyChanging();
					this._MessageID = value;
					this.SendPropertyChanged("MessageID");
					this.OnMessageIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellNumber", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CellNumber
		{
			get
			{
				return this._CellNumber;
			}
			set
			{
				if ((this._CellNumber != value))
				{
					this.OnCellNumberChanging(value);
					this.SendPropertyChanging();
					this._CellNumber = value;
					this.SendPropertyChanged("CellNumber");
					this.OnCellNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostMultiplier", DbType="Int NOT NULL")]
		public int CostMultiplier
		{
			get
			{
				return this._CostMultiplier;
			}
			set
			{
				if ((this._CostMultiplier != value))
				{
					this.OnCostMultiplierChanging(value);
					this.SendPropertyChanging();
					this._CostMultiplier = value;
					this.SendPropertyChanged("CostMultiplier");
					this.OnCostMultiplierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SMSDestination_PatientSMSDestination", Storage="_PatientSMSDestinations", ThisKey="DBID", OtherKey="SMSDestinationDBID")]
		public EntitySet<PatientSMSDestination> PatientSMSDestinations
		{
			get
			{
				return this._PatientSMSDestinations;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor keep
				// firing.
				this._PatientSMSDestinations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SMSMessage_SMSDestination", Storage="_SMSMessage", ThisKey="SMSDBID", OtherKey="DBID", IsForeignKey=true)]
		public SMSMessage SMSMessage
		{
			get
			{
				return this._SMSMessage.Entity;
			}
			set
			{
				SMSMessage previousValue = this._SMSMessage.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity, for example setting null on a fresh object, so that the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._SMSMessage.HasLoadedOrAssignedValue == false)))
				{
					this.OnSMSMessageChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// message's collection, so a call back into this setter during that
						// removal finds no previous message and stops.
						this._SMSMessage.Entity = null;
						previousValue.SMSDestinations.Remove(this);
					}
					this._SMSMessage.Entity = value;
					if ((value != null))
					{
						value.SMSDestinations.Add(this);
						// The key is written to the field directly, bypassing the SMSDBID setter,
						// which would throw now that a reference is assigned. A message with DBID
						// 42 leaves SMSDBID at 42, and null resets it to 0.
						this._SMSDBID = value.DBID;
					}
					else
					{
						this._SMSDBID = default(long);
					}
					this.SendPropertyChanged("SMSMessage");
					this.OnSMSMessageChanged();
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
				// Unlike PropertyChanging, each changed event carries a new args object that names
				// the property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_PatientSMSDestinations(PatientSMSDestination entity)
		{
			// Raising PropertyChanging on this row tells a tracker that its set of children is
			// changing, before the child's back-reference is set.
			this.SendPropertyChanging();
			entity.SMSDestination = this;
		}
		
		private void detach_PatientSMSDestinations(PatientSMSDestination entity)
		{
			this.SendPropertyChanging();
			entity.SMSDestination = null;
		}
	}
}
#pragma warning restore 1591
