/*
 * Maps one row of dbo.RejectAssignReasons for LINQ to SQL: a code, a description and several flags
 * held per organisation. Each real property change raises notices before and after, so a tracking
 * DataContext can detect updates. The reason owns a collection of rejected study reporting audits
 * joined on ReasonDBID, and belongs to one Org joined on OrgId. The OrgId column and the Org
 * reference describe the same link, so the Org setter keeps both in step, while the OrgId setter
 * refuses to change once the reference is in use.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RejectAssignReasons")]
    public class RejectAssignReason : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared empty-name args for every PropertyChanging event; listeners cannot tell which
        /// member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _ReasonDBID;
        
        private string _OrgId;
        
        private bool _IsArchived;
        
        private string _Code;
        
        private string _Description;
        
        private bool _IsDetailsMandatory;
        
        private bool _IsReportingBlocked;
        
        private bool _EnabledForOrgAdmin;
        
        private bool _EnabledForReportingPhys;
        
        private EntitySet<RejectedStudyReportingAudit> _RejectedStudyReportingAudits;
        
        private EntityRef<Org> _Org;

        public RejectAssignReason()
        {
            // The audit set's callbacks fix up each audit's back reference on add and remove.
            this._RejectedStudyReportingAudits = new EntitySet<RejectedStudyReportingAudit>(new Action<RejectedStudyReportingAudit>(this.attach_RejectedStudyReportingAudits), new Action<RejectedStudyReportingAudit>(this.detach_RejectedStudyReportingAudits));
            // The Org reference starts empty, with nothing loaded or assigned, which is the state
            // in which OrgId may still be set directly.
            this._Org = default(EntityRef<Org>);
        }
        
        /// <summary>
        /// Filled by the database identity column and read back after insert because of
        /// AutoSync.OnInsert, so it stays 0 on a new object until SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long ReasonDBID
        {
            get
            {
                return this._ReasonDBID;
            }
            set
            {
                if ((this._ReasonDBID != value))
                {
                    this.SendPropertyChanging();
                    this._ReasonDBID = value;
                    this.SendPropertyChanged("ReasonDBID");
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
                    // Once the Org reference holds a loaded or assigned entity, changing only the
                    // raw key would leave OrgId and Org naming different organisations, so the
                    // setter throws; assign Org instead to move the reason. Setting the same value
                    // never reaches this check, because the equality test above skips it.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDetailsMandatory", DbType="Bit NOT NULL")]
        public bool IsDetailsMandatory
        {
            get
            {
                return this._IsDetailsMandatory;
            }
            set
            {
                if ((this._IsDetailsMandatory != value))
                {
                    this.SendPropertyChanging();
                    this._IsDetailsMandatory = value;
                    this.SendPropertyChanged("IsDetailsMandatory");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingBlocked", DbType="Bit NOT NULL")]
        public bool IsReportingBlocked
        {
            get
            {
                return this._IsReportingBlocked;
            }
            set
            {
                if ((this._IsReportingBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsReportingBlocked = value;
                    this.SendPropertyChanged("IsReportingBlocked");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnabledForOrgAdmin", DbType="Bit NOT NULL")]
        public bool EnabledForOrgAdmin
        {
            get
            {
                return this._EnabledForOrgAdmin;
            }
            set
            {
                if ((this._EnabledForOrgAdmin != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledForOrgAdmin = value;
                    this.SendPropertyChanged("EnabledForOrgAdmin");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnabledForReportingPhys", DbType="Bit NOT NULL")]
        public bool EnabledForReportingPhys
        {
            get
            {
                return this._EnabledForReportingPhys;
            }
            set
            {
                if ((this._EnabledForReportingPhys != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledForReportingPhys = value;
                    this.SendPropertyChanged("EnabledForReportingPhys");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RejectAssignReason_RejectedStudyReportingAudit", Storage="_RejectedStudyReportingAudits", ThisKey="ReasonDBID", OtherKey="ReasonDBID")]
        public EntitySet<RejectedStudyReportingAudit> RejectedStudyReportingAudits
        {
            get
            {
                return this._RejectedStudyReportingAudits;
            }
            set
            {
                // Assign replaces the contents, not the EntitySet instance, so the constructor's
                // attach and detach callbacks still apply to the new audits.
                this._RejectedStudyReportingAudits.Assign(value);
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key. DeleteOnNull makes LINQ to SQL delete
        /// this row on SubmitChanges when Org is set to null, instead of writing null into the NOT
        /// NULL OrgId column. DeleteRule records that deleting an Org cascades to its reasons in
        /// the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_RejectAssignReason", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                // The second condition lets an assignment proceed when the reference has never
                // been loaded or assigned, even if the value equals the current one; for example,
                // setting null on a freshly constructed object still goes through.
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this object is removed from the old
                        // Org's collection, so if that removal calls back into this setter with
                        // null, previousValue is already null and the reference counts as
                        // assigned, making the nested call do nothing.
                        this._Org.Entity = null;
                        previousValue.RejectAssignReasons.Remove(this);
                    }
                    // The new entity is stored before it is added to the new Org's collection, so
                    // a callback that sets Org back to the same value finds it equal and already
                    // assigned, and returns without repeating the add.
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.RejectAssignReasons.Add(this);
                        // The field is written directly, not through the OrgId property, because
                        // the reference now holds a value and that setter would throw; no separate
                        // OrgId notice is raised, only the Org one below.
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        // A null key goes with a null Org; under DeleteOnNull the orphaned row is
                        // deleted on submit rather than saved without an organisation.
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by the column setters, the Org setter and the audit callbacks alike, always
        /// before the state changes.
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
        
        private void attach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
        {
            this.SendPropertyChanging();
            // Runs when an audit is added to RejectedStudyReportingAudits, pointing the audit's
            // RejectAssignReason at this reason.
            entity.RejectAssignReason = this;
        }
        
        private void detach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
        {
            this.SendPropertyChanging();
            // Runs when an audit is removed from the set, leaving it with a null
            // RejectAssignReason.
            entity.RejectAssignReason = null;
        }
    }
}
