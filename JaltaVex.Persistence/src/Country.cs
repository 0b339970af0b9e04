/*
 * Maps rows of the dbo.Countries table, keyed by a two-character code, to objects for LINQ to SQL,
 * including the one-to-many link to PatientAddress rows with matching CountryCode. Property
 * setters raise a changing event before writing and a changed event after it, so a listening data
 * context can track edits. The EntitySet callbacks keep each address's Country reference in step
 * with its membership in this country's collection.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;



namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Countries")]
    public class Country : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _CountryCode;

        private EntitySet<PatientAddress> _PatientAddresses;
        public Country()
        {
            // The two callbacks run when an address is added to or removed from the set.
            _PatientAddresses = new EntitySet<PatientAddress>(new Action<PatientAddress>(attach_PatientAddresses), new Action<PatientAddress>(detach_PatientAddresses));
        }
        #region Parameterization properties

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCode", DbType = "Char(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                // Assigning the current value again raises no events and changes nothing.
                if (_CountryCode != (value))
                {
                    SendPropertyChanging();
                    _CountryCode = value;
                    SendPropertyChanged("CountryCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Country_PatientAddress", Storage = "_PatientAddresses", ThisKey = "CountryCode", OtherKey = "CountryCode")]
        public EntitySet<PatientAddress> PatientAddresses
        {
            get
            {
                return _PatientAddresses;
            }
            set
            {
                // Assign copies the given items into the existing set instead of replacing the
                // field, so the attach and detach callbacks stay wired.
                _PatientAddresses.Assign(value);
            }
        }
        #endregion

        #region Change-Notification Pattern Implementation
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // One shared argument with an empty property name serves every changing
                // notification.
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private void attach_PatientAddresses(PatientAddress entity)
        {
            SendPropertyChanging();
            // Points the newly added address back at this country.
            entity.Country = this;
        }

        private void detach_PatientAddresses(PatientAddress entity)
        {
            SendPropertyChanging();
            // Clears the removed address's link to this country.
            entity.Country = null;
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
