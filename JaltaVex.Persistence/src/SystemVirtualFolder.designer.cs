using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[Table(Name="dbo.SystemVirtualFolders")]
	public class SystemVirtualFolder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _SystemVirtualFolderId;

		private EntitySet<FolderPermission> _FolderPermissions;

		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;

		private EntitySet<ComputedFolderId> _FolderIds;

		public SystemVirtualFolder()
		{
			this._FolderPermissions = new EntitySet<FolderPermission>(new Action<FolderPermission>(this.attach_FolderPermissions), new Action<FolderPermission>(this.detach_FolderPermissions));
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			this._FolderIds = new EntitySet<ComputedFolderId>(new Action<ComputedFolderId>(this.attach_FolderIds), new Action<ComputedFolderId>(this.detach_FolderIds));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemVirtualFolderId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SystemVirtualFolderId
		{
			get
			{
				return this._SystemVirtualFolderId;
			}
			set
			{
				if ((this._SystemVirtualFolderId != value))
				{
					this.SendPropertyChanging();
					this._SystemVirtualFolderId = value;
					this.SendPropertyChanged("SystemVirtualFolderId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_FolderPermission", Storage="_FolderPermissions", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId")]
		public EntitySet<FolderPermission> FolderPermissions
		{
			get
			{
				return this._FolderPermissions;
			}
			set
			{
				this._FolderPermissions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId")]
		public EntitySet<ComputedFolderPermission> ComputedFolderPermissions
		{
			get
			{
				return this._ComputedFolderPermissions;
			}
			set
			{
				this._ComputedFolderPermissions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_ComputedFolderId", Storage="_FolderIds", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId")]
		public EntitySet<ComputedFolderId> ComputedFolderIds
		{
			get
			{
				return this._FolderIds;
			}
			set
			{
				this._FolderIds.Assign(value);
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

		private void attach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = this;
		}

		private void detach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = null;
		}

		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = this;
		}

		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = null;
		}

		private void attach_FolderIds(ComputedFolderId entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = this;
		}

		private void detach_FolderIds(ComputedFolderId entity)
		{
			this.SendPropertyChanging();
			entity.SystemVirtualFolder = null;
		}
	}
}
#pragma warning restore 1591
