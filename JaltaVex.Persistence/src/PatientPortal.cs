/*
 * Maps a row of dbo.PatientPortal to a LINQ to SQL entity keyed by PatientDBID, with columns such
 * as UserName, PasswordHash, EmailedToken, AuthCode, AccountStatus and the notification switches.
 * It also carries three associations: a one-to-one Patient reference sharing that key, an Org
 * reference through OrgId, and a set of PatientPortalLinkedRecord rows whose
 * MainPatientPortalAccountDBID equals this PatientDBID. The reference setters keep both ends
 * consistent by updating the other entity's back-pointer and copying its key into the foreign-key
 * field. The raw key setters refuse changes once the matching reference is loaded or assigned.
 * Every change raises PropertyChanging before the write and PropertyChanged after it, so an
 * attached DataContext can track it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientPortal")]
	public class PatientPortal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared args object with an empty name is reused for every PropertyChanging event, so
		/// no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PatientDBID;
		
		private Binary _PortalData;
		
		private System.DateTime _TimeCreated;
		
		private string _UserName;
		
		private string _PasswordHash;
		
		private string _PasswordSalt;
		
		private string _EmailedToken;
		
		private System.Nullable<System.DateTime> _TimeTokenEmailed;
		
		private string _AuthCode;
		
		private System.Nullable<System.DateTime> _TimeTokenValidated;
		
		private int _LoginAttemptsRemaining;
		
		private bool _IsArchived;
		
		private System.Nullable<System.DateTime> _LastLoggedInTime;
		
		private string _PasswordResetToken;
		
		private string _OrgId;
		
		private string _UICulture;
		
		private short _AccountStatus;
		
		private System.Nullable<System.DateTime> _TimeAccountValidated;
		
		private System.Nullable<System.DateTime> _LastSentReportNotificationTime;
		
		private bool _EnableEmailReportNotification;
		
		private bool _EnableSMSReportNotification;
		
		/// <summary>
		/// EntitySet and EntityRef hold the associated rows and load them from the database on
		/// first access when the object came from a DataContext.
		/// </summary>
		private EntitySet<PatientPortalLinkedRecord> _PatientPortalLinkedRecords;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<Patient> _Patient;

		public PatientPortal()
		{
			// The set gets attach and detach callbacks, so adding a record to
			// PatientPortalLinkedRecords points that record at this object and removing one points
			// it at null. Both EntityRef fields start with no loaded or assigned value, which is
			// what allows PatientDBID and OrgId to be set directly on a new object.
			this._PatientPortalLinkedRecords = new EntitySet<PatientPortalLinkedRecord>(new Action<PatientPortalLinkedRecord>(this.attach_PatientPortalLinkedRecords), new Action<PatientPortalLinkedRecord>(this.detach_PatientPortalLinkedRecords));
			this._Org = default(EntityRef<Org>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// PatientDBID is the primary key, is not generated by the database, and is also the
		/// foreign key to Patient. The value must therefore be supplied before insert, either here
		/// or by assigning Patient.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PatientDBID
		{
			get
			{
				return this._PatientDBID;
			}
			set
			{
				if ((this._PatientDBID != value))
				{
					// Once Patient is loaded or assigned, a new raw key would disagree with the
					// referenced Patient, so this throws
					// ForeignKeyReferenceAlreadyHasValueException. In that state, change the
					// Patient property instead.
					if (this._Patient.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PatientDBID = value;
					this.SendPropertyChanged("PatientDBID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this VarBinary(MAX) column out of the optimistic concurrency
		/// check, so updates to other columns do not compare the stored binary value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary PortalData
		{
			get
			{
				return this._PortalData;
			}
			set
			{
				if ((this._PortalData != value))
				{
					this.SendPropertyChanging();
					this._PortalData = value;
					this.SendPropertyChanged("PortalData");
				}
			}
		}
		
		/// <summary>
		/// TimeCreated is a non-nullable DateTime, so an unset new object holds DateTime.MinValue.
		/// That value lies below the range of the SQL DateTime type, so it must be set before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime NOT NULL")]
		public System.DateTime TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
				if ((this._TimeCreated != value))
				{
					this.SendPropertyChanging();
					this._TimeCreated = value;
					this.SendPropertyChanged("TimeCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(254)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordHash", DbType="VarChar(50)")]
		public string PasswordHash
		{
			get
			{
				return this._PasswordHash;
			}
			set
			{
				if ((this._PasswordHash != value))
				{
					this.SendPropertyChanging();
					this._PasswordHash = value;
					this.SendPropertyChanged("PasswordHash");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordSalt", DbType="VarChar(10)")]
		public string PasswordSalt
		{
			get
			{
				return this._PasswordSalt;
			}
			set
			{
				if ((this._PasswordSalt != value))
				{
					this.SendPropertyChanging();
					this._PasswordSalt = value;
					this.SendPropertyChanged("PasswordSalt");
				}
			}
		}
		
		/// <summary>
		/// Char(32) is fixed-length, so a shorter value is read back from SQL Server padded with
		/// trailing spaces. The same applies to AuthCode as Char(6) and PasswordResetToken as
		/// Char(32).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailedToken", DbType="Char(32)")]
		public string EmailedToken
		{
			get
			{
				return this._EmailedToken;
			}
			set
			{
				if ((this._EmailedToken != value))
				{
					this.SendPropertyChanging();
					this._EmailedToken = value;
					this.SendPropertyChanged("EmailedToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeTokenEmailed", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeTokenEmailed
		{
			get
			{
				return this._TimeTokenEmailed;
			}
			set
			{
				if ((this._TimeTokenEmailed != value))
				{
					this.SendPropertyChanging();
					this._TimeTokenEmailed = value;
					this.SendPropertyChanged("TimeTokenEmailed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthCode", DbType="Char(6)")]
		public string AuthCode
		{
			get
			{
				return this._AuthCode;
			}
			set
			{
				if ((this._AuthCode != value))
				{
					this.SendPropertyChanging();
					this._AuthCode = value;
					this.SendPropertyChanged("AuthCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeTokenValidated", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeTokenValidated
		{
			get
			{
				return this._TimeTokenValidated;
			}
			set
			{
				if ((this._TimeTokenValidated != value))
				{
					this.SendPropertyChanging();
					this._TimeTokenValidated = value;
					this.SendPropertyChanged("TimeTokenValidated");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any int, including zero or negative values; nothing in this class
		/// decrements, resets or bounds it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginAttemptsRemaining", DbType="Int NOT NULL")]
		public int LoginAttemptsRemaining
		{
			get
			{
				return this._LoginAttemptsRemaining;
			}
			set
			{
				if ((this._LoginAttemptsRemaining != value))
				{
					this.SendPropertyChanging();
					this._LoginAttemptsRemaining = value;
					this.SendPropertyChanged("LoginAttemptsRemaining");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoggedInTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastLoggedInTime
		{
			get
			{
				return this._LastLoggedInTime;
			}
			set
			{
				if ((this._LastLoggedInTime != value))
				{
					this.SendPropertyChanging();
					this._LastLoggedInTime = value;
					this.SendPropertyChanged("LastLoggedInTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordResetToken", DbType="Char(32)")]
		public string PasswordResetToken
		{
			get
			{
				return this._PasswordResetToken;
			}
			set
			{
				if ((this._PasswordResetToken != value))
				{
					this.SendPropertyChanging();
					this._PasswordResetToken = value;
					this.SendPropertyChanged("PasswordResetToken");
				}
			}
		}
		
		/// <summary>
		/// OrgId is both a NOT NULL column and the foreign key to Org, so it follows the same rule
		/// as PatientDBID.
		/// </summary>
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
					// Throws when Org is already loaded or assigned, because the raw key would
					// then disagree with the referenced Org; assign Org instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UICulture", DbType="VarChar(10)")]
		public string UICulture
		{
			get
			{
				return this._UICulture;
			}
			set
			{
				if ((this._UICulture != value))
				{
					this.SendPropertyChanging();
					this._UICulture = value;
					this.SendPropertyChanged("UICulture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountStatus", DbType="SmallInt NOT NULL")]
		public short AccountStatus
		{
			get
			{
				return this._AccountStatus;
			}
			set
			{
				if ((this._AccountStatus != value))
				{
					this.SendPropertyChanging();
					this._AccountStatus = value;
					this.SendPropertyChanged("AccountStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeAccountValidated", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeAccountValidated
		{
			get
			{
				return this._TimeAccountValidated;
			}
			set
			{
				if ((this._TimeAccountValidated != value))
				{
					this.SendPropertyChanging();
					this._TimeAccountValidated = value;
					this.SendPropertyChanged("TimeAccountValidated");
				}
			}
		}
		
		/// <summary>
		/// This column alone uses DateTime2, so it keeps that type's wider range and finer
		/// precision, unlike the other DateTime timestamps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSentReportNotificationTime", DbType="DateTime2")]
		public System.Nullable<System.DateTime> LastSentReportNotificationTime
		{
			get
			{
				return this._LastSentReportNotificationTime;
			}
			set
			{
				if ((this._LastSentReportNotificationTime != value))
				{
					this.SendPropertyChanging();
					this._LastSentReportNotificationTime = value;
					this.SendPropertyChanged("LastSentReportNotificationTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableEmailReportNotification", DbType="Bit NOT NULL")]
		public bool EnableEmailReportNotification
		{
			get
			{
				return this._EnableEmailReportNotification;
			}
			set
			{
				if ((this._EnableEmailReportNotification != value))
				{
					this.SendPropertyChanging();
					this._EnableEmailReportNotification = value;
					this.SendPropertyChanged("EnableEmailReportNotification");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableSMSReportNotification", DbType="Bit NOT NULL")]
		public bool EnableSMSReportNotification
		{
			get
			{
				return this._EnableSMSReportNotification;
			}
			set
			{
				if ((this._EnableSMSReportNotification != value))
				{
					this.SendPropertyChanging();
					this._EnableSMSReportNotification = value;
					this.SendPropertyChanged("EnableSMSReportNotification");
				}
			}
		}
		
		/// <summary>
		/// The getter always returns the EntitySet created in the constructor. The setter calls
		/// Assign, which changes that set's contents to those of value instead of replacing the
		/// field, so the attach and detach callbacks run for records that enter or leave it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PatientPortal_PatientPortalLinkedRecord", Storage="_PatientPortalLinkedRecords", ThisKey="PatientDBID", OtherKey="MainPatientPortalAccountDBID")]
		public EntitySet<PatientPortalLinkedRecord> PatientPortalLinkedRecords
		{
			get
			{
				return this._PatientPortalLinkedRecords;
			}
			set
			{
				this._PatientPortalLinkedRecords.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_PatientPortal", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The test also passes when the reference was never loaded or assigned. As a
				// result, assigning null to an untouched Org still counts as an assignment and
				// blocks later direct OrgId changes.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old Org's PatientPortals.Remove runs. If
						// that removal leads back into this setter, previousValue is then null and
						// the old Org is not visited again.
						this._Org.Entity = null;
						previousValue.PatientPortals.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.PatientPortals.Add(this);
						// The key is written to the field rather than through the OrgId setter,
						// which would throw now that the reference is assigned. Assigning an Org
						// whose OrgId is X therefore leaves OrgId equal to X.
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
		
		/// <summary>
		/// With DeleteOnNull, setting Patient to null makes the DataContext delete this
		/// PatientPortal row at SubmitChanges instead of updating it. DeleteRule records the
		/// database's cascade behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientPortal", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Patient Patient
		{
			get
			{
				return this._Patient.Entity;
			}
			set
			{
				Patient previousValue = this._Patient.Entity;
				if (((previousValue != value) 
							|| (this._Patient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Patient.Entity = null;
						// Patient holds a single PatientPortal, so the old patient's back-pointer
						// is cleared and the new patient's is set to this object, keeping the link
						// one-to-one.
						previousValue.PatientPortal = null;
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientPortal = this;
						// Because PatientDBID is also this row's primary key, assigning a
						// different Patient changes the identity of the row.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						// With no Patient, the key falls back to 0.
						this._PatientDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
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
		/// SendPropertyChanging runs first so this entity is reported as changing. The record's
		/// PatientPortal is then set to this, tying the record to this account.
		/// </summary>
		private void attach_PatientPortalLinkedRecords(PatientPortalLinkedRecord entity)
		{
			this.SendPropertyChanging();
			entity.PatientPortal = this;
		}
		
		/// <summary>
		/// This mirrors attach: the record's PatientPortal is set to null when it leaves the set.
		/// </summary>
		private void detach_PatientPortalLinkedRecords(PatientPortalLinkedRecord entity)
		{
			this.SendPropertyChanging();
			entity.PatientPortal = null;
		}
	}
}
#pragma warning restore 1591
