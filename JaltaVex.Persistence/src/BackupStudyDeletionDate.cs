/*
 * Maps one row of the dbo.BackupStudyDeletionDates table for LINQ to SQL, keyed by a folder path
 * string and holding a required deletion date. Each setter ignores a value equal to the current
 * one; otherwise it calls a partial hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged, then calls a second hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BackupStudyDeletionDates")]
	public partial class BackupStudyDeletionDate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _FolderPathRef;
		
		private System.DateTime _DeletionDate;

		public BackupStudyDeletionDate()
		{
            OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderPathRef", DbType="VarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string FolderPathRef
		{
			get
			{
				return this._FolderPathRef;
			}
			set
			{
				// String comparison here is by value, so assigning an equal path raises no events
				// and runs no hooks.
				if ((this._FolderPathRef != value))
				{
					this.OnFolderPathRefChanging(value);
					// Raised before the field is written, so listeners still read the old value.
					this.SendPropertyChanging();
					this._FolderPathRef = value;
					this.SendPropertyChanged("FolderPathRef");
					this.OnFolderPathRefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletionDate", DbType="DateTime NOT NULL")]
		public System.DateTime DeletionDate
		{
			get
			{
				return this._DeletionDate;
			}
			set
			{
				if ((this._DeletionDate != value))
				{
					this.OnDeletionDateChanging(value);
					this.SendPropertyChanging();
					this._DeletionDate = value;
					this.SendPropertyChanged("DeletionDate");
					this.OnDeletionDateChanged();
				}
			}
		}

        /// <summary>
        /// If no other part of this partial class implements these hooks, calls to them do nothing.
        /// </summary>
        partial void OnCreated();

        partial void OnFolderPathRefChanging(string value);

        partial void OnFolderPathRefChanged();

        partial void OnDeletionDateChanging(System.DateTime value);

        partial void OnDeletionDateChanged();

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Skipped when nothing is subscribed.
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
	}
}
