/*
 * Maps one row of dbo.ProcedureResources, which links a Procedure to a Resource with an integer
 * Duration. The primary key is the pair of both foreign keys, so each procedure and resource pair
 * maps to one row. The key setters throw once their reference is loaded or assigned. The Procedure
 * and Resource setters keep the keys and each parent's ProcedureResources collection in step, and
 * raise change events around every write.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Data.Linq;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.ProcedureResources")]
	public class ProcedureResource:INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private long _ProcedureDBID;
		private long _ResourceDBID;
		private int _Duration;
		private EntityRef<Procedure> _Procedure;
		private EntityRef<Resource> _Resource;
		public ProcedureResource()
		{
			_Procedure = default(EntityRef<Procedure>);
			_Resource = default(EntityRef<Resource>);
		}
		/// <summary>
		/// This is half of a two-column primary key and also the foreign key behind Procedure.
		/// After Procedure is loaded or assigned, it can only change through that setter.
		/// </summary>
		[Column(Storage = "_ProcedureDBID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
		public long ProcedureDBID
		{
			get { return _ProcedureDBID; }
			set
			{
				if (_ProcedureDBID != value)
				{
					if (_Procedure.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					_ProcedureDBID = value;
					this.SendPropertyChanged("ProcedureDBID");
				}
			}
		}
		[Column(Storage = "_ResourceDBID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
		public long ResourceDBID
		{
			get { return _ResourceDBID; }
			set
			{
				if (_ResourceDBID != value)
				{
					if (_Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					_ResourceDBID = value;
					this.SendPropertyChanged("ResourceDBID");
				}
			}
		}
		/// <summary>
		/// The value is stored as given, with no range check here.
		/// </summary>
		[Column(Storage = "_Duration", DbType = "Int NOT NULL")]
		public int Duration
		{
			get { return _Duration; }
			set
			{
				if (_Duration != value)
				{
					this.SendPropertyChanging();
					_Duration = value;
					this.SendPropertyChanged("Duration");
				}
			}
		}
		[Association(Name = "Procedure_ProcedureResource", Storage = "_Procedure", ThisKey = "ProcedureDBID", OtherKey = "ProcedureDBID", IsForeignKey = true)]
		public Procedure Procedure
		{
			get { return _Procedure.Entity; }
			set
			{
				Procedure previousValue = this._Procedure.Entity;
				// The setter runs on a real change, or on the first assignment even of null.
				// Either way HasLoadedOrAssignedValue becomes true, and later ProcedureDBID writes
				// are refused.
				if (((previousValue != value) || (_Procedure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before Remove means any re-entry into this setter
						// during Remove finds nothing left to change.
						_Procedure.Entity = null;
						previousValue.ProcedureResources.Remove(this);
					}
					_Procedure.Entity = value;
					if ((value != null))
					{
						value.ProcedureResources.Add(this);
						// The key is copied into the field directly, because the ProcedureDBID
						// setter would throw now that the reference is assigned.
						_ProcedureDBID = value.ProcedureDBID;
					}
					else
					{
						_ProcedureDBID = default(long);
					}
					this.SendPropertyChanged("Procedure");
				}
			}
		}
		[Association(Name = "Resource_ProcedureResource", Storage = "_Resource", ThisKey = "ResourceDBID", OtherKey = "ResourceDBID", IsForeignKey = true)]
		public Resource Resource
		{
			get { return _Resource.Entity; }
			set
			{
				Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) || (_Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						_Resource.Entity = null;
						previousValue.ProcedureResources.Remove(this);
					}
					_Resource.Entity = value;
					if ((value != null))
					{
						value.ProcedureResources.Add(this);
						_ResourceDBID = value.ResourceDBID;
					}
					else
					{
						// Setting Resource to null drops the key to 0.
						_ResourceDBID = default(long);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This fires before each change, so a listener can capture the old values.
		/// </summary>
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
	}
}
