/*
 * Maps one row of the dbo.ProcedurePreparations link table for LINQ to SQL, whose composite
 * primary key is the pair of Procedure and Preparation ids. The two association properties keep
 * both ends in step: assigning one detaches this row from the old parent's ProcedurePreparations
 * collection, adds it to the new one and copies that parent's id into the key field. Each change
 * raises PropertyChanging before the write and PropertyChanged after it, so a change-tracking
 * context sees the old state first.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcedurePreparations")]
	public class ProcedurePreparation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance, so PropertyChanging carries an empty property name and no
		/// allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ProcedureDBID;

		private long _PreparationDBID;

		private EntityRef<Preparation> _Preparation;
		
		private EntityRef<Procedure> _Procedure;

		public ProcedurePreparation()
		{
			this._Preparation = default(EntityRef<Preparation>);
			this._Procedure = default(EntityRef<Procedure>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ProcedureDBID
		{
			get
			{
				return this._ProcedureDBID;
			}
			set
			{
				if ((this._ProcedureDBID != value))
				{
					// Once the Procedure reference is loaded or assigned, the key follows it, so a
					// direct write here throws rather than letting the id and the reference
					// disagree.
					if (this._Procedure.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProcedureDBID = value;
					this.SendPropertyChanged("ProcedureDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreparationDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PreparationDBID
		{
			get
			{
				return this._PreparationDBID;
			}
			set
			{
				if ((this._PreparationDBID != value))
				{
					// Same rule as ProcedureDBID, tied to the Preparation reference.
					if (this._Preparation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PreparationDBID = value;
					this.SendPropertyChanged("PreparationDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Preparation_ProcedurePreparation", Storage="_Preparation", ThisKey="PreparationDBID", OtherKey="PreparationDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Preparation Preparation
		{
			get
			{
				return this._Preparation.Entity;
			}
			set
			{
				Preparation previousValue = this._Preparation.Entity;
				// The second test lets a first assignment of null on a never-loaded reference
				// still run, which sets the key to 0.
				if (((previousValue != value) 
							|| (this._Preparation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means any re-entry into this setter
						// finds no previous value and the same null, so it does nothing.
						this._Preparation.Entity = null;
						previousValue.ProcedurePreparations.Remove(this);
					}
					this._Preparation.Entity = value;
					if ((value != null))
					{
						value.ProcedurePreparations.Add(this);
						// Writes the field, not the property, so the loaded-reference check above
						// does not throw.
						this._PreparationDBID = value.PreparationDBID;
					}
					else
					{
						// With DeleteOnNull set, a null parent marks this row for deletion on
						// submit.
						this._PreparationDBID = default(long);
					}
					this.SendPropertyChanged("Preparation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedurePreparation", Storage="_Procedure", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Procedure Procedure
		{
			get
			{
				return this._Procedure.Entity;
			}
			set
			{
				// Mirrors the Preparation setter for the Procedure end and ProcedureDBID.
				Procedure previousValue = this._Procedure.Entity;
				if (((previousValue != value) 
							|| (this._Procedure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Procedure.Entity = null;
						previousValue.ProcedurePreparations.Remove(this);
					}
					this._Procedure.Entity = value;
					if ((value != null))
					{
						value.ProcedurePreparations.Add(this);
						this._ProcedureDBID = value.ProcedureDBID;
					}
					else
					{
						this._ProcedureDBID = default(long);
					}
					this.SendPropertyChanged("Procedure");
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
	}
}
