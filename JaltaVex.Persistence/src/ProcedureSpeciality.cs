/*
 * Maps one row of dbo.ProcedureSpecialities for LINQ to SQL: a link row that pairs a Procedure
 * with a RadSpecialtyType by two foreign-key columns. Each link can be set through its scalar key
 * or through its entity reference. The scalar key setters throw once the matching reference has
 * been loaded or assigned. The reference setters move this row between the related objects'
 * ProcedureSpecialities collections and copy the related key into the field. Every change raises
 * PropertyChanging before the write and PropertyChanged after it, which change tracking observes.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcedureSpecialities")]
    public class ProcedureSpeciality : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public ProcedureSpeciality()
        {
            // default(EntityRef<T>) leaves both references neither loaded nor assigned, so
            // ProcedureDBID and SpecialityDBID can be set directly at first.
            this._RadSpecialtyType = default(EntityRef<RadSpecialtyType>);
            this._Procedure = default(EntityRef<Procedure>);
        }

        private long _DBID;
        /// <summary>
        /// DBID is filled by the database on insert and copied back by AutoSync.OnInsert. LINQ to
        /// SQL writes it through the _DBID field, so no change events fire for that refresh.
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

        private long _ProcedureDBID;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureDBID", DbType="BigInt NOT NULL")]
        public long ProcedureDBID
        {
            get
            {
                return this._ProcedureDBID;
            }
            set
            {
                if ((this._ProcedureDBID != value))
                {
                    // Throws once Procedure has been loaded or assigned, even to null. After that,
                    // change the procedure by assigning Procedure, so the key cannot drift from
                    // the reference.
                    if (this._Procedure.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProcedureDBID = value;
                    this.SendPropertyChanged("ProcedureDBID");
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
                    // Same rule for the speciality: after RadSpecialtyType is loaded or assigned,
                    // only that property may change SpecialityDBID.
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
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RadSpecialtyType_ProcedureSpeciality", Storage="_RadSpecialtyType", ThisKey="SpecialityDBID", OtherKey="DBID", IsForeignKey=true)]
        public RadSpecialtyType RadSpecialtyType
        {
            get
            {
                return this._RadSpecialtyType.Entity;
            }
            set
            {
                RadSpecialtyType previousValue = this._RadSpecialtyType.Entity;
                // Also runs when the same value is assigned to a never-loaded reference. Assigning
                // null to a fresh object therefore marks the reference as assigned and sets
                // SpecialityDBID to 0.
                if (((previousValue != value) 
                            || (this._RadSpecialtyType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RadSpecialtyType.Entity = null;
                        previousValue.ProcedureSpecialities.Remove(this);
                    }
                    this._RadSpecialtyType.Entity = value;
                    if ((value != null))
                    {
                        value.ProcedureSpecialities.Add(this);
                        // Sets the field directly, because the SpecialityDBID setter would throw
                        // now that the reference is assigned. A RadSpecialtyType with DBID 7 gives
                        // SpecialityDBID 7 with no SpecialityDBID event.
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

        private EntityRef<Procedure> _Procedure;
        /// <summary>
        /// The join uses ProcedureDBID on both sides, while the RadSpecialtyType link joins
        /// SpecialityDBID to DBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedureSpeciality", Storage="_Procedure", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID", IsForeignKey=true)]
        public Procedure Procedure
        {
            get
            {
                return this._Procedure.Entity;
            }
            set
            {
                Procedure previousValue = this._Procedure.Entity;
                if (((previousValue != value) 
                            || (this._Procedure.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means a call back into this setter
                        // during the removal finds no previous procedure and does not remove
                        // again.
                        this._Procedure.Entity = null;
                        previousValue.ProcedureSpecialities.Remove(this);
                    }
                    this._Procedure.Entity = value;
                    if ((value != null))
                    {
                        value.ProcedureSpecialities.Add(this);
                        // Example: moving this row from a procedure with ProcedureDBID 3 to one
                        // with 5 removes it from the first procedure's ProcedureSpecialities, adds
                        // it to the second's, and leaves ProcedureDBID at 5. Assigning null leaves
                        // 0.
                        this._ProcedureDBID = value.ProcedureDBID;
                    }
                    else
                    {
                        this._ProcedureDBID = default(long);
                    }
                    this.SendPropertyChanged("Procedure");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before any field changes with the shared empty-name args, so listeners
                // learn that an edit is coming but not which member.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Carries the member name that each setter passes, so listeners can tell which
                // property changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
