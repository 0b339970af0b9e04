/*
 * Maps one row of dbo.UserSlotStatusTransitions for LINQ to SQL: a record that a UserSlot moved
 * from one status number to another, with a type byte, a CreatedBy string and a creation time.
 * Each column setter ignores a value equal to the current one. Otherwise it runs the Changing
 * hook, raises PropertyChanging, writes the field, raises PropertyChanged and runs the Changed
 * hook, in that order. The UserSlot property links the row to its parent through UserSlotDBID and
 * keeps the parent's UserSlotStatusTransitions collection and the local key in step. Setting that
 * property to null marks the row for deletion.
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
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotStatusTransitions")]
    public partial class UserSlotStatusTransition : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared argument with an empty property name serves every PropertyChanging
        /// event, so setters allocate nothing for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _StatusTransitionDBID;
        
        private string _UserSlotDBID;
        
        private int _FromStatus;
        
        private int _ToStatus;
        
        private byte _Type;
        
        private string _CreatedBy;
        
        private System.DateTime _TimeCreated;
        
        /// <summary>
        /// Holds the parent UserSlot. Its HasLoadedOrAssignedValue flag decides whether
        /// UserSlotDBID may still be set directly.
        /// </summary>
        private EntityRef<UserSlot> _UserSlot;
        
        /// <summary>
        /// These are optional partial hooks. Any that have no implementation are removed by the
        /// compiler together with their calls.
        /// </summary>
        partial void OnStatusTransitionDBIDChanging(long value);
        partial void OnStatusTransitionDBIDChanged();
        partial void OnUserSlotDBIDChanging(string value);
        partial void OnUserSlotDBIDChanged();
        partial void OnFromStatusChanging(int value);
        partial void OnFromStatusChanged();
        partial void OnToStatusChanging(int value);
        partial void OnToStatusChanged();
        partial void OnTypeChanging(byte value);
        partial void OnTypeChanged();
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();
        partial void OnTimeCreatedChanging(System.DateTime value);
        partial void OnTimeCreatedChanged();

        public UserSlotStatusTransition()
        {
            // Starts with an empty, unassigned reference, so the key can be set directly on a
            // fresh object.
            this._UserSlot = default(EntityRef<UserSlot>);
        }


        /// <summary>
        /// Identity key generated by the database and copied back after insert because of
        /// AutoSync.OnInsert; it is 0 on a new object until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusTransitionDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long StatusTransitionDBID
        {
            get
            {
                return this._StatusTransitionDBID;
            }
            set
            {
                // Equal values are ignored, so repeated sets raise no events and run no hooks.
                if ((this._StatusTransitionDBID != value))
                {
                    this.OnStatusTransitionDBIDChanging(value);
                    // Raised before the write so that a change tracker listening to
                    // PropertyChanging can capture the old value.
                    this.SendPropertyChanging();
                    this._StatusTransitionDBID = value;
                    this.SendPropertyChanged("StatusTransitionDBID");
                    this.OnStatusTransitionDBIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required string key of up to 100 characters, matched to UserSlot.UserSlotDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string UserSlotDBID
        {
            get
            {
                return this._UserSlotDBID;
            }
            set
            {
                if ((this._UserSlotDBID != value))
                {
                    // Once the UserSlot reference is loaded or assigned, a direct key change
                    // throws. The parent must be changed through UserSlot instead, which updates
                    // the key itself.
                    if (this._UserSlot.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnUserSlotDBIDChanging(value);
                    this.SendPropertyChanging();
                    this._UserSlotDBID = value;
                    this.SendPropertyChanged("UserSlotDBID");
                    this.OnUserSlotDBIDChanged();
                }
            }
        }
        
        /// <summary>
        /// FromStatus and ToStatus are plain integers. This class does not check that they differ
        /// or that a move is allowed, so a transition from 3 to 3 is stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromStatus", DbType="Int NOT NULL")]
        public int FromStatus
        {
            get
            {
                return this._FromStatus;
            }
            set
            {
                if ((this._FromStatus != value))
                {
                    this.OnFromStatusChanging(value);
                    this.SendPropertyChanging();
                    this._FromStatus = value;
                    this.SendPropertyChanged("FromStatus");
                    this.OnFromStatusChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToStatus", DbType="Int NOT NULL")]
        public int ToStatus
        {
            get
            {
                return this._ToStatus;
            }
            set
            {
                if ((this._ToStatus != value))
                {
                    this.OnToStatusChanging(value);
                    this.SendPropertyChanging();
                    this._ToStatus = value;
                    this.SendPropertyChanged("ToStatus");
                    this.OnToStatusChanged();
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
        
        /// <summary>
        /// Required column: CanBeNull=false tells LINQ to SQL that null is not a valid value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                if ((this._CreatedBy != value))
                {
                    this.OnCreatedByChanging(value);
                    this.SendPropertyChanging();
                    this._CreatedBy = value;
                    this.SendPropertyChanged("CreatedBy");
                    this.OnCreatedByChanged();
                }
            }
        }
        
        /// <summary>
        /// There is no default, so a new object holds DateTime.MinValue, which lies before the
        /// earliest SQL Server DateTime (year 1753). The value must therefore be set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime NOT NULL")]
        public System.DateTime TimeCreated
        {
            get
            {
                return this._TimeCreated;
            }
            set
            {
                if ((this._TimeCreated != value))
                {
                    this.OnTimeCreatedChanging(value);
                    this.SendPropertyChanging();
                    this._TimeCreated = value;
                    this.SendPropertyChanged("TimeCreated");
                    this.OnTimeCreatedChanged();
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull makes LINQ to SQL delete this row on submit when UserSlot is set to null,
        /// instead of writing a null key. DeleteRule describes the cascade for a schema created
        /// from this mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotStatusTransition", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public UserSlot UserSlot
        {
            get
            {
                return this._UserSlot.Entity;
            }
            set
            {
                UserSlot previousValue = this._UserSlot.Entity;
                // The second test lets the first assignment run even with null on both sides,
                // marking the reference as assigned.
                if (((previousValue != value) 
                            || (this._UserSlot.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old parent's
                        // collection. If that removal sets this property back to null, the nested
                        // call sees null equal to null and stops.
                        this._UserSlot.Entity = null;
                        previousValue.UserSlotStatusTransitions.Remove(this);
                    }
                    this._UserSlot.Entity = value;
                    if ((value != null))
                    {
                        value.UserSlotStatusTransitions.Add(this);
                        // The key is copied straight into the field, bypassing the UserSlotDBID
                        // setter, which would throw now that the reference is assigned and would
                        // run its hooks.
                        this._UserSlotDBID = value.UserSlotDBID;
                    }
                    else
                    {
                        // With no parent the key becomes null. Combined with DeleteOnNull, the row
                        // is then deleted rather than saved.
                        this._UserSlotDBID = default(string);
                    }
                    this.SendPropertyChanged("UserSlot");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no handler is attached; all setters call it before changing any field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a new argument per call, because each one carries the changed property's name.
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
