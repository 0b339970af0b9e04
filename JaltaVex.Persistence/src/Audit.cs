/*
 * Maps one row of the dbo.Audits table onto an object that a LINQ to SQL DataContext can query,
 * insert and track. Each column has a private field holding the value and a public property
 * carrying the column mapping. Every setter follows the same path: it ignores a value equal to the
 * current one, calls an optional partial hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged, and calls a second hook. The events let a change tracker record the old state
 * before the field is overwritten. The hooks let another part of this partial class react to
 * changes without editing the mapping code.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Audits")]
	public partial class Audit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn only that some property is about to change, not which one.
		/// Sharing it avoids one allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds the identity primary key. Because the column is database-generated and synced on
		/// insert, LINQ to SQL overwrites this with the key the database assigns when the row is
		/// inserted, so a value set beforehand is not what gets stored.
		/// </summary>
		private long _UID;

		/// <summary>
		/// A nullable field maps a column that allows NULL, and null in the field reads and writes
		/// NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _DateTime;

		private System.Nullable<int> _AuditLevel;

		private string _EventName;

		private string _Message;

		private string _AuditedBy;

		private string _EffectedUserName;

		private System.Nullable<long> _EffectedStudyDBID;

		private string _EffectedOrgID;

		private string _EffectedUserDetails;

		private string _EffectedStudyDetails;

		private string _EffectedOrgDetails;

		private System.Nullable<bool> _FilledDetails;

		private string _LongMessage;

		/// <summary>
		/// Holds the XML column as an element tree, with null for a NULL column.
		/// </summary>
		private System.Xml.Linq.XElement _XmlRequestMessage;

		private System.Nullable<long> _AffectedAppointmentDBID;

		private System.Nullable<long> _AffectedPatientDBID;

	#region Extensibility Method Definitions
	/// <summary>
	/// These partial hooks are optional. If no other part of the class supplies a body, C# removes
	/// the calls, so the setters cost nothing extra.
	/// </summary>
	partial void OnCreated();
	partial void OnUIDChanging(long value);
	partial void OnUIDChanged();
	partial void OnDateTimeChanging(System.Nullable<System.DateTime> value);
	partial void OnDateTimeChanged();
	partial void OnAuditLevelChanging(System.Nullable<int> value);
	partial void OnAuditLevelChanged();
	partial void OnEventNameChanging(string value);
	partial void OnEventNameChanged();
	partial void OnMessageChanging(string value);
	partial void OnMessageChanged();
	partial void OnAuditedByChanging(string value);
	partial void OnAuditedByChanged();
	partial void OnEffectedUserNameChanging(string value);
	partial void OnEffectedUserNameChanged();
	partial void OnEffectedStudyDBIDChanging(System.Nullable<long> value);
	partial void OnEffectedStudyDBIDChanged();
	partial void OnEffectedOrgIDChanging(string value);
	partial void OnEffectedOrgIDChanged();
	partial void OnEffectedUserDetailsChanging(string value);
	partial void OnEffectedUserDetailsChanged();
	partial void OnEffectedStudyDetailsChanging(string value);
	partial void OnEffectedStudyDetailsChanged();
	partial void OnEffectedOrgDetailsChanging(string value);
	partial void OnEffectedOrgDetailsChanged();
	partial void OnFilledDetailsChanging(System.Nullable<bool> value);
	partial void OnFilledDetailsChanged();
	partial void OnLongMessageChanging(string value);
	partial void OnLongMessageChanged();
	partial void OnXmlRequestMessageChanging(System.Xml.Linq.XElement value);
	partial void OnXmlRequestMessageChanged();
	partial void OnAffectedAppointmentDBIDChanging(System.Nullable<long> value);
	partial void OnAffectedAppointmentDBIDChanged();
	partial void OnAffectedPatientDBIDChanging(System.Nullable<long> value);
	partial void OnAffectedPatientDBIDChanged();
	#endregion

		public Audit()
		{
			// Lets another part of the partial class initialise new instances, including instances
			// LINQ to SQL builds when it reads rows.
			OnCreated();
		}

		/// <summary>
		/// Maps UID to a non-null bigint identity column that is the primary key. IsDbGenerated
		/// keeps it out of the INSERT column list.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// An unchanged value raises no events, so the entity is not marked as modified.
				if ((this._UID != value))
				{
					// The Changing hook runs before any event and before assignment, so it sees
					// both the old field value and the incoming value.
					this.OnUIDChanging(value);
					// PropertyChanging must fire before the field is written, so that a listener
					// can snapshot the original value while it is still in place.
					this.SendPropertyChanging();
					this._UID = value;
					// PropertyChanged fires only after the new value is stored, so a listener
					// reading the property sees the new value.
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTime
		{
			get
			{
				return this._DateTime;
			}
			set
			{
				if ((this._DateTime != value))
				{
					this.OnDateTimeChanging(value);
					this.SendPropertyChanging();
					this._DateTime = value;
					this.SendPropertyChanged("DateTime");
					this.OnDateTimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditLevel", DbType="Int")]
		public System.Nullable<int> AuditLevel
		{
			get
			{
				return this._AuditLevel;
			}
			set
			{
				// Nullable comparison is lifted: for example, 3 to 3 or null to null is skipped,
				// while null to 3 or 3 to null raises both events.
				if ((this._AuditLevel != value))
				{
					this.OnAuditLevelChanging(value);
					this.SendPropertyChanging();
					this._AuditLevel = value;
					this.SendPropertyChanged("AuditLevel");
					this.OnAuditLevelChanged();
				}
			}
		}

		/// <summary>
		/// The VarChar(50) limit exists only in the column mapping. The setter accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventName", DbType="VarChar(50)")]
		public string EventName
		{
			get
			{
				return this._EventName;
			}
			set
			{
				// String inequality compares text, not references, so assigning equal text held in
				// a different string instance raises no events.
				if ((this._EventName != value))
				{
					this.OnEventNameChanging(value);
					this.SendPropertyChanging();
					this._EventName = value;
					this.SendPropertyChanged("EventName");
					this.OnEventNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="VarChar(200)")]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.OnMessageChanging(value);
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
					this.OnMessageChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditedBy", DbType="VarChar(100)")]
		public string AuditedBy
		{
			get
			{
				return this._AuditedBy;
			}
			set
			{
				if ((this._AuditedBy != value))
				{
					this.OnAuditedByChanging(value);
					this.SendPropertyChanging();
					this._AuditedBy = value;
					this.SendPropertyChanged("AuditedBy");
					this.OnAuditedByChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedUserName", DbType="VarChar(100)")]
		public string EffectedUserName
		{
			get
			{
				return this._EffectedUserName;
			}
			set
			{
				if ((this._EffectedUserName != value))
				{
					this.OnEffectedUserNameChanging(value);
					this.SendPropertyChanging();
					this._EffectedUserName = value;
					this.SendPropertyChanged("EffectedUserName");
					this.OnEffectedUserNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedStudyDBID", DbType="BigInt")]
		public System.Nullable<long> EffectedStudyDBID
		{
			get
			{
				return this._EffectedStudyDBID;
			}
			set
			{
				if ((this._EffectedStudyDBID != value))
				{
					this.OnEffectedStudyDBIDChanging(value);
					this.SendPropertyChanging();
					this._EffectedStudyDBID = value;
					this.SendPropertyChanged("EffectedStudyDBID");
					this.OnEffectedStudyDBIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedOrgID", DbType="VarChar(50)")]
		public string EffectedOrgID
		{
			get
			{
				return this._EffectedOrgID;
			}
			set
			{
				if ((this._EffectedOrgID != value))
				{
					this.OnEffectedOrgIDChanging(value);
					this.SendPropertyChanging();
					this._EffectedOrgID = value;
					this.SendPropertyChanged("EffectedOrgID");
					this.OnEffectedOrgIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedUserDetails", DbType="VarChar(200)")]
		public string EffectedUserDetails
		{
			get
			{
				return this._EffectedUserDetails;
			}
			set
			{
				if ((this._EffectedUserDetails != value))
				{
					this.OnEffectedUserDetailsChanging(value);
					this.SendPropertyChanging();
					this._EffectedUserDetails = value;
					this.SendPropertyChanged("EffectedUserDetails");
					this.OnEffectedUserDetailsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedStudyDetails", DbType="VarChar(200)")]
		public string EffectedStudyDetails
		{
			get
			{
				return this._EffectedStudyDetails;
			}
			set
			{
				if ((this._EffectedStudyDetails != value))
				{
					this.OnEffectedStudyDetailsChanging(value);
					this.SendPropertyChanging();
					this._EffectedStudyDetails = value;
					this.SendPropertyChanged("EffectedStudyDetails");
					this.OnEffectedStudyDetailsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedOrgDetails", DbType="VarChar(200)")]
		public string EffectedOrgDetails
		{
			get
			{
				return this._EffectedOrgDetails;
			}
			set
			{
				if ((this._EffectedOrgDetails != value))
				{
					this.OnEffectedOrgDetailsChanging(value);
					this.SendPropertyChanging();
					this._EffectedOrgDetails = value;
					this.SendPropertyChanged("EffectedOrgDetails");
					this.OnEffectedOrgDetailsChanged();
				}
			}
		}

		/// <summary>
		/// Null, false and true are three distinct states here. Moving from null to false counts as
		/// a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilledDetails", DbType="Bit")]
		public System.Nullable<bool> FilledDetails
		{
			get
			{
				return this._FilledDetails;
			}
			set
			{
				if ((this._FilledDetails != value))
				{
					this.OnFilledDetailsChanging(value);
					this.SendPropertyChanging();
					this._FilledDetails = value;
					this.SendPropertyChanged("FilledDetails");
					this.OnFilledDetailsChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(8000) is the widest non-max varchar column, giving room for text longer than the
		/// 200-character Message column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongMessage", DbType="VarChar(8000)")]
		public string LongMessage
		{
			get
			{
				return this._LongMessage;
			}
			set
			{
				if ((this._LongMessage != value))
				{
					this.OnLongMessageChanging(value);
					this.SendPropertyChanging();
					this._LongMessage = value;
					this.SendPropertyChanged("LongMessage");
					this.OnLongMessageChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this XML column out of the optimistic-concurrency comparison
		/// LINQ to SQL adds to UPDATE and DELETE statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XmlRequestMessage", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement XmlRequestMessage
		{
			get
			{
				return this._XmlRequestMessage;
			}
			set
			{
				// XElement does not overload inequality, so this compares references. Assigning a
				// different element with identical content still raises both events, while
				// assigning the same instance back raises none.
				if ((this._XmlRequestMessage != value))
				{
					this.OnXmlRequestMessageChanging(value);
					this.SendPropertyChanging();
					this._XmlRequestMessage = value;
					this.SendPropertyChanged("XmlRequestMessage");
					this.OnXmlRequestMessageChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffectedAppointmentDBID", DbType="BigInt")]
		public System.Nullable<long> AffectedAppointmentDBID
		{
			get
			{
				return this._AffectedAppointmentDBID;
			}
			set
			{
				if ((this._AffectedAppointmentDBID != value))
				{
					this.OnAffectedAppointmentDBIDChanging(value);
					this.SendPropertyChanging();
					this._AffectedAppointmentDBID = value;
					this.SendPropertyChanged("AffectedAppointmentDBID");
					this.OnAffectedAppointmentDBIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffectedPatientDBID", DbType="BigInt")]
		public System.Nullable<long> AffectedPatientDBID
		{
			get
			{
				return this._AffectedPatientDBID;
			}
			set
			{
				if ((this._AffectedPatientDBID != value))
				{
					this.OnAffectedPatientDBIDChanging(value);
					this.SendPropertyChanging();
					this._AffectedPatientDBID = value;
					this.SendPropertyChanged("AffectedPatientDBID");
					this.OnAffectedPatientDBIDChanged();
				}
			}
		}

		/// <summary>
		/// Raised before a property changes, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a property changes, with the property name as it is written in each setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached, so setters work on instances nobody is
		/// tracking.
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
				// A new arguments object is built on each call, because each one carries the name
				// of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
