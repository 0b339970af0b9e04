/*
 * Maps one row of dbo.ResourceModalities, which links a Resource to a Modality. The two key
 * columns together form the primary key. The string column is exposed as Modality and the
 * reference as Modality1. The association joins this Modality column to the member named Modality1
 * on the Modality side. Key setters throw once their reference is loaded or assigned. The two
 * reference setters move this object between the parents' ResourceModalities collections and copy
 * the parent key into the local field.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Data.Linq;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.ResourceModalities")]
	public class ResourceModality :INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);      
		
		private string _Modality;
		
		private long _ResourceDBID;
		
		private EntityRef<Modality> _Modality1;
		
		private EntityRef<JaltaVex.Persistence.Resource> _Resource;
		
		public ResourceModality()
		{
			this._Modality1 = default(EntityRef<Modality>);
			this._Resource = default(EntityRef<JaltaVex.Persistence.Resource>);
		}
		
		/// <summary>
		/// This NOT NULL VarChar(8) key is also the foreign key behind Modality1. It can change
		/// here only while Modality1 has not been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Modality
		{
			get
			{
				return this._Modality;
			}
			set
			{
				if ((this._Modality != value))
				{
					if (this._Modality1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ResourceModality", Storage="_Modality1", ThisKey="Modality", OtherKey="Modality1", IsForeignKey=true)]
		public Modality Modality1
		{
			get
			{
				return this._Modality1.Entity;
			}
			set
			{
				Modality previousValue = this._Modality1.Entity;
				// The setter runs on a real change, or on the first set even when the value
				// matches, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Modality1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a re-entry into this setter
						// during Remove finds nothing to do.
						this._Modality1.Entity = null;
						previousValue.ResourceModalities.Remove(this);
					}
					this._Modality1.Entity = value;
					if ((value != null))
					{
						value.ResourceModalities.Add(this);
						// The key comes from the parent's Modality1 property, as OtherKey names.
						// It is written to the field because the Modality setter would now throw.
						this._Modality = value.Modality1;
					}
					else
					{
						this._Modality = default(string);
					}
					this.SendPropertyChanged("Modality1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ResourceModality", Storage="_Resource", ThisKey="ResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true)]
		public JaltaVex.Persistence.Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				JaltaVex.Persistence.Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource.Entity = null;
						previousValue.ResourceModalities.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.ResourceModalities.Add(this);
						this._ResourceDBID = value.ResourceDBID;
					}
					else
					{
						// Unlinking the resource leaves ResourceDBID at 0.
						this._ResourceDBID = default(long);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before every write, including inside both reference setters before the
		/// collections are touched.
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
