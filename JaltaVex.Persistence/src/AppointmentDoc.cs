/*
 * Maps one row of dbo.AppointmentDocs for LINQ to SQL and reports every real change through
 * PropertyChanging (before) and PropertyChanged (after), so a DataContext can track edits. The
 * foreign-key columns OrgId/Type and AppointmentDBID are kept in step with the AppointmentDocType
 * and Appointment references. Once a reference has been loaded or assigned, setting those key
 * columns directly throws, so keys then change only through the reference. Each reference setter
 * also removes this document from the old parent's AppointmentDocs and adds it to the new one's.
 * The AppointmentDocsUsers set calls back into attach/detach to set or clear each child's
 * AppointmentDoc.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentDocs")]
	public class AppointmentDoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every SendPropertyChanging call, so PropertyChanging listeners always get an
		/// empty property name and cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _AppointmentDocDBID;

		private string _OrgId;

		private string _Type;

		private long _AppointmentDBID;

		private string _Name;

		private string _DocID;

		private System.DateTime _DateUploaded;

		private string _HiddenBy;

		private System.Nullable<System.DateTime> _TimeHidden;

		private bool _IsHL7;

		private string _UploadedBy;

		private string _ObservationIdentifier;

		private EntitySet<AppointmentDocsUser> _AppointmentDocsUsers;

		private EntityRef<AppointmentDocType> _AppointmentDocType;

		private EntityRef<Appointment> _Appointment;

		public AppointmentDoc()
		{
			// The two callbacks run when a user is added to or removed from the set: attach points
			// the user's AppointmentDoc at this document, and detach sets it to null.
			this._AppointmentDocsUsers = new EntitySet<AppointmentDocsUser>(new Action<AppointmentDocsUser>(this.attach_AppointmentDocsUsers), new Action<AppointmentDocsUser>(this.detach_AppointmentDocsUsers));
			// A default EntityRef has no loaded or assigned value, so the OrgId, Type and
			// AppointmentDBID setters accept values until a reference is set or loaded.
			this._AppointmentDocType = default(EntityRef<AppointmentDocType>);
			this._Appointment = default(EntityRef<Appointment>);
		}

		/// <summary>
		/// The database fills this identity key; AutoSync.OnInsert reads it back after the insert,
		/// so a new object holds 0 until its changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDocDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long AppointmentDocDBID
		{
			get
			{
				return this._AppointmentDocDBID;
			}
			set
			{
				// Assigning an equal value does nothing, so no events fire and no change is
				// recorded.
				if ((this._AppointmentDocDBID != value))
				{
					this.SendPropertyChanging();
					this._AppointmentDocDBID = value;
					this.SendPropertyChanged("AppointmentDocDBID");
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
					// Writing OrgId while the AppointmentDocType reference is held would let the
					// key and the reference disagree, so it throws; change AppointmentDocType
					// instead.
					if (this._AppointmentDocType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					if (this._AppointmentDocType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL")]
		public long AppointmentDBID
		{
			get
			{
				return this._AppointmentDBID;
			}
			set
			{
				if ((this._AppointmentDBID != value))
				{
					// Same rule as for OrgId: while an Appointment is held, change the Appointment
					// reference rather than this key.
					if (this._Appointment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppointmentDBID = value;
					this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUploaded", DbType="DateTime NOT NULL")]
		public System.DateTime DateUploaded
		{
			get
			{
				return this._DateUploaded;
			}
			set
			{
				if ((this._DateUploaded != value))
				{
					this.SendPropertyChanging();
					this._DateUploaded = value;
					this.SendPropertyChanged("DateUploaded");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HiddenBy", DbType="VarChar(100)")]
		public string HiddenBy
		{
			get
			{
				return this._HiddenBy;
			}
			set
			{
				if ((this._HiddenBy != value))
				{
					this.SendPropertyChanging();
					this._HiddenBy = value;
					this.SendPropertyChanged("HiddenBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeHidden", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeHidden
		{
			get
			{
				return this._TimeHidden;
			}
			set
			{
				// With nullable comparison, null to a date or a date to null counts as a change,
				// while null to null does not.
				if ((this._TimeHidden != value))
				{
					this.SendPropertyChanging();
					this._TimeHidden = value;
					this.SendPropertyChanged("TimeHidden");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHL7", DbType="Bit NOT NULL")]
		public bool IsHL7
		{
			get
			{
				return this._IsHL7;
			}
			set
			{
				if ((this._IsHL7 != value))
				{
					this.SendPropertyChanging();
					this._IsHL7 = value;
					this.SendPropertyChanged("IsHL7");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedBy", DbType="VarChar(100)")]
		public string UploadedBy
		{
			get
			{
				return this._UploadedBy;
			}
			set
			{
				if ((this._UploadedBy != value))
				{
					this.SendPropertyChanging();
					this._UploadedBy = value;
					this.SendPropertyChanged("UploadedBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObservationIdentifier", DbType="VarChar(50)")]
		public string ObservationIdentifier
		{
			get
			{
				return this._ObservationIdentifier;
			}
			set
			{
				if ((this._ObservationIdentifier != value))
				{
					this.SendPropertyChanging();
					this._ObservationIdentifier = value;
					this.SendPropertyChanged("ObservationIdentifier");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentDoc_AppointmentDocsUser", Storage="_AppointmentDocsUsers", ThisKey="AppointmentDocDBID", OtherKey="AppointmentDocDBID")]
		public EntitySet<AppointmentDocsUser> AppointmentDocsUsers
		{
			get
			{
				return this._AppointmentDocsUsers;
			}
			set
			{
				// Assign copies the contents into the existing EntitySet rather than replacing the
				// object, so the instance built in the constructor, with its attach and detach
				// callbacks, stays in place.
				this._AppointmentDocsUsers.Assign(value);
			}
		}

		/// <summary>
		/// A composite key: this document's OrgId and Type must both equal the same two columns on
		/// the AppointmentDocType row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentDocType_AppointmentDoc", Storage="_AppointmentDocType", ThisKey="OrgId,Type", OtherKey="OrgId,Type", IsForeignKey=true)]
		public AppointmentDocType AppointmentDocType
		{
			get
			{
				return this._AppointmentDocType.Entity;
			}
			set
			{
				AppointmentDocType previousValue = this._AppointmentDocType.Entity;
				// The setter also runs when the reference has never been loaded or assigned, so a
				// first assignment goes through even if it equals the current, empty value.
				if (((previousValue != value) 
							|| (this._AppointmentDocType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Removes this document from the old type's AppointmentDocs so the old parent
					// no longer lists it.
					if ((previousValue != null))
					{
						this._AppointmentDocType.Entity = null;
						previousValue.AppointmentDocs.Remove(this);
					}
					this._AppointmentDocType.Entity = value;
					if ((value != null))
					{
						value.AppointmentDocs.Add(this);
						// The key is written to the backing fields, bypassing the OrgId and Type
						// setters, which would throw now that the reference is assigned; no
						// separate OrgId or Type events fire.
						this._OrgId = value.OrgId;
						this._Type = value.Type;
					}
					else
					{
						// With no parent the composite key becomes null in both parts.
						this._OrgId = default(string);
						this._Type = default(string);
					}
					this.SendPropertyChanged("AppointmentDocType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentDoc", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true)]
		public Appointment Appointment
		{
			get
			{
				return this._Appointment.Entity;
			}
			set
			{
				Appointment previousValue = this._Appointment.Entity;
				if (((previousValue != value) 
							|| (this._Appointment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Appointment.Entity = null;
						// Removes this document from the old appointment's AppointmentDocs.
						previousValue.AppointmentDocs.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentDocs.Add(this);
						// For example, assigning an Appointment whose AppointmentDBID is 42 sets
						// the key to 42 without calling the throwing AppointmentDBID setter;
						// assigning null resets it to 0.
						this._AppointmentDBID = value.AppointmentDBID;
					}
					else
					{
						this._AppointmentDBID = default(long);
					}
					this.SendPropertyChanged("Appointment");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field is overwritten, so a change tracker can record the old state
		/// first.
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
				// Unlike the changing event, each call builds new args that carry the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_AppointmentDocsUsers(AppointmentDocsUser entity)
		{
			// Adding a user to the set counts as a change to this document, so it reports the
			// change before linking the user back.
			this.SendPropertyChanging();
			entity.AppointmentDoc = this;
		}

		private void detach_AppointmentDocsUsers(AppointmentDocsUser entity)
		{
			// Removing a user from the set counts as a change to this document; the user's
			// AppointmentDoc is then cleared.
			this.SendPropertyChanging();
			entity.AppointmentDoc = null;
		}
	}
}
