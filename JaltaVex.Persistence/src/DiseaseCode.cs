/*
 * Maps one row of dbo.DiseaseCodes to an object for LINQ to SQL. Each column property keeps its
 * value in a private field and raises PropertyChanging before and PropertyChanged after a real
 * change, which is how a DataContext tracking the entity learns it must write an update. The
 * identity key also joins two child collections, study report disease codes and org study OUIDs.
 * Their add and remove callbacks point each child's DiseaseCode back at this object or clear it,
 * keeping both ends of each relationship in step.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiseaseCodes")]
    public class DiseaseCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so listeners learn only that something is about to change, not which property,
        /// and no new args object is allocated per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _DiseaseCodeDBID;
        
        private string _OrgId;
        
        private string _LocalCode;
        
        private string _Name;
        
        private string _ICD10Code;
        
        private bool _IsArchived;
        
        private EntitySet<StudyReportDiseaseCode> _StudyReportDiseaseCodes;

        private EntitySet<OrgStudyOUID> _OrgStudyOUIDs;

        public DiseaseCode()
        {
            // EntitySet invokes the first callback when an item is added and the second when one
            // is removed; both sets are built here so they exist before any property, query or
            // callback reaches them.
            this._StudyReportDiseaseCodes = new EntitySet<StudyReportDiseaseCode>(new Action<StudyReportDiseaseCode>(this.attach_StudyReportDiseaseCodes), new Action<StudyReportDiseaseCode>(this.detach_StudyReportDiseaseCodes));
            this._OrgStudyOUIDs = new EntitySet<OrgStudyOUID>(new Action<OrgStudyOUID>(this.attach_OrgStudyOUIDs), new Action<OrgStudyOUID>(this.detach_OrgStudyOUIDs));
        }
        
        /// <summary>
        /// The database fills this identity column, and AutoSync.OnInsert makes LINQ to SQL read
        /// the new value back after the insert, so on a new object it stays 0 until SubmitChanges
        /// has run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiseaseCodeDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long DiseaseCodeDBID
        {
            get
            {
                return this._DiseaseCodeDBID;
            }
            set
            {
                // Assigning the value already held raises no events, so a repeated setter call
                // does not mark the entity as modified.
                if ((this._DiseaseCodeDBID != value))
                {
                    // The changing notice comes before the field write so that a tracking
                    // DataContext can capture the original value before it is overwritten.
                    this.SendPropertyChanging();
                    this._DiseaseCodeDBID = value;
                    this.SendPropertyChanged("DiseaseCodeDBID");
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
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalCode", DbType="VarChar(10)")]
        public string LocalCode
        {
            get
            {
                return this._LocalCode;
            }
            set
            {
                if ((this._LocalCode != value))
                {
                    this.SendPropertyChanging();
                    this._LocalCode = value;
                    this.SendPropertyChanged("LocalCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Char(7) is fixed-length, so SQL Server pads shorter codes with trailing spaces; a value
        /// read back can then differ from the unpadded string that was written, and the != check
        /// below would treat the two as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD10Code", DbType="Char(7)")]
        public string ICD10Code
        {
            get
            {
                return this._ICD10Code;
            }
            set
            {
                if ((this._ICD10Code != value))
                {
                    this.SendPropertyChanging();
                    this._ICD10Code = value;
                    this.SendPropertyChanged("ICD10Code");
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
        
        /// <summary>
        /// Both keys are DiseaseCodeDBID, so children are matched on the identity value, which is 0
        /// until this row has been inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiseaseCode_StudyReportDiseaseCode", Storage="_StudyReportDiseaseCodes", ThisKey="DiseaseCodeDBID", OtherKey="DiseaseCodeDBID")]
        public EntitySet<StudyReportDiseaseCode> StudyReportDiseaseCodes
        {
            get
            {
                return this._StudyReportDiseaseCodes;
            }
            set
            {
                // Assign replaces the contents rather than the EntitySet instance, so the attach
                // and detach callbacks wired in the constructor keep running for the new items.
                this._StudyReportDiseaseCodes.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiseaseCode_OrgStudyOUID", Storage="_OrgStudyOUIDs", ThisKey="DiseaseCodeDBID", OtherKey="DiseaseCodeDBID")]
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

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before collection attach and detach as well as column writes, so a relationship
        /// change alone still marks this entity as changing.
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
        
        private void attach_StudyReportDiseaseCodes(StudyReportDiseaseCode entity)
        {
            this.SendPropertyChanging();
            // Runs when a child is added to StudyReportDiseaseCodes; pointing the child's
            // DiseaseCode at this object keeps it consistent with the set that now holds it.
            entity.DiseaseCode = this;
        }
        
        private void detach_StudyReportDiseaseCodes(StudyReportDiseaseCode entity)
        {
            this.SendPropertyChanging();
            // Runs when a child is removed from the set, leaving that child with a null
            // DiseaseCode.
            entity.DiseaseCode = null;
        }

        private void attach_OrgStudyOUIDs(OrgStudyOUID entity)
        {
            this.SendPropertyChanging();
            // Same back-reference fix-up as for study report disease codes, applied to
            // OrgStudyOUIDs on add and, below, on remove.
            entity.DiseaseCode = this;
        }
        
        private void detach_OrgStudyOUIDs(OrgStudyOUID entity)
        {
            this.SendPropertyChanging();
            entity.DiseaseCode = null;
        }
    }
}
