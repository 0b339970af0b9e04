/*
 * Maps each row of the dbo.StudyDocuments table to an object through LINQ to SQL attributes, and
 * reports every edit through change notification. Each column property keeps its value in the
 * private field named by its Storage setting. A setter raises PropertyChanging, writes the field,
 * then raises PropertyChanged, and does all of this only when the new value differs from the
 * stored one. The Study association keeps the StudyDBID key and the related study's StudyDocuments
 * collection in step. Once a study has been loaded or assigned, the raw StudyDBID key can no
 * longer be changed directly.
 */
namespace JaltaVex.Persistence {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyDocuments")]
	public class StudyDocument : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners of that event are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _DocID;
		
		private System.Nullable<long> _StudyDBID;
		
		private string _Name;
		
		private string _Desc;
		
		private string _FilePath;
		
		private System.Nullable<System.DateTime> _DateUploaded;
		
		private string _UploadedBy;
		
		private System.Nullable<System.DateTime> _DateCreated;
		
		private string _CreatedByName;
		
		private System.Nullable<bool> _IsHL7;
		
		private System.Nullable<bool> _IsOrderForm;
		
		private System.Nullable<bool> _IsHTMLReportDoc;
		
		private bool _IsVisibleToPP;
		
		/// <summary>
		/// Holds the related Study; its HasLoadedOrAssignedValue flag decides whether StudyDBID may
		/// still be set directly.
		/// </summary>
		private EntityRef<Study> _Study;
		
		public StudyDocument() {
			// Starts with nothing loaded or assigned, so StudyDBID is freely settable until Study
			// is read or set.
			this._Study = default(EntityRef<Study>);
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the new value back
		/// into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID {
			get {
				return this._DBID;
			}
			set {
				// Assigning an equal value raises no events, so an unchanged column is not
				// reported as edited.
				if ((this._DBID != value)) {
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string DocID {
			get {
				return this._DocID;
			}
			set {
				if ((this._DocID != value)) {
					this.SendPropertyChanging();
					this._DocID = value;
					this.SendPropertyChanged("DocID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt")]
		public System.Nullable<long> StudyDBID {
			get {
				return this._StudyDBID;
			}
			set {
				if ((this._StudyDBID != value)) {
					// If Study was already read or assigned, changing the key throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, reading doc.Study
					// and then setting StudyDBID from 3 to 5 throws, so change the Study property
					// instead. Setting the same value skips this check.
					if (this._Study.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(1000)")]
		public string Name {
			get {
				return this._Name;
			}
			set {
				if ((this._Name != value)) {
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because DESC is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", Name="[Desc]", DbType="NVarChar(100)")]
		public string Desc {
			get {
				return this._Desc;
			}
			set {
				if ((this._Desc != value)) {
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="VarChar(500)")]
		public string FilePath {
			get {
				return this._FilePath;
			}
			set {
				if ((this._FilePath != value)) {
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUploaded", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateUploaded {
			get {
				return this._DateUploaded;
			}
			set {
				if ((this._DateUploaded != value)) {
					this.SendPropertyChanging();
					this._DateUploaded = value;
					this.SendPropertyChanged("DateUploaded");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadedBy", DbType="VarChar(50)")]
		public string UploadedBy {
			get {
				return this._UploadedBy;
			}
			set {
				if ((this._UploadedBy != value)) {
					this.SendPropertyChanging();
					this._UploadedBy = value;
					this.SendPropertyChanged("UploadedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated {
			get {
				return this._DateCreated;
			}
			set {
				if ((this._DateCreated != value)) {
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByName", DbType="VarChar(100)")]
		public string CreatedByName {
			get {
				return this._CreatedByName;
			}
			set {
				if ((this._CreatedByName != value)) {
					this.SendPropertyChanging();
					this._CreatedByName = value;
					this.SendPropertyChanged("CreatedByName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHL7", DbType="Bit")]
		public System.Nullable<bool> IsHL7 {
			get {
				return this._IsHL7;
			}
			set {
				if ((this._IsHL7 != value)) {
					this.SendPropertyChanging();
					this._IsHL7 = value;
					this.SendPropertyChanged("IsHL7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOrderForm", DbType="Bit")]
		public System.Nullable<bool> IsOrderForm {
			get {
				return this._IsOrderForm;
			}
			set {
				if ((this._IsOrderForm != value)) {
					this.SendPropertyChanging();
					this._IsOrderForm = value;
					this.SendPropertyChanged("IsOrderForm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHTMLReportDoc", DbType="Bit")]
		public System.Nullable<bool> IsHTMLReportDoc {
			get {
				return this._IsHTMLReportDoc;
			}
			set {
				if ((this._IsHTMLReportDoc != value)) {
					this.SendPropertyChanging();
					this._IsHTMLReportDoc = value;
					this.SendPropertyChanged("IsHTMLReportDoc");
				}
			}
		}
		
		/// <summary>
		/// This is a plain bool to match the NOT NULL column, so a new document starts out false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisibleToPP", DbType="Bit NOT NULL")]
		public bool IsVisibleToPP {
			get {
				return this._IsVisibleToPP;
			}
			set {
				if ((this._IsVisibleToPP != value)) {
					this.SendPropertyChanging();
					this._IsVisibleToPP = value;
					this.SendPropertyChanged("IsVisibleToPP");
				}
			}
		}
		
		/// <summary>
		/// Links this row to Study through StudyDBID on both sides, and IsForeignKey marks this
		/// side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyDocument", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study {
			get {
				return this._Study.Entity;
			}
			set {
				Study previousValue = this._Study.Entity;
				// The second test lets the first assignment go through even when it equals the
				// current entity, for example null, so that the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false))) {
					// Raised before any field changes, so a change tracker listening to
					// PropertyChanging still sees the old values.
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before this document is removed from the old
						// study's collection, so the link is already gone when that collection
						// changes.
						this._Study.Entity = null;
						previousValue.StudyDocuments.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null)) {
						value.StudyDocuments.Add(this);
						// Writes the field directly rather than through StudyDBID, whose setter
						// would throw here because _Study now has an assigned value.
						this._StudyDBID = value.StudyDBID;
					}
					else {
						// Detaching from a study also clears the key to null.
						this._StudyDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications are raised. It does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new event args on each call so that the property
		/// name can be passed along.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
