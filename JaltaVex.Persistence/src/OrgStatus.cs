/*
 * Maps one row of dbo.OrgStatus for LINQ to SQL: an entry for an Org with an order number, a type
 * byte, a status number, an active flag, an optional custom name and colour, and a report flag.
 * Each column setter ignores a value equal to the current one. Otherwise it runs its partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged and runs the
 * Changed hook, in that order. The Org property ties the row to its parent through OrgId and keeps
 * the parent's OrgStatus collection and the local key in step.
 */
namespace JaltaVex.Persistence
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using Microsoft.SqlServer.Server;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgStatus")]
    public partial class OrgStatus : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared argument with an empty property name is passed on every PropertyChanging
        /// event, which avoids an allocation per set. Handlers learn only that some value on this
        /// object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _OrgStatusDBID;
        
        private string _OrgId;
        
        private short _StatusOrderNum;
        
        private byte _Type;
        
        private int _StatusId;
        
        private bool _IsActive;
        
        private string _CustomName;
        
        private string _CustomColour;
        
        private bool _AutoSendReport;
        
        /// <summary>
        /// Holds the parent Org for the association declared on the Org property. Its
        /// HasLoadedOrAssignedValue flag is what both the OrgId and the Org setters consult.
        /// </summary>
        private EntityRef<Org> _Org;
        
        /// <summary>
        /// These are optional extension points that another part of this partial class may
        /// implement. Where none is implemented, the compiler drops the declaration and every call
        /// to it.
        /// </summary>
        partial void OnOrgStatusDBIDChanging(long value);
        partial void OnOrgStatusDBIDChanged();
        partial void OnOrgIdChanging(string value);
        partial void OnOrgIdChanged();
        partial void OnStatusOrderNumChanging(short value);
        partial void OnStatusOrderNumChanged();
        partial void OnTypeChanging(byte value);
        partial void OnTypeChanged();
        partial void OnStatusIdChanging(int value);
        partial void OnStatusIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnCustomNameChanging(string value);
        partial void OnCustomNameChanged();
        partial void OnCustomColourChanging(string value);
        partial void OnCustomColourChanged();
        partial void OnAutoSendReportChanging(bool value);
        partial void OnAutoSendReportChanged();

        public OrgStatus()
        {
            // Starts with an empty reference whose HasLoadedOrAssignedValue is false, so OrgId may
            // be set directly until the reference is loaded or assigned.
            this._Org = default(EntityRef<Org>);
        }


        /// <summary>
        /// Identity primary key generated by the database. AutoSync.OnInsert makes LINQ to SQL read
        /// the new number back into this property after the insert, so on a new object it stays 0
        /// until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgStatusDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long OrgStatusDBID
        {
            get
            {
                return this._OrgStatusDBID;
            }
            set
            {
                // Skipping equal values means a repeated set runs no hooks and raises no events;
                // for example, setting 5 over an existing 5 does nothing.
                if ((this._OrgStatusDBID != value))
                {
                    this.OnOrgStatusDBIDChanging(value);
                    // Raised before the field is written, so a listener such as the LINQ to SQL
                    // change tracker can record the original value first.
                    this.SendPropertyChanging();
                    this._OrgStatusDBID = value;
                    this.SendPropertyChanged("OrgStatusDBID");
                    this.OnOrgStatusDBIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required foreign key to Org.OrgId, at most 50 characters in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string OrgId
        {
            get
            {
                return this._OrgId;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal string held in another
                // instance still counts as no change.
                if ((this._OrgId != value))
                {
                    // Once the Org reference is loaded or assigned, the key can change only by
                    // assigning a different Org, so key and object cannot disagree. For example,
                    // after status.Org = someOrg, setting status.OrgId = "X" throws, while
                    // status.Org = otherOrg updates OrgId.
                    if (this._Org.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnOrgIdChanging(value);
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                    this.OnOrgIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as SmallInt, so the range is -32768 to 32767, which the short type already
        /// enforces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusOrderNum", DbType="SmallInt NOT NULL")]
        public short StatusOrderNum
        {
            get
            {
                return this._StatusOrderNum;
            }
            set
            {
                if ((this._StatusOrderNum != value))
                {
                    this.OnStatusOrderNumChanging(value);
                    this.SendPropertyChanging();
                    this._StatusOrderNum = value;
                    this.SendPropertyChanged("StatusOrderNum");
                    this.OnStatusOrderNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as TinyInt, so the range is 0 to 255, matching the byte type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
        public byte Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this.OnTypeChanging(value);
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int NOT NULL")]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this.OnStatusIdChanging(value);
                    this.SendPropertyChanging();
                    this._StatusId = value;
                    this.SendPropertyChanged("StatusId");
                    this.OnStatusIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable column of up to 20 Unicode characters; a null means no custom name is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="NVarChar(20)")]
        public string CustomName
        {
            get
            {
                return this._CustomName;
            }
            set
            {
                if ((this._CustomName != value))
                {
                    this.OnCustomNameChanging(value);
                    this.SendPropertyChanging();
                    this._CustomName = value;
                    this.SendPropertyChanged("CustomName");
                    this.OnCustomNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Char(6) is fixed length, so the database pads shorter values with spaces, and a value
        /// read back can differ from the one set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomColour", DbType="Char(6)")]
        public string CustomColour
        {
            get
            {
                return this._CustomColour;
            }
            set
            {
                if ((this._CustomColour != value))
                {
                    this.OnCustomColourChanging(value);
                    this.SendPropertyChanging();
                    this._CustomColour = value;
                    this.SendPropertyChanged("CustomColour");
                    this.OnCustomColourChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSendReport", DbType="Bit NOT NULL")]
        public bool AutoSendReport
        {
            get
            {
                return this._AutoSendReport;
            }
            set
            {
                if ((this._AutoSendReport != value))
                {
                    this.OnAutoSendReportChanging(value);
                    this.SendPropertyChanging();
                    this._AutoSendReport = value;
                    this.SendPropertyChanged("AutoSendReport");
                    this.OnAutoSendReportChanged();
                }
            }
        }
        
        /// <summary>
        /// ThisKey and OtherKey join this row's OrgId to Org.OrgId. IsForeignKey marks this side as
        /// the child that holds the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgStatus", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                // The second test lets the first assignment run even when both the old and new
                // values are null, so an explicit null still marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before this row is removed from the old parent's
                    // collection. If that removal sets this property back to null, the nested call
                    // finds null equal to null and returns at once.
                    if ((previousValue != null))
                    {
                        this._Org.Entity = null;
                        previousValue.OrgStatus.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.OrgStatus.Add(this);
                        // The key field is written directly rather than through OrgId, which would
                        // throw now that the reference is assigned, so OnOrgIdChanging and
                        // OnOrgIdChanged do not run here. For example, assigning an Org whose
                        // OrgId is "A1" leaves OrgId as "A1", with a single PropertyChanged event
                        // named Org.
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        // Detaching from any parent also clears the local key.
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by every column setter and by the Org setter before any field changes. It does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new argument on each call, because each one carries the name of the property
        /// that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
