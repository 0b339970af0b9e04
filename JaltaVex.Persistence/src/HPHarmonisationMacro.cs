/*
 * A LINQ to SQL entity for one row of dbo.HPHarmonisationMacros: a string key, a macro name, an
 * organisation id, a macro value and a foreign-key link to an Org. Each column setter returns
 * early when the value is unchanged; otherwise it raises PropertyChanging before writing its field
 * and PropertyChanged after, so a tracking DataContext sees only real changes. The Org setter
 * keeps both sides of the link in step: it moves this macro between the old and new Org's
 * HPHarmonisationMacros collections and copies the new Org's OrgId into _OrgId.
 */
namespace JaltaVex.Persistence
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Harmonisation macro persistence class
    /// </summary>
    [Table(Name = "dbo.HPHarmonisationMacros")]
    public class HPHarmonisationMacro : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _UID;
        private string _MacroName;
        private string _OrgId;
        private string _MacroValue;
        /// <summary>
        /// Holds the linked Org once it is loaded or assigned; its HasLoadedOrAssignedValue flag
        /// decides whether OrgId may still be set directly.
        /// </summary>
        private EntityRef<Org> _Org;
        /// <summary>
        /// Shared by all instances because the changing notification never names a property, so one
        /// empty-name argument object serves every setter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <inheritdoc/>
        public HPHarmonisationMacro() => this._Org = default(EntityRef<Org>);

        /// <summary>
        /// Gets or sets the UID
        /// </summary>
        [Column(Storage = "_UID", DbType = "VarChar(64) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string UID
        {
            get => this._UID;
            set
            {
                if (this._UID != value)
                {
                    this.SendPropertyChanging();
                    this._UID = value;
                    this.SendPropertyChanged("UID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Macro name.
        /// </summary>
        [Column(Storage = "_MacroName", DbType = "VarChar(64) NOT NULL", CanBeNull = false)]
        public string MacroName
        {
            get => this._MacroName;
            set
            {
                if (this._MacroName != value)
                {
                    this.SendPropertyChanging();
                    this._MacroName = value;
                    this.SendPropertyChanged("MacroName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the organisation identifier.
        /// </summary>
        [Column(Storage = "_OrgId", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string OrgId
        {
            get => this._OrgId;
            set
            {
                if (!(this._OrgId != value))
                    return;
                // Once the Org reference has been loaded or assigned, the key can only change
                // through the Org property; changing OrgId alone would disagree with the
                // referenced Org, so this throws instead.
                if (this._Org.HasLoadedOrAssignedValue)
                    throw new ForeignKeyReferenceAlreadyHasValueException();
                this.SendPropertyChanging();
                this._OrgId = value;
                this.SendPropertyChanged("OrgId");
            }
        }

        /// <summary>
        /// Gets or sets the macro value.
        /// </summary>
        [Column(Storage = "_MacroValue", DbType = "VarChar(MAX) NOT NULL", CanBeNull = false)]
        public string MacroValue
        {
            get => this._MacroValue;
            set
            {
                if (!(this._MacroValue != value))
                    return;
                this.SendPropertyChanging();
                this._MacroValue = value;
                this.SendPropertyChanged("MacroValue");
            }
        }

        /// <summary>
        /// The association for org.
        /// </summary>
        [Association(Name = "Org_HPHarmonisationMacro", Storage = "_Org", ThisKey = "OrgId", OtherKey = "OrgId", IsForeignKey = true)]
        public Org Org
        {
            get => this._Org.Entity;
            set
            {
                Org entity = this._Org.Entity;
                // Skips the work only when the same Org is set again and the reference is already
                // loaded or assigned; assigning null to an unloaded reference still runs and marks
                // it as assigned.
                if (entity == value && this._Org.HasLoadedOrAssignedValue)
                    return;
                this.SendPropertyChanging();
                if (entity != null)
                {
                    // The reference is cleared before this macro is removed from the old Org's
                    // collection, so both sides agree it is detached.
                    this._Org.Entity = null;
                    entity.HPHarmonisationMacros.Remove(this);
                }
                this._Org.Entity = value;
                // Assigning null detaches the macro and also sets _OrgId to null.
                if (value != null)
                {
                    value.HPHarmonisationMacros.Add(this);
                    // Writes the field rather than the OrgId property, because that setter would
                    // throw now that the reference holds an assigned value.
                    this._OrgId = value.OrgId;
                }
                else
                    this._OrgId = null;
                this.SendPropertyChanged("Org");
            }
        }

        /// <summary>
        /// The property changing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A method for property changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no handler attached nothing is raised.
            if (this.PropertyChanging == null)
                return;
            this.PropertyChanging(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// A method for property changed.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged == null)
                return;
            // Unlike the changing event, a new argument object is built per call so it can carry
            // the property name.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
