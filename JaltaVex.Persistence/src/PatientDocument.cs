/*
 * Maps one row of dbo.PatientDocument for LINQ to SQL. The row holds a file name and path, two
 * timestamps, a description, a portal visibility flag, a source code and a type, tied to a Patient
 * through PatientDBID. The database generates the identity key on insert. Each setter raises
 * PropertyChanging before the write and PropertyChanged after it, and only when the value actually
 * differs. Assigning Patient copies that patient's key into PatientDBID and keeps
 * Patient.PatientDocuments in step. After that, PatientDBID can no longer be set directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientDocument")]
	public class PatientDocument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single args object with an empty name, shared by all instances. Listeners are told a
		/// change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PatientDocumentDBID;
		
		private string _DocID;
		
		private long _PatientDBID;
		
		private string _FileName;
		
		private string _FilePath;
		
		private System.DateTime _InsertedDate;
		
		private System.DateTime _DocCreatedDate;
		
		private string _Description;
		
		private bool _VisibleInHealthPortal;
		
		private byte _Source;
		
		private string _Type;
		
		private EntityRef<Patient> _Patient;
		
		public PatientDocument()
		{
			// Patient starts neither loaded nor assigned, so PatientDBID can be set freely until a
			// Patient is attached.
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database fills this identity column, and
		/// LINQ to SQL reads the value back into the field after the insert. A new instance
		/// therefore carries 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDocumentDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTI" +
			"TY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PatientDocumentDBID
		{
			get
			{
				return this._PatientDocumentDBID;
			}
			set
			{
				if ((this._PatientDocumentDBID != value))
				{
					this.SendPropertyChanging();
					this._PatientDocumentDBID = value;
					this.SendPropertyChanged("PatientDocumentDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string DocID
		{
			get
			{
				return this._DocID;
			}
			set
			{
				if ((this._DocID != value))
				{
					this.SendPropertyChanging();
					this._DocID = value;
					this.SendPropertyChanged("DocID");
				}
			}
		}
		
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
					// A loaded or assigned Patient owns this key. Changing the key directly would
					// contradict that reference, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Reassign Patient instead.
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
		/// NVarChar(1000) stores Unicode, while FilePath below is VarChar(500) and non-Unicode.
		/// Characters outside the server code page may not survive a round trip through FilePath.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertedDate", DbType="DateTime NOT NULL")]
		public System.DateTime InsertedDate
		{
			get
			{
				return this._InsertedDate;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind, so setting a value with the
				// same ticks but a different Kind raises no events. An unset field holds
				// DateTime.MinValue, which lies outside the SQL DateTime range.
				if ((this._InsertedDate != value))
				{
					this.SendPropertyChanging();
					this._InsertedDate = value;
					this.SendPropertyChanged("InsertedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocCreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime DocCreatedDate
		{
			get
			{
				return this._DocCreatedDate;
			}
			set
			{
				if ((this._DocCreatedDate != value))
				{
					this.SendPropertyChanging();
					this._DocCreatedDate = value;
					this.SendPropertyChanged("DocCreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(200)")]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisibleInHealthPortal", DbType="Bit NOT NULL")]
		public bool VisibleInHealthPortal
		{
			get
			{
				return this._VisibleInHealthPortal;
			}
			set
			{
				if ((this._VisibleInHealthPortal != value))
				{
					this.SendPropertyChanging();
					this._VisibleInHealthPortal = value;
					this.SendPropertyChanged("VisibleInHealthPortal");
				}
			}
		}
		
		/// <summary>
		/// TinyInt and byte share the range 0 to 255, so every byte value fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="TinyInt NOT NULL")]
		public byte Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientDocument", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
		public Patient Patient
		{
			get
			{
				return this._Patient.Entity;
			}
			set
			{
				Patient previousValue = this._Patient.Entity;
				// The block also runs when the reference was never loaded or assigned, so a first
				// assignment of null still goes through.
				if (((previousValue != value) 
							|| (this._Patient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this document leaves the old patient's
						// PatientDocuments, so this side already reads as detached during that
						// removal.
						this._Patient.Entity = null;
						previousValue.PatientDocuments.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientDocuments.Add(this);
						// Example: assigning a Patient with PatientDBID 42 adds this document to
						// its PatientDocuments and sets _PatientDBID to 42. The field is written
						// directly, because the guarded setter would throw. Assigning null resets
						// the field to 0.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						this._PatientDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before every write, so a change tracker can record the old values first.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
