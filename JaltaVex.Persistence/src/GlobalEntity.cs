/*
 * Maps one row of dbo.GlobalEntities for LINQ to SQL: a named entry identified by the pair of a
 * short type and a code, with optional text data. It has no associations. Each setter compares the
 * new value, raises PropertyChanging, stores the value, and raises PropertyChanged with the
 * member's name.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GlobalEntities")]
    public class GlobalEntity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public GlobalEntity()
        {
        }

        private short _GlobalEntityType;
        /// <summary>
        /// GlobalEntityType and GlobalEntityCode together form the primary key, and the database
        /// does not generate them, so both must be set before insert. LINQ to SQL does not allow
        /// primary key members of an attached entity to change.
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
                // String != compares contents ordinally. Assigning an equal string raises no
                // events, while a difference only in letter case counts as a change.
                if ((this._GlobalEntityCode != value))
                {
                    this.SendPropertyChanging();
                    this._GlobalEntityCode = value;
                    this.SendPropertyChanged("GlobalEntityCode");
                }
            }
        }

        private string _Name;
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
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        private string _Data;
        /// <summary>
        /// Data is the only nullable column in this class and holds text of any length. Name and
        /// GlobalEntityCode are mapped with CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)")]
        public string Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if ((this._Data != value))
                {
                    this.SendPropertyChanging();
                    this._Data = value;
                    this.SendPropertyChanged("Data");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every subscriber gets the same static args object, whose property name is empty.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object carries the name of the member that changed, which matches the
                // string passed by each setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
