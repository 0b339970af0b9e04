/*
 * Maps rows of dbo.PatientDetails to objects for LINQ to SQL, holding optional demographic and
 * contact fields for one Patient. PatientDBID is both this row's primary key and the foreign key
 * to Patient. It is not generated by the database, so it comes either from a direct assignment
 * before Patient is set or from the Patient setter copying the patient's key. Every column setter
 * does nothing on an equal value. Otherwise it runs the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged, then runs the Changed hook. The
 * Patient setter keeps the one-to-one link by updating the patient's PatientDetail property on
 * both the old and new patient.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientDetails")]
    public partial class PatientDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared args object with an empty property name is passed with every
        /// PropertyChanging event, so those events never say which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _PatientDBID;

        private string _Race;

        private string _Ethnicity;

        private string _MaritalStatus;

        private string _PreferredLanguage;

        private string _Email;

        /// <summary>
        /// Three states: true, false, and null for unset; the same holds for NotifyBySMS.
        /// </summary>
        private System.Nullable<bool> _NotifyByEmail;

        private System.Nullable<bool> _NotifyBySMS;

        private string _AlternatePatientID;

        private System.Nullable<short> _AlternatePatientIDType;

        /// <summary>
        /// Empty until a Patient is loaded or assigned; once it has a value, PatientDBID can no
        /// longer be set directly.
        /// </summary>
        private EntityRef<Patient> _Patient;

        /// <summary>
        /// Partial hooks; calls to any hook without an implementing declaration are dropped, so
        /// they run only where another part of this partial class supplies a body.
        /// </summary>
        partial void OnCreated();
        partial void OnPatientDBIDChanging(long value);
        partial void OnPatientDBIDChanged();
        partial void OnRaceChanging(string value);
        partial void OnRaceChanged();
        partial void OnEthnicityChanging(string value);
        partial void OnEthnicityChanged();
        partial void OnMaritalStatusChanging(string value);
        partial void OnMaritalStatusChanged();
        partial void OnPreferredLanguageChanging(string value);
        partial void OnPreferredLanguageChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnNotifyByEmailChanging(System.Nullable<bool> value);
        partial void OnNotifyByEmailChanged();
        partial void OnNotifyBySMSChanging(System.Nullable<bool> value);
        partial void OnNotifyBySMSChanged();
        partial void OnAlternatePatientIDChanging(string value);
        partial void OnAlternatePatientIDChanged();
        partial void OnAlternatePatientIDTypeChanging(System.Nullable<short> value);
        partial void OnAlternatePatientIDTypeChanged();

        public PatientDetail()
        {
            this._Patient = default(EntityRef<Patient>);
            // Runs after the Patient reference is reset, so an implementation sees an unlinked
            // detail.
            OnCreated();
        }

        /// <summary>
        /// The key is not database-generated, so it must hold the patient's key before insert; a
        /// new object left unlinked keeps 0.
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
                // An equal value raises no events or hooks, so reassigning the current key leaves
                // the entity unchanged.
                if ((this._PatientDBID != value))
                {
                    // After Patient is loaded or assigned, the key follows that reference, so
                    // assigning a different id throws; reassign Patient instead.
                    if (this._Patient.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnPatientDBIDChanging(value);
                    this.SendPropertyChanging();
                    this._PatientDBID = value;
                    this.SendPropertyChanged("PatientDBID");
                    this.OnPatientDBIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Race", DbType="NVarChar(50)")]
        public string Race
        {
            get
            {
                return this._Race;
            }
            set
            {
                // String inequality compares contents, so an equal string is ignored, while a
                // change from null to an empty string raises events.
                if ((this._Race != value))
                {
                    this.OnRaceChanging(value);
                    this.SendPropertyChanging();
                    this._Race = value;
                    this.SendPropertyChanged("Race");
                    this.OnRaceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ethnicity", DbType="NVarChar(50)")]
        public string Ethnicity
        {
            get
            {
                return this._Ethnicity;
            }
            set
            {
                if ((this._Ethnicity != value))
                {
                    this.OnEthnicityChanging(value);
                    this.SendPropertyChanging();
                    this._Ethnicity = value;
                    this.SendPropertyChanged("Ethnicity");
                    this.OnEthnicityChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaritalStatus", DbType="NVarChar(50)")]
        public string MaritalStatus
        {
            get
            {
                return this._MaritalStatus;
            }
            set
            {
                if ((this._MaritalStatus != value))
                {
                    this.OnMaritalStatusChanging(value);
                    this.SendPropertyChanging();
                    this._MaritalStatus = value;
                    this.SendPropertyChanged("MaritalStatus");
                    this.OnMaritalStatusChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferredLanguage", DbType="NVarChar(50)")]
        public string PreferredLanguage
        {
            get
            {
                return this._PreferredLanguage;
            }
            set
            {
                if ((this._PreferredLanguage != value))
                {
                    this.OnPreferredLanguageChanging(value);
                    this.SendPropertyChanging();
                    this._PreferredLanguage = value;
                    this.SendPropertyChanged("PreferredLanguage");
                    this.OnPreferredLanguageChanged();
                }
            }
        }

        /// <summary>
        /// The NVarChar(254) length is only mapping information and is not checked in this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(254)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.OnEmailChanging(value);
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifyByEmail", DbType="Bit")]
        public System.Nullable<bool> NotifyByEmail
        {
            get
            {
                return this._NotifyByEmail;
            }
            set
            {
                // Nullable comparison treats null and false as different, so clearing a false
                // setting to null raises both events.
                if ((this._NotifyByEmail != value))
                {
                    this.OnNotifyByEmailChanging(value);
                    this.SendPropertyChanging();
                    this._NotifyByEmail = value;
                    this.SendPropertyChanged("NotifyByEmail");
                    this.OnNotifyByEmailChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifyBySMS", DbType="Bit")]
        public System.Nullable<bool> NotifyBySMS
        {
            get
            {
                return this._NotifyBySMS;
            }
            set
            {
                if ((this._NotifyBySMS != value))
                {
                    this.OnNotifyBySMSChanging(value);
                    this.SendPropertyChanging();
                    this._NotifyBySMS = value;
                    this.SendPropertyChanged("NotifyBySMS");
                    this.OnNotifyBySMSChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlternatePatientID", DbType="NVarChar(20)")]
        public string AlternatePatientID
        {
            get
            {
                return this._AlternatePatientID;
            }
            set
            {
                if ((this._AlternatePatientID != value))
                {
                    this.OnAlternatePatientIDChanging(value);
                    this.SendPropertyChanging();
                    this._AlternatePatientID = value;
                    this.SendPropertyChanged("AlternatePatientID");
                    this.OnAlternatePatientIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlternatePatientIDType", DbType="SmallInt")]
        public System.Nullable<short> AlternatePatientIDType
        {
            get
            {
                return this._AlternatePatientIDType;
            }
            set
            {
                // A change from null to 0 counts as a change, while reassigning the same short
                // does not.
                if ((this._AlternatePatientIDType != value))
                {
                    this.OnAlternatePatientIDTypeChanging(value);
                    this.SendPropertyChanging();
                    this._AlternatePatientIDType = value;
                    this.SendPropertyChanged("AlternatePatientIDType");
                    this.OnAlternatePatientIDTypeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientDetail", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
        public Patient Patient
        {
            get
            {
                return this._Patient.Entity;
            }
            set
            {
                Patient previousValue = this._Patient.Entity;
                // Also proceeds when the reference was never loaded or assigned, even for an equal
                // value such as null, so the reference becomes assigned and the key is written.
                if (((previousValue != value) 
                            || (this._Patient.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old patient is unlinked, so if that
                        // patient's setter calls back here with null, the equality check stops the
                        // recursion.
                        this._Patient.Entity = null;
                        previousValue.PatientDetail = null;
                    }
                    this._Patient.Entity = value;
                    if ((value != null))
                    {
                        // Sets the patient's side of the one-to-one link so that both objects
                        // point at each other.
                        value.PatientDetail = this;
                        // Writes the key field directly, because the PatientDBID setter would
                        // throw now that the reference has a value, and skips the PatientDBID
                        // hooks and events.
                        this._PatientDBID = value.PatientDBID;
                    }
                    else
                    {
                        // Unlinking the patient resets the key to 0, which no patient row is given
                        // by this code.
                        this._PatientDBID = default(long);
                    }
                    this.SendPropertyChanged("Patient");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so that a subclass can intercept every changing notification that the setters
        /// raise.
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
                // A new args object is created on each call, naming the property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
