/*
 * Defines LINQ to SQL entity classes for three tables: organisation contracts,
 * appointment-to-study prior links, and per-appointment report visibility rows. Every mapped
 * column property raises PropertyChanging before it writes and PropertyChanged after, but only
 * when the value actually differs, so listeners such as the DataContext change tracker see each
 * real edit. Foreign-key scalar setters throw once the matching EntityRef has been loaded or
 * assigned, which leaves the reference property as the only way to change that key. Reference
 * setters keep both ends of each association in step and copy the parent's key into the local
 * field. Collection attach and detach callbacks set or clear the child's back-reference.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	using System.Xml.Linq;

	/// <summary>
	/// Maps dbo.OrgContracts. The primary key is the pair OrgId plus ContractCode, and every child
	/// collection below joins on both of those columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgContracts")]
	public class OrgContract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so no new args object is created per change. Handlers of that event cannot tell
		/// which property is changing; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgId;
		
		private string _ContractCode;
		
		private string _Name;
		
		private bool _IsDefault;
		
		private bool _IsArchived;
		
		private bool _HasReportingRestrictions;
		
		private bool _EnableRealTimePeerReview;
		
		private string _ReportingTemplateID;

		/// <summary>
		/// Child collections, each created in the constructor with its own attach and detach
		/// callbacks.
		/// </summary>
		private EntitySet<TeleradiologySubscriptionContract> _TeleradiologySubscriptionContracts;
		
		private EntitySet<OrgStudyOUID> _OrgStudyOUIDs;
		
		private EntitySet<OrgPeerReviewSetting> _OrgPeerReviewSettings;
		
		private EntitySet<UserWorkingHoursContract> _UserWorkingHoursContracts;
		
		private EntitySet<UserSlotReportingForContract> _UserSlotReportingForContracts;
		
		private EntitySet<OrgContractTag> _OrgContractTags;
		
		/// <summary>
		/// Single-parent references. A default EntityRef reports HasLoadedOrAssignedValue as false
		/// until it is loaded or set, and the key setters depend on that flag.
		/// </summary>
		private EntityRef<OrgHTMLReportTemplate> _OrgHTMLReportTemplate;
		
		private EntityRef<Org> _Org;
		
		public OrgContract()
		{
			// Adding an entity to any of these sets runs the matching attach_ method, and removing
			// one runs detach_. Through those callbacks, collection edits also update the child's
			// OrgContract reference.
			this._TeleradiologySubscriptionContracts = new EntitySet<TeleradiologySubscriptionContract>(new Action<TeleradiologySubscriptionContract>(this.attach_TeleradiologySubscriptionContracts), new Action<TeleradiologySubscriptionContract>(this.detach_TeleradiologySubscriptionContracts));
			this._OrgStudyOUIDs = new EntitySet<OrgStudyOUID>(new Action<OrgStudyOUID>(this.attach_OrgStudyOUIDs), new Action<OrgStudyOUID>(this.detach_OrgStudyOUIDs));
			this._OrgPeerReviewSettings = new EntitySet<OrgPeerReviewSetting>(new Action<OrgPeerReviewSetting>(this.attach_OrgPeerReviewSettings), new Action<OrgPeerReviewSetting>(this.detach_OrgPeerReviewSettings));
			this._UserWorkingHoursContracts = new EntitySet<UserWorkingHoursContract>(new Action<UserWorkingHoursContract>(this.attach_UserWorkingHoursContracts), new Action<UserWorkingHoursContract>(this.detach_UserWorkingHoursContracts));
			this._UserSlotReportingForContracts = new EntitySet<UserSlotReportingForContract>(new Action<UserSlotReportingForContract>(this.attach_UserSlotReportingForContracts), new Action<UserSlotReportingForContract>(this.detach_UserSlotReportingForContracts));
			this._OrgContractTags = new EntitySet<OrgContractTag>(new Action<OrgContractTag>(this.attach_OrgContractTags), new Action<OrgContractTag>(this.detach_OrgContractTags));
			// Starting unloaded and unassigned lets OrgId and ReportingTemplateID be set directly
			// on a new object until Org or OrgHTMLReportTemplate is assigned.
			this._OrgHTMLReportTemplate = default(EntityRef<OrgHTMLReportTemplate>);
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// OrgId is part of this table's key and is also the foreign key to Org.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				// String equality is by value, so assigning the current value raises no events and
				// skips the guard below.
				if ((this._OrgId != value))
				{
					// Once Org is loaded or assigned, OrgId must match Org.OrgId, so a direct
					// change throws. For example, after Org is assigned, setting OrgId to a
					// different string throws, while setting the same string does nothing. To
					// change it, assign a different Org instead.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raising PropertyChanging before the write lets a listener act while the old
					// value is still in place.
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// ContractCode is a key column with no association of its own, so it has no reference
		/// guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
				}
			}
		}
		
		/// <summary>
		/// The column is Unicode NVarChar(50), unlike the VarChar key columns. Length is not
		/// checked here; the database enforces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasReportingRestrictions", DbType="Bit NOT NULL")]
		public bool HasReportingRestrictions
		{
			get
			{
				return this._HasReportingRestrictions;
			}
			set
			{
				if ((this._HasReportingRestrictions != value))
				{
					this.SendPropertyChanging();
					this._HasReportingRestrictions = value;
					this.SendPropertyChanged("HasReportingRestrictions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableRealTimePeerReview", DbType="Bit NOT NULL")]
		public bool EnableRealTimePeerReview
		{
			get
			{
				return this._EnableRealTimePeerReview;
			}
			set
			{
				if ((this._EnableRealTimePeerReview != value))
				{
					this.SendPropertyChanging();
					this._EnableRealTimePeerReview = value;
					this.SendPropertyChanged("EnableRealTimePeerReview");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable foreign key to OrgHTMLReportTemplate.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportingTemplateID", DbType="VarChar(50)")]
		public string ReportingTemplateID
		{
			get
			{
				return this._ReportingTemplateID;
			}
			set
			{
				if ((this._ReportingTemplateID != value))
				{
					// This guard matches the one in OrgId. It applies once the template reference
					// is loaded or assigned.
					if (this._OrgHTMLReportTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReportingTemplateID = value;
					this.SendPropertyChanged("ReportingTemplateID");
				}
			}
		}

		/// <summary>
		/// Holds the subscription rows whose OrgId and ContractCode both equal this contract's
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_TeleradiologySubscriptionContract", Storage="_TeleradiologySubscriptionContracts", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<TeleradiologySubscriptionContract> TeleradiologySubscriptionContracts
		{
			get
			{
				return this._TeleradiologySubscriptionContracts;
			}
			set
			{
				// Assign refills the existing EntitySet instead of replacing the field, so the
				// callbacks wired in the constructor stay attached.
				this._TeleradiologySubscriptionContracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgStudyOUID", Storage="_OrgStudyOUIDs", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<OrgStudyOUID> OrgStudyOUIDs
		{
			get
			{
				return this._OrgStudyOUIDs;
			}
			set
			{
				this._OrgStudyOUIDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgPeerReviewSetting", Storage="_OrgPeerReviewSettings", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<OrgPeerReviewSetting> OrgPeerReviewSettings
		{
			get
			{
				return this._OrgPeerReviewSettings;
			}
			set
			{
				this._OrgPeerReviewSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_UserWorkingHoursContract", Storage="_UserWorkingHoursContracts", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<UserWorkingHoursContract> UserWorkingHoursContracts
		{
			get
			{
				return this._UserWorkingHoursContracts;
			}
			set
			{
				this._UserWorkingHoursContracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_UserSlotReportingForContract", Storage="_UserSlotReportingForContracts", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<UserSlotReportingForContract> UserSlotReportingForContracts
		{
			get
			{
				return this._UserSlotReportingForContracts;
			}
			set
			{
				this._UserSlotReportingForContracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgContractTag", Storage="_OrgContractTags", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode")]
		public EntitySet<OrgContractTag> OrgContractTags
		{
			get
			{
				return this._OrgContractTags;
			}
			set
			{
				this._OrgContractTags.Assign(value);
			}
		}

		/// <summary>
		/// The DeleteRule in this mapping declares that the database sets ReportingTemplateID to
		/// null when the template row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgHTMLReportTemplate_OrgContract", Storage="_OrgHTMLReportTemplate", ThisKey="ReportingTemplateID", OtherKey="ID", IsForeignKey=true, DeleteRule="SET NULL")]
		public OrgHTMLReportTemplate OrgHTMLReportTemplate
		{
			get
			{
				return this._OrgHTMLReportTemplate.Entity;
			}
			set
			{
				OrgHTMLReportTemplate previousValue = this._OrgHTMLReportTemplate.Entity;
				// The setter also runs when the reference has never been loaded or assigned, even
				// if the value equals the current Entity. Assigning null to an untouched reference
				// therefore still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._OrgHTMLReportTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the contract is removed from the old
						// template's collection. If that removal calls back into this setter, it
						// finds the reference already null and the assigned flag set, and returns
						// without work.
						this._OrgHTMLReportTemplate.Entity = null;
						previousValue.OrgContracts.Remove(this);
					}
					this._OrgHTMLReportTemplate.Entity = value;
					if ((value != null))
					{
						// The contract joins the new template's collection, and then the key is
						// written to the field directly. Going through ReportingTemplateID would
						// throw, because the reference now counts as assigned.
						value.OrgContracts.Add(this);
						this._ReportingTemplateID = value.ID;
					}
					else
					{
						// Detaching sets the key to null, which the nullable column can store.
						this._ReportingTemplateID = default(string);
					}
					this.SendPropertyChanged("OrgHTMLReportTemplate");
				}
			}
		}
		
		/// <summary>
		/// Org is the owning organisation, matched on OrgId. This mapping has no DeleteRule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgContract", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				// This setter follows the same sequence as OrgHTMLReportTemplate: clear this side,
				// leave the old Org's OrgContracts, set the new Org, join its OrgContracts, then
				// copy its OrgId.
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.OrgContracts.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgContracts.Add(this);
						// The key is copied into the field, bypassing the OrgId setter and its
						// guard.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// PropertyChanging is raised only if a handler is subscribed, and always with the shared
		/// empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call creates new args carrying the property name passed in
		/// by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when an entity is added to TeleradiologySubscriptionContracts. Setting the
		/// child's OrgContract makes the child's side of the link point here, so both ends agree.
		/// </summary>
		private void attach_TeleradiologySubscriptionContracts(TeleradiologySubscriptionContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		/// <summary>
		/// Called on removal. Clearing the child's OrgContract detaches it from this contract.
		/// </summary>
		private void detach_TeleradiologySubscriptionContracts(TeleradiologySubscriptionContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
		
		/// <summary>
		/// Attach and detach pairs for the remaining collections follow the same pattern. Each one
		/// raises PropertyChanging on this contract first, then sets or clears the child's
		/// back-reference.
		/// </summary>
		private void attach_OrgStudyOUIDs(OrgStudyOUID entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		private void detach_OrgStudyOUIDs(OrgStudyOUID entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
		
		private void attach_OrgPeerReviewSettings(OrgPeerReviewSetting entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		private void detach_OrgPeerReviewSettings(OrgPeerReviewSetting entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
		
		private void attach_UserWorkingHoursContracts(UserWorkingHoursContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		private void detach_UserWorkingHoursContracts(UserWorkingHoursContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
		
		private void attach_UserSlotReportingForContracts(UserSlotReportingForContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		private void detach_UserSlotReportingForContracts(UserSlotReportingForContract entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
		
		private void attach_OrgContractTags(OrgContractTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = this;
		}
		
		private void detach_OrgContractTags(OrgContractTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgContract = null;
		}
	}
	
	/// <summary>
	/// Maps a link table pairing one Appointment with one Study. The primary key is both ids, and
	/// each id is also a foreign key guarded by its reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentExternalPriors")]
	public class AppointmentExternalPrior : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Both keys are BigInt NOT NULL, so a new object starts with 0 in each until a value or a
		/// reference is assigned.
		/// </summary>
		private long _AppointmentDBID;
		
		private long _StudyDBID;
		
		private EntityRef<Appointment> _Appointment;
		
		private EntityRef<Study> _Study;
		
		public AppointmentExternalPrior()
		{
			this._Appointment = default(EntityRef<Appointment>);
			this._Study = default(EntityRef<Study>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					// Once Appointment is loaded or assigned, AppointmentDBID can change only by
					// assigning a different Appointment.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// The same rule applies to StudyDBID and the Study reference.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting Appointment to null marks this row for deletion on
		/// submit, and the database cascades deletes from the appointment row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentExternalPrior", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Appointment Appointment
		{
			get
			{
				return this._Appointment.Entity;
			}
			set
			{
				// Uses the same sequence as the other reference setters, but with the
				// Appointment's AppointmentExternalPriors collection.
				Appointment previousValue = this._Appointment.Entity;
				if (((previousValue != value) 
							|| (this._Appointment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Appointment.Entity = null;
						previousValue.AppointmentExternalPriors.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentExternalPriors.Add(this);
						this._AppointmentDBID = value.AppointmentDBID;
					}
					else
					{
						// Clearing the reference sets the key field to 0, the long default.
						this._AppointmentDBID = default(long);
					}
					this.SendPropertyChanged("Appointment");
				}
			}
		}
		
		/// <summary>
		/// Maps to the Study side, with the same DeleteOnNull and cascade as Appointment. A row is
		/// removed if either of its parents is detached or deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_AppointmentExternalPrior", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.AppointmentExternalPriors.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.AppointmentExternalPriors.Add(this);
						// StudyDBID is taken from the assigned Study. Because AppointmentDBID is
						// set separately, the composite key is complete only after both references
						// are assigned.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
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
	}
	
	/// <summary>
	/// Maps one visibility row for each pair of appointment and ServiceType. The key is
	/// AppointmentDBID plus ServiceType, and only AppointmentDBID is a foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentUserStudyReportVisibility")]
	public class AppointmentUserStudyReportVisibility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AppointmentDBID;
		
		/// <summary>
		/// A TinyInt key column, with values from 0 to 255.
		/// </summary>
		private byte _ServiceType;
		
		/// <summary>
		/// VisibilityFlags is stored as a single 64-bit value. The setter compares the whole value,
		/// so changing any one bit raises both events.
		/// </summary>
		private long _VisibilityFlags;
		
		private EntityRef<Appointment> _Appointment;
		
		public AppointmentUserStudyReportVisibility()
		{
			this._Appointment = default(EntityRef<Appointment>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					// Once Appointment is loaded or assigned, AppointmentDBID can change only by
					// assigning a different Appointment.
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
		
		/// <summary>
		/// ServiceType is not tied to any reference, so it has no guard and can be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ServiceType
		{
			get
			{
				return this._ServiceType;
			}
			set
			{
				if ((this._ServiceType != value))
				{
					this.SendPropertyChanging();
					this._ServiceType = value;
					this.SendPropertyChanged("ServiceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisibilityFlags", DbType="BigInt NOT NULL")]
		public long VisibilityFlags
		{
			get
			{
				return this._VisibilityFlags;
			}
			set
			{
				if ((this._VisibilityFlags != value))
				{
					this.SendPropertyChanging();
					this._VisibilityFlags = value;
					this.SendPropertyChanged("VisibilityFlags");
				}
			}
		}

		/// <summary>
		/// The cascade and DeleteOnNull settings match those of
		/// AppointmentExternalPrior.Appointment. Setting the reference to null marks this row for
		/// deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentUserStudyReportVisibility", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// This side is cleared before the row is removed from the old
						// Appointment's AppointmentUserStudyReportVisibilities, the same order
						// used by the other reference setters.
						this._Appointment.Entity = null;
						previousValue.AppointmentUserStudyReportVisibilities.Remove(this);
					}
					this._Appointment.Entity = value;
					if ((value != null))
					{
						value.AppointmentUserStudyReportVisibilities.Add(this);
						// The key field is written directly after the row joins the new
						// Appointment's collection, bypassing the guarded setter.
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
		/// These helpers have the same shape as those in the other two classes. Because they are
		/// virtual, a subclass can change how notifications are raised.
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
#pragma warning restore 1591
