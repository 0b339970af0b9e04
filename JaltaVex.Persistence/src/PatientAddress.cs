/*
 * Maps one row of dbo.PatientAddress to an object that LINQ to SQL can track and save. Each mapped
 * setter skips equal values, raises PropertyChanging before it stores the new value and
 * PropertyChanged after. Listeners therefore see the old value first. The foreign key fields
 * PatientDBID and CountryCode are kept in step with the Patient and Country references. The
 * reference setters write those key fields directly. The key setters refuse to run once the
 * matching reference is loaded or assigned. The reference setters also move this object between
 * the parents' PatientAddresses collections.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Data.Linq;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.PatientAddress")]
	public class PatientAddress :INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is reused for every PropertyChanging raise, because it carries only an
		/// empty property name and no per-call state.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private long _PatientAddressDBID;
		private long _PatientDBID;
		private string _Label;
		private string _Address1;
		private string _Address2;
		private string _City;
		private string _Postcode;
		private string _CountryCode;
		private bool _IsArchived;
		private string _County;
		private string _State;
		private EntityRef<Country> _Country;
		private EntityRef<Patient> _Patient;
		public PatientAddress()
		{
			// Both references start empty and count as neither loaded nor assigned until a query
			// fills them or the Country or Patient setter runs.
			_Country = default(EntityRef<Country>);
			_Patient = default(EntityRef<Patient>);
		}
		/// <summary>
		/// This is the database identity key. With IsDbGenerated and AutoSync.OnInsert, the value
		/// the database generates is written back after insert, so a new object can leave it at 0.
		/// </summary>
		[Column(Storage = "_PatientAddressDBID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public long PatientAddressDBID
		{
			get { return this._PatientAddressDBID; }
			set
			{
				if (this._PatientAddressDBID != value)
				{
					this.SendPropertyChanging();
					this._PatientAddressDBID = value;
					this.SendPropertyChanged("PatientAddressDBID");
				}
			}
		}
		[Column(Storage = "_PatientDBID", DbType = "BigInt NOT NULL")]
		public long PatientDBID
		{
			get { return this._PatientDBID; }
			set
			{
				if (this._PatientDBID != value)
				{
					// Once Patient is loaded or assigned, the key may only change through the
					// Patient setter. Changing the raw key here would make the two disagree, so
					// the setter throws.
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
		/// This setter accepts null, but the column is NOT NULL, so a null Label can only fail when
		/// the row is saved.
		/// </summary>
		[Column(Storage = "_Label", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
		public string Label
		{
			get { return this._Label; }
			set
			{
				if (this._Label != value)
				{
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
				}
			}
		}
		[Column(Storage = "_Address1", DbType = "VarChar(50)")]
		public string Address1
		{
			get { return this._Address1; }
			set
			{
				if (this._Address1 != value)
				{
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
				}
			}
		}
		[Column(Storage = "_Address2", DbType = "VarChar(50)")]
		public string Address2
		{
			get { return this._Address2; }
			set
			{
				if (this._Address2 != value)
				{
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
				}
			}
		}
		[Column(Storage = "_City", DbType = "VarChar(50)")]
		public string City
		{
			get { return this._City; }
			set
			{
				if (this._City != value)
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		[Column(Storage = "_Postcode", DbType = "VarChar(20)")]
		public string Postcode
		{
			get { return this._Postcode; }
			set
			{
				if (this._Postcode != value)
				{
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
				}
			}
		}
		[Column(Storage = "_CountryCode", DbType = "Char(2)")]
		public string CountryCode
		{
			get { return this._CountryCode; }
			set
			{
				if (this._CountryCode != value)
				{
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}
		[Column(Storage = "_IsArchived", DbType = "Bit NOT NULL")]
		public bool IsArchived
		{
			get { return this._IsArchived; }
			set
			{
				if (this._IsArchived != value)
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		[Column(Storage = "_County", DbType = "VarChar(50)")]
		public string County
		{
			get { return this._County; }
			set
			{
				if (this._County != value)
				{
					this.SendPropertyChanging();
					this._County = value;
					this.SendPropertyChanged("County");
				}
			}
		}
		[Column(Storage = "_State", DbType = "VarChar(50)")]
		public string State
		{
			get { return this._State; }
			set
			{
				if (this._State != value)
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		[Association(Name = "Country_PatientAddress", Storage = "_Country", ThisKey = "CountryCode", OtherKey = "CountryCode", IsForeignKey = true)]
		public Country Country
		{
			get { return this._Country.Entity; }
			set
			{
				Country previousValue = this._Country.Entity;
				// The setter runs on a real change, or on the first set even when the value
				// matches. Setting null the first time therefore still marks the reference as
				// assigned and blocks later CountryCode writes.
				if (((previousValue != value) || (this._Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If Remove leads back into this
						// setter with null, the reference is already null and assigned, so the
						// condition is false and nothing repeats.
						this._Country.Entity = null;
						previousValue.PatientAddresses.Remove(this);
					}
					this._Country.Entity = value;
					if ((value != null))
					{
						value.PatientAddresses.Add(this);
						// This writes the field rather than CountryCode, because that setter would
						// throw now that the reference is assigned. No separate CountryCode change
						// event is raised.
						this._CountryCode = value.CountryCode;
					}
					else
					{
						this._CountryCode = default(string);
					}
					this.SendPropertyChanged("Country");
				}
			}
		}
		[Association(Name = "Patient_PatientAddress", Storage = "_Patient", ThisKey = "PatientDBID", OtherKey = "PatientDBID", IsForeignKey = true)]
		public Patient Patient
		{
			get { return this._Patient.Entity; }
			set
			{
				Patient previousValue = this._Patient.Entity;
				// This follows the same flow as Country: leave the old patient's PatientAddresses,
				// join the new one's, then copy its PatientDBID.
				if (((previousValue != value) || (this._Patient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Patient.Entity = null;
						previousValue.PatientAddresses.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientAddresses.Add(this);
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						// Without a patient the key falls back to 0. For example, Patient = p (id
						// 42) followed by Patient = null leaves PatientDBID at 0.
						this._PatientDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is called before every field write, including in both reference setters before any
		/// collection is touched.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// The reference setters report only the reference name, not the key field they also
		/// changed.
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
