/*
 * Maps one row of dbo.ProcedureSpecialities… no, of dbo.ExamSpecialities for LINQ to SQL: a link
 * row that pairs an Exam with a RadSpecialtyType through two foreign-key columns. Each link can be
 * set either by its scalar key or by its entity reference. Once a reference has been loaded or
 * assigned, the scalar key setter refuses changes, so the key and the reference cannot disagree.
 * The reference setters move this row between the related objects' ExamSpecialities collections
 * and copy the related key into the field. Every change raises PropertyChanging before the write
 * and PropertyChanged after it, and a DataContext tracking the object observes edits through those
 * events.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExamSpecialities")]
    public class ExamSpeciality : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public ExamSpeciality()
        {
            // default(EntityRef<T>) starts a reference that is neither loaded nor assigned.
            // HasLoadedOrAssignedValue is therefore false, and the scalar key setters accept
            // values until an entity is attached or loaded.
            this._RadSpecialtyType = default(EntityRef<RadSpecialtyType>);
            this._Exam = default(EntityRef<Exam>);
        }

        private long _DBID;
        /// <summary>
        /// The database assigns DBID on insert, and AutoSync.OnInsert copies it back after
        /// SubmitChanges. Because Storage names the field, LINQ to SQL writes _DBID directly, so
        /// that refresh raises no change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long DBID
        {
            get
            {
                return this._DBID;
            }
            set
            {
                if ((this._DBID != value))
                {
                    this.SendPropertyChanging();
                    this._DBID = value;
                    this.SendPropertyChanged("DBID");
                }
            }
        }

        private long _ExamDBID;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDBID", DbType="BigInt NOT NULL")]
        public long ExamDBID
        {
            get
            {
                return this._ExamDBID;
            }
            set
            {
                if ((this._ExamDBID != value))
                {
                    // Once the Exam reference has been loaded or assigned, even to null, this
                    // throws. From then on the key can only change by assigning Exam, which keeps
                    // the reference and the key in step.
                    if (this._Exam.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ExamDBID = value;
                    this.SendPropertyChanged("ExamDBID");
                }
            }
        }

        private long _SpecialityDBID;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialityDBID", DbType="BigInt NOT NULL")]
        public long SpecialityDBID
        {
            get
            {
                return this._SpecialityDBID;
            }
            set
            {
                if ((this._SpecialityDBID != value))
                {
                    if (this._RadSpecialtyType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SpecialityDBID = value;
                    this.SendPropertyChanged("SpecialityDBID");
                }
            }
        }

        private EntityRef<RadSpecialtyType> _RadSpecialtyType;
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RadSpecialtyType_ExamSpeciality", Storage="_RadSpecialtyType", ThisKey="SpecialityDBID", OtherKey="DBID", IsForeignKey=true)]
        public RadSpecialtyType RadSpecialtyType
        {
            get
            {
                return this._RadSpecialtyType.Entity;
            }
            set
            {
                RadSpecialtyType previousValue = this._RadSpecialtyType.Entity;
                // The body also runs when the same value is assigned to a reference that was never
                // loaded. For example, assigning null to a fresh object marks the reference as
                // assigned and sets SpecialityDBID to 0.
                if (((previousValue != value) 
                            || (this._RadSpecialtyType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means a call back into this setter
                        // during the removal sees no previous value and does not try to remove
                        // again.
                        this._RadSpecialtyType.Entity = null;
                        previousValue.ExamSpecialities.Remove(this);
                    }
                    this._RadSpecialtyType.Entity = value;
                    if ((value != null))
                    {
                        value.ExamSpecialities.Add(this);
                        // Writes the field instead of calling SpecialityDBID, whose setter would
                        // now throw because the reference is assigned. A RadSpecialtyType with
                        // DBID 7 leaves SpecialityDBID at 7, with no SpecialityDBID event.
                        this._SpecialityDBID = value.DBID;
                    }
                    else
                    {
                        this._SpecialityDBID = default(long);
                    }
                    this.SendPropertyChanged("RadSpecialtyType");
                }
            }
        }

        private EntityRef<Exam> _Exam;
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_ExamSpeciality", Storage="_Exam", ThisKey="ExamDBID", OtherKey="ExamDBID", IsForeignKey=true)]
        public Exam Exam
        {
            get
            {
                return this._Exam.Entity;
            }
            set
            {
                Exam previousValue = this._Exam.Entity;
                if (((previousValue != value) 
                            || (this._Exam.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Exam.Entity = null;
                        previousValue.ExamSpecialities.Remove(this);
                    }
                    this._Exam.Entity = value;
                    if ((value != null))
                    {
                        value.ExamSpecialities.Add(this);
                        // Example: moving this row from an exam with ExamDBID 10 to one with 12
                        // removes it from the first exam's ExamSpecialities, adds it to the
                        // second's, and leaves ExamDBID at 12. Assigning null instead leaves 0.
                        this._ExamDBID = value.ExamDBID;
                    }
                    else
                    {
                        this._ExamDBID = default(long);
                    }
                    this.SendPropertyChanged("Exam");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised with one shared empty-name args object before any field changes.
                // Listeners therefore learn that an edit is coming but not which member.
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

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
