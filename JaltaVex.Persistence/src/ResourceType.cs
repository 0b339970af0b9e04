/*
 * Maps one row of dbo.ResourceTypes, keyed by OrgId and Type together, with flags saying whether
 * it can have a parent and children. It is the parent side of the Resource association. Resources
 * is an EntitySet whose attach and detach callbacks set each Resource's ResourceType, so adding to
 * or removing from the set also updates the child. It is also a child of Org, whose setter keeps
 * OrgId and the Org's ResourceTypes collection in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Data.Linq;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.ResourceTypes")]
	public class ResourceType:INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private string _OrgId;
		private string _Type;
		private bool _CanHaveParent;
		private bool _CanHaveChildren;
		private EntitySet<Resource> _Resources;
		private EntityRef<Org> _Org;
		public ResourceType()
		{
			// The set calls these callbacks when items are added or removed, which is how a
			// Resource added here gets its back reference.
			_Resources = new EntitySet<Resource>(attach_Resources, detach_Resources);
			_Org = default(EntityRef<Org>);
		}
		[Column(Storage = "_OrgId", DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string OrgId
		{
			get { return _OrgId; }
			set
			{
				if (_OrgId != value)
				{
					if (_Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					_OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		/// <summary>
		/// This is the second half of the key. Unlike OrgId it has no reference guard, since no
		/// foreign key association in this class uses it.
		/// </summary>
		[Column(Storage = "_Type", DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string Type
		{
			get { return _Type; }
			set
			{
				if (_Type != value)
				{
					this.SendPropertyChanging();
					_Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		[Column(Storage = "_CanHaveParent", DbType = "Bit NOT NULL")]
		public bool CanHaveParent
		{
			get { return _CanHaveParent; }
			set
			{
				if (_CanHaveParent != value)
				{
					this.SendPropertyChanging();
					_CanHaveParent = value;
					this.SendPropertyChanged("CanHaveParent");
				}
			}
		}

		[Column(Storage = "_CanHaveChildren", DbType = "Bit NOT NULL")]
		public bool CanHaveChildren
		{
			get { return _CanHaveChildren; }
			set
			{
				if (_CanHaveChildren != value)
				{
					this.SendPropertyChanging();
					_CanHaveChildren = value;
					this.SendPropertyChanged("CanHaveChildren");
				}
			}
		}

		[Association(Name = "ResourceType_Resource", Storage = "_Resources", ThisKey = "OrgId,Type", OtherKey = "OrgId,Type")]
		public EntitySet<Resource> Resources
		{
			get { return _Resources; }
			// Assign replaces the set's contents. The EntitySet instance built in the constructor
			// stays the same object.
			set { _Resources.Assign(value); }
		}

		[Association(Name = "Org_ResourceType", Storage = "_Org", ThisKey = "OrgId", OtherKey = "OrgId", IsForeignKey = true)]
		public Org Org
		{
			get { return _Org.Entity; }
			set
			{
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) || (_Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Org.Entity = null;
						previousValue.ResourceTypes.Remove(this);
					}
					_Org.Entity = value;
					if ((value != null))
					{
						value.ResourceTypes.Add(this);
						_OrgId = value.OrgId;
					}
					else
					{
						// With no Org, OrgId goes back to null.
						_OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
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
		/// <summary>
		/// This raises PropertyChanging on this type before the child's ResourceType setter runs.
		/// </summary>
		private void attach_Resources(Resource entity)
		{
			this.SendPropertyChanging();
			entity.ResourceType = this;
		}
		
		private void detach_Resources(Resource entity)
		{
			this.SendPropertyChanging();
			entity.ResourceType = null;
		}
	}
}
