/*
 * Maps one row of the dbo.AppointmentDocsUsers table for LINQ to SQL, linking an AppointmentDoc to
 * a User by user name with an integer role. Each column setter that sees a real change raises
 * PropertyChanging before writing and PropertyChanged after, so a tracking DataContext can record
 * the original values. The two association setters keep both sides in step: they take this row out
 * of the old parent's AppointmentDocsUsers collection, add it to the new parent's, and copy the
 * parent's key into the matching foreign-key field. Once an association is loaded or assigned, the
 * raw key setter throws, so the key and the referenced entity cannot disagree.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentDocsUsers")]
	public class AppointmentDocsUser : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so no arguments object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private long _DBID;

		private long _AppointmentDocDBID;

		private string _UserName;

		private int _RoleType;

		private EntityRef<User> _User;

		private EntityRef<AppointmentDoc> _AppointmentDoc;

		public AppointmentDocsUser()
		{
			this._User = default(EntityRef<User>);
			this._AppointmentDoc = default(EntityRef<AppointmentDoc>);
		}

		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert reads it back after
		/// insert, so a new object holds 0 here until it is submitted.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDocDBID", DbType="BigInt NOT NULL")]
		public long AppointmentDocDBID
		{
			get
			{
				return this._AppointmentDocDBID;
			}
			set
			{
				if ((this._AppointmentDocDBID != value))
				{
					// A reference that is loaded or assigned owns this key; change it through the
					// AppointmentDoc property instead.
					if (this._AppointmentDoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppointmentDocDBID = value;
					this.SendPropertyChanged("AppointmentDocDBID");
				}
			}
		}

		/// <summary>
		/// Foreign key to User.UserName; the != test is an ordinal string comparison, so changing
		/// "ab" to "AB" counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Int NOT NULL")]
		public int RoleType
		{
			get
			{
				return this._RoleType;
			}
			set
			{
				if ((this._RoleType != value))
				{
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentDocsUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// The second test lets an assignment go through on a reference never loaded or
				// assigned, even when the value equals the current one, such as null; EntityRef
				// then counts as assigned, and UserName can no longer be set directly.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any code reached through the
						// old parent's collection sees this row as already detached.
						this._User.Entity = null;
						previousValue.AppointmentDocsUsers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AppointmentDocsUsers.Add(this);
						// Writes the field directly, because the UserName setter would throw now
						// that the reference holds a value.
						this._UserName = value.UserName;
					}
					else
					{
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion on submit,
		/// and the CASCADE rule removes rows at the database when their document is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentDoc_AppointmentDocsUser", Storage="_AppointmentDoc", ThisKey="AppointmentDocDBID", OtherKey="AppointmentDocDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AppointmentDoc AppointmentDoc
		{
			get
			{
				return this._AppointmentDoc.Entity;
			}
			set
			{
				AppointmentDoc previousValue = this._AppointmentDoc.Entity;
				if (((previousValue != value) 
							|| (this._AppointmentDoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AppointmentDoc.Entity = null;
						previousValue.AppointmentDocsUsers.Remove(this);
					}
					this._AppointmentDoc.Entity = value;
					if ((value != null))
					{
						value.AppointmentDocsUsers.Add(this);
						// For example, assigning a document whose AppointmentDocDBID is 42 sets
						// this key to 42 and adds the row to that document's AppointmentDocsUsers.
						this._AppointmentDocDBID = value.AppointmentDocDBID;
					}
					else
					{
						this._AppointmentDocDBID = default(long);
					}
					this.SendPropertyChanged("AppointmentDoc");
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

		/// <summary>
		/// Creates fresh arguments carrying the changed property's name; nothing happens when no
		/// handler is attached.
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
