/*
 * Maps one row of dbo.OrgGlobalEntitySettings for LINQ to SQL: an org's setting for a global
 * entity, with a reporting-restriction flag and an optional name. The row is identified by four
 * key columns together. OrgId can be set directly until the Org reference is loaded or assigned;
 * after that it only follows the Org property. The Org setter moves this row between orgs'
 * OrgGlobalEntitySettings collections and copies the org's key into the field. PropertyChanging is
 * raised before each write and PropertyChanged after it.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgGlobalEntitySettings")]
    public class OrgGlobalEntitySetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public OrgGlobalEntitySetting()
        {
            // Starts the Org reference as neither loaded nor assigned, so OrgId may be set
            // directly until Org is touched.
            this._Org = default(EntityRef<Org>);
        }

        private string _OrgId;
        /// <summary>
        /// OrgId is one of four primary key members, along with GlobalEntityType, GlobalEntityCode
        /// and Relationship. One org can therefore hold several rows for the same global entity
        /// that differ only by Relationship.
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
                if ((this._OrgId != value))
                {
                    // After Org is loaded or assigned, even to null, a direct OrgId change throws.
                    // Assign Org instead so the reference and the key stay in step.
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

        private short _GlobalEntityType;
        /// <summary>
        /// None of the key members are database-generated, and LINQ to SQL does not allow primary
        /// key members of an attached entity to change, so all four must be set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityType", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short GlobalEntityType
        {
            get
            {
                return this._GlobalEntityType;
            }
            set
            {
                if ((this._GlobalEntityType != value))
                {
                    this.SendPropertyChanging();
                    this._GlobalEntityType = value;
                    this.SendPropertyChanged("GlobalEntityType");
                }
            }
        }

        private string _GlobalEntityCode;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string GlobalEntityCode
        {
            get
            {
                return this._GlobalEntityCode;
            }
            set
            {
                if ((this._GlobalEntityCode != value))
                {
                    this.SendPropertyChanging();
                    this._GlobalEntityCode = value;
                    this.SendPropertyChanged("GlobalEntityCode");
                }
            }
        }

        private short _Relationship;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Relationship", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short Relationship
        {
            get
            {
                return this._Relationship;
            }
            set
            {
                if ((this._Relationship != value))
                {
                    this.SendPropertyChanging();
                    this._Relationship = value;
                    this.SendPropertyChanged("Relationship");
                }
            }
        }

        private bool _HasReportingRestrictions;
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

        private string _Name;
        /// <summary>
        /// Unlike GlobalEntity.Name, this Name column is nullable and is not marked
        /// CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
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

        private EntityRef<Org> _Org;
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgGlobalEntitySetting", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                // The body also runs when an equal value is assigned to a reference that was never
                // loaded. For example, assigning null to a fresh object marks Org as assigned and
                // sets OrgId to null.
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a call back into this setter
                        // during the removal sees no previous org and does not remove again.
                        this._Org.Entity = null;
                        previousValue.OrgGlobalEntitySettings.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.OrgGlobalEntitySettings.Add(this);
                        // Writes the field rather than OrgId, whose setter would now throw because
                        // Org is assigned. Assigning an Org whose OrgId is "ORG1" leaves OrgId as
                        // "ORG1" and raises no OrgId event.
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        // Leaves the key null, which the NOT NULL key column cannot store, so a
                        // new Org must be assigned before the row is saved.
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Uses the shared empty-name args, so listeners cannot tell which member is about
                // to change.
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
