/*
 * Maps rows of dbo.MaterialVariants to objects for LINQ to SQL and keeps each object and its
 * related objects consistent in memory. Each column setter does nothing when the value is equal.
 * Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name, then runs the Changed hook. The key columns MaterialDBID
 * and OrgId lock once their reference is loaded or assigned. After that, the Material and Org
 * setters move this object between parents' MaterialVariants collections and copy the parent's
 * key. AppointmentMaterials is a child set whose attach and detach callbacks point each child back
 * at this variant.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialVariants")]
    public partial class MaterialVariant : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared args object with an empty property name goes out with every
        /// PropertyChanging event, so listeners learn that something is about to change but not
        /// which property; only PropertyChanged names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _MaterialVariantDBID;

        private long _MaterialDBID;

        private string _OrgId;

        private string _Name;

        private bool _IsArchived;

        private System.Nullable<decimal> _Volume;

        private System.Nullable<decimal> _Concentration;

        /// <summary>
        /// Holds AppointmentMaterial rows whose MaterialVariantDBID equals this variant's key, per
        /// the association on the AppointmentMaterials property.
        /// </summary>
        private EntitySet<AppointmentMaterial> _AppointmentMaterials;

        /// <summary>
        /// Empty until a parent Material is loaded or assigned; its HasLoadedOrAssignedValue flag
        /// decides whether MaterialDBID may still be set directly.
        /// </summary>
        private EntityRef<Material> _Material;

        private EntityRef<Org> _Org;

        /// <summary>
        /// Partial hooks; a call to a hook that no other part of this class implements is dropped
        /// by the language, so these cost nothing unless implemented.
        /// </summary>
        partial void OnCreated();
        partial void OnMaterialVariantDBIDChanging(long value);
        partial void OnMaterialVariantDBIDChanged();
        partial void OnMaterialDBIDChanging(long value);
        partial void OnMaterialDBIDChanged();
        partial void OnOrgIdChanging(string value);
        partial void OnOrgIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnIsArchivedChanging(bool value);
        partial void OnIsArchivedChanged();
        partial void OnVolumeChanging(System.Nullable<decimal> value);
        partial void OnVolumeChanged();
        partial void OnConcentrationChanging(System.Nullable<decimal> value);
        partial void OnConcentrationChanged();

        public MaterialVariant()
        {
            // The set calls attach_AppointmentMaterials on each child added and
            // detach_AppointmentMaterials on each child removed, which keeps the child's
            // MaterialVariant reference matching membership in this set.
            this._AppointmentMaterials = new EntitySet<AppointmentMaterial>(new Action<AppointmentMaterial>(this.attach_AppointmentMaterials), new Action<AppointmentMaterial>(this.detach_AppointmentMaterials));
            this._Material = default(EntityRef<Material>);
            this._Org = default(EntityRef<Org>);
            // Runs last, so an OnCreated implementation sees the set and both references already
            // initialised.
            OnCreated();
        }

        /// <summary>
        /// The database assigns this identity value, and AutoSync.OnInsert reads it back after the
        /// insert; until then a new object holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialVariantDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long MaterialVariantDBID
        {
            get
            {
                return this._MaterialVariantDBID;
            }
            set
            {
                // An equal value returns without hooks or events, so reassigning the current key
                // does not mark the entity as changed.
                if ((this._MaterialVariantDBID != value))
                {
                    this.OnMaterialVariantDBIDChanging(value);
                    this.SendPropertyChanging();
                    this._MaterialVariantDBID = value;
                    this.SendPropertyChanged("MaterialVariantDBID");
                    this.OnMaterialVariantDBIDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialDBID", DbType="BigInt NOT NULL")]
        public long MaterialDBID
        {
            get
            {
                return this._MaterialDBID;
            }
            set
            {
                if ((this._MaterialDBID != value))
                {
                    // Once Material is loaded or assigned, this key must follow that reference, so
                    // changing the raw id throws; to move to another material, set Material
                    // instead.
                    if (this._Material.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnMaterialDBIDChanging(value);
                    this.SendPropertyChanging();
                    this._MaterialDBID = value;
                    this.SendPropertyChanged("MaterialDBID");
                    this.OnMaterialDBIDChanged();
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
                // String inequality compares contents, so assigning an equal string is not a
                // change, but null and an empty string count as different.
                if ((this._OrgId != value))
                {
                    if (this._Org.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnOrgIdChanging(value);
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                    this.OnOrgIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                    this.OnNameChanged();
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
                    this.OnIsArchivedChanging(value);
                    this.SendPropertyChanging();
                    this._IsArchived = value;
                    this.SendPropertyChanged("IsArchived");
                    this.OnIsArchivedChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Volume", DbType="Decimal(9,2)")]
        public System.Nullable<decimal> Volume
        {
            get
            {
                return this._Volume;
            }
            set
            {
                // Nullable decimal equality ignores scale, so replacing 1.5 with 1.50 raises no
                // events and hooks, while null versus 0 does count as a change.
                if ((this._Volume != value))
                {
                    this.OnVolumeChanging(value);
                    this.SendPropertyChanging();
                    this._Volume = value;
                    this.SendPropertyChanged("Volume");
                    this.OnVolumeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Concentration", DbType="Decimal(9,4)")]
        public System.Nullable<decimal> Concentration
        {
            get
            {
                return this._Concentration;
            }
            set
            {
                if ((this._Concentration != value))
                {
                    this.OnConcentrationChanging(value);
                    this.SendPropertyChanging();
                    this._Concentration = value;
                    this.SendPropertyChanged("Concentration");
                    this.OnConcentrationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="MaterialVariant_AppointmentMaterial", Storage="_AppointmentMaterials", ThisKey="MaterialVariantDBID", OtherKey="MaterialVariantDBID")]
        public EntitySet<AppointmentMaterial> AppointmentMaterials
        {
            get
            {
                return this._AppointmentMaterials;
            }
            set
            {
                // Assign replaces the items inside the existing set rather than the set object, so
                // the constructor's attach and detach callbacks stay wired to it.
                this._AppointmentMaterials.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialVariant", Storage="_Material", ThisKey="MaterialDBID", OtherKey="MaterialDBID", IsForeignKey=true)]
        public Material Material
        {
            get
            {
                return this._Material.Entity;
            }
            set
            {
                Material previousValue = this._Material.Entity;
                // Also proceeds when the reference has never been loaded or assigned, even if the
                // value is equal, such as null to null, so that the reference becomes assigned and
                // the key is written.
                if (((previousValue != value) 
                            || (this._Material.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before leaving the old parent's collection, so
                        // if that collection calls back into this setter with null, the equality
                        // check finds nothing to do and the setter does not recurse.
                        this._Material.Entity = null;
                        previousValue.MaterialVariants.Remove(this);
                    }
                    this._Material.Entity = value;
                    if ((value != null))
                    {
                        value.MaterialVariants.Add(this);
                        // Writes the field directly because the MaterialDBID setter would now
                        // throw, since the reference has a value; the MaterialDBID hooks therefore
                        // do not run here.
                        this._MaterialDBID = value.MaterialDBID;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0 without raising a MaterialDBID
                        // change event.
                        this._MaterialDBID = default(long);
                    }
                    this.SendPropertyChanged("Material");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_MaterialVariant", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Org.Entity = null;
                        previousValue.MaterialVariants.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.MaterialVariants.Add(this);
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        // Clearing the Org resets OrgId to null, and no OrgId change event is
                        // raised.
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
                // Passes the shared empty-name args from the static field, so no allocation
                // happens per change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is created on each call, carrying the name of the property
                // that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_AppointmentMaterials(AppointmentMaterial entity)
        {
            // Raises this variant's PropertyChanging before the child added to
            // AppointmentMaterials is pointed back at this variant.
            this.SendPropertyChanging();
            entity.MaterialVariant = this;
        }

        private void detach_AppointmentMaterials(AppointmentMaterial entity)
        {
            this.SendPropertyChanging();
            // Clears the child's back-reference when the child leaves AppointmentMaterials.
            entity.MaterialVariant = null;
        }
    }
}
