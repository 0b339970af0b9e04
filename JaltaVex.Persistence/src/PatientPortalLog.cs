/*
 * Maps one row of dbo.PatientPortalLog for LINQ to SQL: an event record for a patient within an
 * organisation, with a type code, a time, a user name and optional study, appointment, linked
 * patient and free-text details. Related rows are referenced only by raw ids, and no EntityRef or
 * association is declared. As a result, no setter has a foreign-key guard, and nothing here loads
 * related objects or keeps them in step. Every setter raises PropertyChanging before and
 * PropertyChanged after its write, and only when the value changes.
 */
namespace JaltaVex.Persistence
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientPortalLog")]
    public class PatientPortalLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging event, so listeners are told a change is coming but not
        /// which property; the name is only given with PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _PatientPortalLogDBID;
        
        private string _OrgId;
        
        private long _PatientDBID;
        
        private short _EventType;
        
        private System.DateTime _EventTime;
        
        private string _UserName;
        
        private System.Nullable<long> _StudyDBID;
        
        private System.Nullable<long> _AppointmentDBID;
        
        private string _AdditionalInfo;
        
        private System.Nullable<long> _LinkedPatientDBID;
    
		public PatientPortalLog()
		{
		}
		
		/// <summary>
		/// IDENTITY key; AutoSync.OnInsert copies the value assigned by the database back after an
		/// insert, so a new log entry reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientPortalLogDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PatientPortalLogDBID
		{
			get
			{
				return this._PatientPortalLogDBID;
			}
			set
			{
				if ((this._PatientPortalLogDBID != value))
				{
                    this.SendPropertyChanging();
					this._PatientPortalLogDBID = value;
                    this.SendPropertyChanged("PatientPortalLogDBID");
				}
			}
		}
		
		/// <summary>
		/// OrgId here carries no association, so unlike entities that have an Org reference it may
		/// be changed at any time and never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)", CanBeNull=false)]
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
                    this.SendPropertyChanging();
					this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// A plain non-null number with no related object kept; a new entry holds 0 until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", DbType="BigInt NOT NULL")]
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
                    this.SendPropertyChanging();
					this._PatientDBID = value;
                    this.SendPropertyChanged("PatientDBID");
				}
			}
		}
		
		/// <summary>
		/// The event code is stored as given; neither its range nor its meaning is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventType", DbType="SmallInt NOT NULL")]
		public short EventType
		{
			get
			{
				return this._EventType;
			}
			set
			{
				if ((this._EventType != value))
				{
                    this.SendPropertyChanging();
					this._EventType = value;
                    this.SendPropertyChanged("EventType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTime", DbType="DateTime NOT NULL")]
		public System.DateTime EventTime
		{
			get
			{
				return this._EventTime;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind, for example Local instead of Utc, counts as no change and raises
				// no event.
				if ((this._EventTime != value))
				{
                    this.SendPropertyChanging();
					this._EventTime = value;
                    this.SendPropertyChanged("EventTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// Nullable column; the setter does not check the 100-character limit, which is
				// left to the database.
				if ((this._UserName != value))
				{
                    this.SendPropertyChanging();
					this._UserName = value;
                    this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// The three optional ids use Nullable comparison: setting null over null is no change,
		/// while 5 to null or null to 5 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt")]
		public System.Nullable<long> StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
                    this.SendPropertyChanging();
					this._StudyDBID = value;
                    this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt")]
		public System.Nullable<long> AppointmentDBID
		{
			get
			{
				return this._AppointmentDBID;
			}
			set
			{
				if ((this._AppointmentDBID != value))
				{
                    this.SendPropertyChanging();
					this._AppointmentDBID = value;
                    this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar so Unicode text is kept, unlike the VarChar user name; the
		/// 500-character limit is not enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalInfo", DbType="NVarChar(500)")]
		public string AdditionalInfo
		{
			get
			{
				return this._AdditionalInfo;
			}
			set
			{
				if ((this._AdditionalInfo != value))
				{
                    this.SendPropertyChanging();
					this._AdditionalInfo = value;
                    this.SendPropertyChanged("AdditionalInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedPatientDBID", DbType="BigInt")]
		public System.Nullable<long> LinkedPatientDBID
		{
			get
			{
				return this._LinkedPatientDBID;
			}
			set
			{
				if ((this._LinkedPatientDBID != value))
				{
                    this.SendPropertyChanging();
					this._LinkedPatientDBID = value;
                    this.SendPropertyChanged("LinkedPatientDBID");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers before raising, so with no listeners attached every setter only
        /// writes its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
