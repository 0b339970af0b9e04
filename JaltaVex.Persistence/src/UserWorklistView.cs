/*
 * Maps dbo.UserWorklistView for LINQ to SQL: a named view that a user slot saved for a worklist,
 * with its settings held as text in JsonData. It is a child of UserSlot and joins that slot's
 * UserWorklistViews collection through its UserSlot setter. It is a parent of
 * UserWorklistLastSelection rows. Its attach and detach callbacks work with
 * UserWorklistLastSelection.UserWorklistView to keep the selection set and each selection's
 * reference in step, whichever side changes first.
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
	/// Holds a saved worklist view of a user, with its filter data stored as JSON.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserWorklistView")]
	public class UserWorklistView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _UserWorklistViewDBID;
		
		private string _UserSlotDBID;
		
		private string _ViewName;
		
		private string _WorklistId;
		
		private string _JsonData;

		private EntitySet<UserWorklistLastSelection> _UserWorklistLastSelections;
		
		private EntityRef<UserSlot> _UserSlot;
		
		public UserWorklistView()
		{
			// Created in the constructor, so UserWorklistLastSelections is never null, even on a
			// new view.
			this._UserWorklistLastSelections = new EntitySet<UserWorklistLastSelection>(new Action<UserWorklistLastSelection>(this.attach_UserWorklistLastSelections), new Action<UserWorklistLastSelection>(this.detach_UserWorklistLastSelections));
			this._UserSlot = default(EntityRef<UserSlot>);
		}

		/// <summary>
		/// Database-assigned. A new view reads 0 until SubmitChanges copies the identity back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorklistViewDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UserWorklistViewDBID
		{
			get
			{
				return this._UserWorklistViewDBID;
			}
			set
			{
				if ((this._UserWorklistViewDBID != value))
				{
					this.SendPropertyChanging();
					this._UserWorklistViewDBID = value;
					this.SendPropertyChanged("UserWorklistViewDBID");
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
				if ((this._UserSlotDBID != value))
				{
					// Throws once UserSlot is loaded or assigned. From then on the owner is
					// changed only through UserSlot, which keeps this key matching the referenced
					// slot.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ViewName
		{
			get
			{
				return this._ViewName;
			}
			set
			{
				if ((this._ViewName != value))
				{
					this.SendPropertyChanging();
					this._ViewName = value;
					this.SendPropertyChanged("ViewName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorklistId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string WorklistId
		{
			get
			{
				return this._WorklistId;
			}
			set
			{
				if ((this._WorklistId != value))
				{
					this.SendPropertyChanging();
					this._WorklistId = value;
					this.SendPropertyChanged("WorklistId");
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(MAX). != compares the text by value, so writing back identical JSON
		/// raises no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JsonData", DbType="NVarChar(MAX)")]
		public string JsonData
		{
			get
			{
				return this._JsonData;
			}
			set
			{
				if ((this._JsonData != value))
				{
					this.SendPropertyChanging();
					this._JsonData = value;
					this.SendPropertyChanged("JsonData");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorklistView_UserWorklistLastSelection", Storage="_UserWorklistLastSelections", ThisKey="UserWorklistViewDBID", OtherKey="UserWorklistViewDBID")]
		public EntitySet<UserWorklistLastSelection> UserWorklistLastSelections
		{
			get
			{
				return this._UserWorklistLastSelections;
			}
			set
			{
				// Assign replaces the whole set. Each removed selection runs
				// detach_UserWorklistLastSelections and each added one runs
				// attach_UserWorklistLastSelections.
				this._UserWorklistLastSelections.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorklistView", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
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
						// Cleared before the old slot's Remove, so a callback from that collection
						// setting UserSlot to null meets the equality guard.
						this._UserSlot.Entity = null;
						previousValue.UserWorklistViews.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserWorklistViews.Add(this);
						// Example: moving a view from slot "u1" to "u2" takes it out of u1's
						// UserWorklistViews, adds it to u2's and copies "u2" into UserSlotDBID.
						// Assigning null leaves the key null.
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_UserWorklistLastSelections(UserWorklistLastSelection entity)
		{
			this.SendPropertyChanging();
			// Called when a selection joins the set. The selection's setter adds itself to this
			// set only after storing this view, so the add reaches this callback with the same
			// view already stored. The guard then returns, which stops Add and the setter from
			// calling each other endlessly.
			entity.UserWorklistView = this;
		}
		
		private void detach_UserWorklistLastSelections(UserWorklistLastSelection entity)
		{
			this.SendPropertyChanging();
			// Called on removal. Setting the selection's view to null also resets its
			// UserWorklistViewDBID to 0, as its setter shows.
			entity.UserWorklistView = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
