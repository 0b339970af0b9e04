/*
 * Maps dbo.UserWorklistLastSelection for LINQ to SQL, recording which saved view a user slot last
 * picked for a worklist. The primary key is the pair UserSlotDBID and WorklistId, so there is at
 * most one row per slot and worklist. Neither part is generated, so callers set both before
 * insert. The row belongs to two parents, UserSlot and UserWorklistView. Each navigation setter
 * moves it between the parents' UserWorklistLastSelections collections and copies that parent's
 * key.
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
	/// Records the worklist view last selected by a user for a worklist
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserWorklistLastSelection")]
	public class UserWorklistLastSelection : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private string _UserSlotDBID;
		
		private string _WorklistId;
		
		private long _UserWorklistViewDBID;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<UserWorklistView> _UserWorklistView;
		
		public UserWorklistLastSelection()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
			this._UserWorklistView = default(EntityRef<UserWorklistView>);
		}

		/// <summary>
		/// Serves both as part of the composite key and as the foreign key to UserSlot. Once
		/// UserSlot is loaded or assigned, changing it here throws, and the slot must be changed
		/// through UserSlot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorklistId", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string WorklistId
		{
			get
			{
				return this._WorklistId;
			}
			set
			{
				// The other half of the key. It has no reference guard, because no association in
				// this class is keyed on it.
				if ((this._WorklistId != value))
				{
					this.SendPropertyChanging();
					this._WorklistId = value;
					this.SendPropertyChanged("WorklistId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorklistViewDBID", DbType="BigInt NOT NULL")]
		public long UserWorklistViewDBID
		{
			get
			{
				return this._UserWorklistViewDBID;
			}
			set
			{
				// Once UserWorklistView is loaded or assigned, change the selection by assigning
				// that property; changing this key directly then throws.
				if ((this._UserWorklistViewDBID != value))
				{
					if (this._UserWorklistView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserWorklistViewDBID = value;
					this.SendPropertyChanged("UserWorklistViewDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorklistLastSelection", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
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
						// Clearing this side first means a Remove callback that sets UserSlot to
						// null finds nothing to change.
						this._UserSlot.Entity = null;
						previousValue.UserWorklistLastSelections.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserWorklistLastSelections.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						// Setting UserSlot to null also nulls this key column, which is part of
						// the primary key.
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorklistView_UserWorklistLastSelection", Storage="_UserWorklistView", ThisKey="UserWorklistViewDBID", OtherKey="UserWorklistViewDBID", IsForeignKey=true)]
		public UserWorklistView UserWorklistView
		{
			get
			{
				return this._UserWorklistView.Entity;
			}
			set
			{
				UserWorklistView previousValue = this._UserWorklistView.Entity;
				if (((previousValue != value) 
							|| (this._UserWorklistView.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserWorklistView.Entity = null;
						previousValue.UserWorklistLastSelections.Remove(this);
					}
					// Example: switching from view 11 to view 12 removes this row from view 11's
					// list and adds it to view 12's. View 12's attach callback sets
					// UserWorklistView to that view, which the guard sees as unchanged.
					// UserWorklistViewDBID then becomes 12.
					this._UserWorklistView.Entity = value;
					if ((value != null))
					{
						value.UserWorklistLastSelections.Add(this);
						this._UserWorklistViewDBID = value.UserWorklistViewDBID;
					}
					else
					{
						// Clearing the view resets the key to 0.
						this._UserWorklistViewDBID = default(long);
					}
					this.SendPropertyChanged("UserWorklistView");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
