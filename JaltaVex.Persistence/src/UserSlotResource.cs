/*
 * Maps one row of dbo.UserSlotResources for LINQ to SQL, linking a user slot (string key) to a
 * resource (numeric key) under its own identity key. Both associations work the same way: setting
 * the navigation property removes this row from the old parent's UserSlotResources collection,
 * adds it to the new one and copies the parent's key into the foreign-key field. The raw key
 * setters throw once their reference is loaded or assigned, so after that the link must be changed
 * through UserSlot or Resource.
 */
namespace JaltaVex.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Holds the list of resources for a user slot.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotResources")]
	public class UserSlotResource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _DBID;
		
		private long _ResourceDBID;

		private string _UserSlotDBID;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<Resource> _Resource;
		
		public UserSlotResource()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
			this._Resource = default(EntityRef<Resource>);
		}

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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDBID", DbType="BigInt NOT NULL")]
		public long ResourceDBID
		{
			get
			{
				return this._ResourceDBID;
			}
			set
			{
				if ((this._ResourceDBID != value))
				{
					// Guards against the key and the loaded Resource naming different rows. While
					// no Resource is loaded or assigned, for example before insert, the key can be
					// set freely.
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceDBID = value;
					this.SendPropertyChanged("ResourceDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				// != on strings compares text, so re-assigning the same identifier raises no
				// events.
				if ((this._UserSlotDBID != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotResource", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.UserSlotResources.Remove(this);
					}
					// The new parent is stored before Add. If the collection's attach handler sets
					// UserSlot back to this row, the guard then sees the same value and does not
					// recurse.
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotResources.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						// Example: moving from slot "A" to slot "B" removes the row from A's list,
						// adds it to B's and sets UserSlotDBID to "B". Detaching with null leaves
						// the key null.
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_UserSlotResource", Storage="_Resource", ThisKey="ResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
                Resource previousValue = this._Resource.Entity;
				if (((previousValue != value)
                            || (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // Cleared before Remove for the same reason as in UserSlot: a callback
                        // setting Resource to null then meets the equality guard.
                        this._Resource.Entity = null;
                        previousValue.UserSlotResources.Remove(this);
					}
                    this._Resource.Entity = value;
					if ((value != null))
					{
                        value.UserSlotResources.Add(this);
						this._ResourceDBID = value.ResourceDBID;
					}
					else
					{
						// Clearing Resource resets ResourceDBID to 0; the old key is not kept.
						this._ResourceDBID = default(long);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				// A new args object carries the property name, so listeners can tell which value
				// changed, unlike the shared nameless changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
