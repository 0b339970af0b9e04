/*
 * Maps one row of dbo.ProcedureSafetyQuestions for LINQ to SQL. Each row is a pairing keyed by
 * ProcedureDBID and SafetyQuestionDBID that links one Procedure to one SafetyQuestion. Each key
 * property is locked once its association holds a value. Each association setter moves this object
 * between the parents' ProcedureSafetyQuestions collections and copies the parent's key into the
 * matching field.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcedureSafetyQuestions")]
	public class ProcedureSafetyQuestion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Both key fields are longs, so an unlinked or detached pairing holds 0 rather than null.
		/// </summary>
		private long _ProcedureDBID;
		
		private long _SafetyQuestionDBID;
		
		private EntityRef<SafetyQuestion> _SafetyQuestion;
		
		private EntityRef<global::JaltaVex.Persistence.Procedure> _Procedure;
		
		public ProcedureSafetyQuestion()
		{
			this._SafetyQuestion = default(EntityRef<SafetyQuestion>);
			this._Procedure = default(EntityRef<global::JaltaVex.Persistence.Procedure>);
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
					// ProcedureDBID must equal the linked Procedure's ProcedureDBID. Once that
					// reference holds a value, a differing number raises an exception, and the
					// pairing can only be moved by assigning Procedure.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SafetyQuestionDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SafetyQuestionDBID
		{
			get
			{
				return this._SafetyQuestionDBID;
			}
			set
			{
				if ((this._SafetyQuestionDBID != value))
				{
					if (this._SafetyQuestion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SafetyQuestionDBID = value;
					this.SendPropertyChanged("SafetyQuestionDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestion_ProcedureSafetyQuestion", Storage="_SafetyQuestion", ThisKey="SafetyQuestionDBID", OtherKey="SafetyQuestionDBID", IsForeignKey=true)]
		public SafetyQuestion SafetyQuestion
		{
			get
			{
				return this._SafetyQuestion.Entity;
			}
			set
			{
				SafetyQuestion previousValue = this._SafetyQuestion.Entity;
				// The setter proceeds for a new target or when the reference has never been loaded
				// or assigned. So assigning null to a fresh object still records the assignment
				// and sets SafetyQuestionDBID to 0.
				if (((previousValue != value) 
							|| (this._SafetyQuestion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SafetyQuestion.Entity = null;
						// The old parent drops this object only after the reference is emptied, so
						// during that removal this object no longer points back at it.
						previousValue.ProcedureSafetyQuestions.Remove(this);
					}
					this._SafetyQuestion.Entity = value;
					if ((value != null))
					{
						value.ProcedureSafetyQuestions.Add(this);
						// The key is copied straight into the field, which bypasses the guarded
						// SafetyQuestionDBID setter and raises no event for it.
						this._SafetyQuestionDBID = value.SafetyQuestionDBID;
					}
					else
					{
						this._SafetyQuestionDBID = default(long);
					}
					this.SendPropertyChanged("SafetyQuestion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedureSafetyQuestion", Storage="_Procedure", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID", IsForeignKey=true)]
		public JaltaVex.Persistence.Procedure Procedure
		{
			get
			{
				return this._Procedure.Entity;
			}
			set
			{
				JaltaVex.Persistence.Procedure previousValue = this._Procedure.Entity;
				if (((previousValue != value) 
							|| (this._Procedure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Procedure.Entity = null;
						previousValue.ProcedureSafetyQuestions.Remove(this);
					}
					this._Procedure.Entity = value;
					if ((value != null))
					{
						value.ProcedureSafetyQuestions.Add(this);
						// For example, assigning a Procedure whose ProcedureDBID is 42 removes
						// this object from the old Procedure's collection, adds it to the new
						// one's and sets ProcedureDBID to 42.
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
		
		/// <summary>
		/// PropertyChanging fires before any field is written, so a listener can still read the old
		/// values. The shared empty arguments name no property.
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
