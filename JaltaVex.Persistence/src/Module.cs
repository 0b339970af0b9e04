/*
 * Maps a row of dbo.Modules for LINQ to SQL. The row is keyed by the string ID and also has a
 * database-generated UID that is not the key, plus descriptive columns that may be null. Three
 * EntitySet collections hold child rows, namely subscription details, module protocols and module
 * configs, each joined through the child's ModuleID to this ID. Each collection is built with
 * attach and detach callbacks: adding a child points its Module at this object, and removing one
 * sets it to null. Scalar setters raise the changing and changed events only when the new value
 * differs from the stored one.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Modules")]
	public class Module : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call; the empty name tells listeners only that some
		/// property of this module is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _ID;
		
		private string _Name;
		
		private string _Desc;
		
		private System.Nullable<int> _Type;
		
		private string _Owner;
		
		private System.Nullable<bool> _IsPublished;
		
		private System.Nullable<int> _RegularAmount;
		
		/// <summary>
		/// These sets are created once in the constructor and never replaced, so the callbacks
		/// wired there stay in force for the object's lifetime.
		/// </summary>
		private EntitySet<SubscriptionDetail> _SubscriptionDetails;
		
		private EntitySet<ModuleProtocol> _ModuleProtocols;
		
		private EntitySet<ModuleConfig> _ModuleConfigs;
		
		public Module()
		{
			// The callbacks must be in place before any child is loaded or added, which is why
			// they are passed when each set is constructed. Each callback runs whenever an entity
			// enters or leaves its set.
			this._SubscriptionDetails = new EntitySet<SubscriptionDetail>(new Action<SubscriptionDetail>(this.attach_SubscriptionDetails), new Action<SubscriptionDetail>(this.detach_SubscriptionDetails));
			this._ModuleProtocols = new EntitySet<ModuleProtocol>(new Action<ModuleProtocol>(this.attach_ModuleProtocols), new Action<ModuleProtocol>(this.detach_ModuleProtocols));
			this._ModuleConfigs = new EntitySet<ModuleConfig>(new Action<ModuleConfig>(this.attach_ModuleConfigs), new Action<ModuleConfig>(this.detach_ModuleConfigs));
		}
		
		/// <summary>
		/// The value is generated by the database but is not the primary key; AutoSync.Always
		/// refreshes it from the database after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key and must be supplied by code rather than the database. All three
		/// child associations join on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// marks nothing as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// Desc is a reserved SQL word, so the mapped column name is bracketed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Desc]", Storage="_Desc", DbType="VarChar(100)")]
		public string Desc
		{
			get
			{
				return this._Desc;
			}
			set
			{
				if ((this._Desc != value))
				{
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				// Lifted != on int? treats two nulls as equal, but null against 0 as different, so
				// changing null to 0 raises both events.
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner", DbType="VarChar(100)")]
		public string Owner
		{
			get
			{
				return this._Owner;
			}
			set
			{
				if ((this._Owner != value))
				{
					this.SendPropertyChanging();
					this._Owner = value;
					this.SendPropertyChanged("Owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublished", DbType="Bit")]
		public System.Nullable<bool> IsPublished
		{
			get
			{
				return this._IsPublished;
			}
			set
			{
				if ((this._IsPublished != value))
				{
					this.SendPropertyChanging();
					this._IsPublished = value;
					this.SendPropertyChanged("IsPublished");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegularAmount", DbType="Int")]
		public System.Nullable<int> RegularAmount
		{
			get
			{
				return this._RegularAmount;
			}
			set
			{
				if ((this._RegularAmount != value))
				{
					this.SendPropertyChanging();
					this._RegularAmount = value;
					this.SendPropertyChanged("RegularAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_SubscriptionDetail", Storage="_SubscriptionDetails", ThisKey="ID", OtherKey="ModuleID")]
		public EntitySet<SubscriptionDetail> SubscriptionDetails
		{
			get
			{
				return this._SubscriptionDetails;
			}
			set
			{
				// Assign refills the existing set from the given sequence instead of swapping the
				// field. The constructor's attach and detach callbacks therefore keep applying to
				// the new contents.
				this._SubscriptionDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_ModuleProtocol", Storage="_ModuleProtocols", ThisKey="ID", OtherKey="ModuleID")]
		public EntitySet<ModuleProtocol> ModuleProtocols
		{
			get
			{
				return this._ModuleProtocols;
			}
			set
			{
				this._ModuleProtocols.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_ModuleConfig", Storage="_ModuleConfigs", ThisKey="ID", OtherKey="ModuleID")]
		public EntitySet<ModuleConfig> ModuleConfigs
		{
			get
			{
				return this._ModuleConfigs;
			}
			set
			{
				this._ModuleConfigs.Assign(value);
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
		
		private void attach_SubscriptionDetails(SubscriptionDetail entity)
		{
			// The module raises its own changing event before the child's Module reference is
			// pointed back at it, keeping both ends of the link consistent.
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_SubscriptionDetails(SubscriptionDetail entity)
		{
			this.SendPropertyChanging();
			// Removing a child from the set clears its back-reference, so the child no longer
			// names this module.
			entity.Module = null;
		}
		
		private void attach_ModuleProtocols(ModuleProtocol entity)
		{
			this.SendPropertyChanging();
			// Same pattern as for subscription details: the protocol added to the set points its
			// Module at this object.
			entity.Module = this;
		}
		
		private void detach_ModuleProtocols(ModuleProtocol entity)
		{
			this.SendPropertyChanging();
			// The protocol leaving the set loses its Module reference.
			entity.Module = null;
		}
		
		private void attach_ModuleConfigs(ModuleConfig entity)
		{
			this.SendPropertyChanging();
			// The config added to the set points its Module at this object.
			entity.Module = this;
		}
		
		private void detach_ModuleConfigs(ModuleConfig entity)
		{
			this.SendPropertyChanging();
			// The config leaving the set loses its Module reference.
			entity.Module = null;
		}
	}
}
#pragma warning restore 1591
