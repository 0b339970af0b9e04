/*
 * Maps one row of dbo.ModalitySafetyQuestions, which pairs a modality code with a safety question
 * under a two-column primary key. Each key column has a scalar property plus an association
 * property that holds the related entity. Setting an association keeps both sides in step: it
 * removes this row from the old parent's ModalitySafetyQuestions set, adds it to the new parent's
 * set, and copies the parent's key into the backing field. Every change raises PropertyChanging
 * before the write and PropertyChanged after it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModalitySafetyQuestions")]
	public class ModalitySafetyQuestion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call,
		/// so listeners learn that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Modality;
		private long _SafetyQuestionDBID;
		private EntityRef<SafetyQuestion> _SafetyQuestion;
		private EntityRef<Modality> _Modality1;
		public ModalitySafetyQuestion()
		{
			// A default EntityRef has nothing loaded or assigned, so the key setters below may
			// still write the keys until a related entity is attached.
			this._SafetyQuestion = default(EntityRef<SafetyQuestion>);
			this._Modality1 = default(EntityRef<Modality>);
		}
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
					// Once the Modality1 reference is loaded or assigned, the key may only change
					// through Modality1. Writing the string directly throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key and the reference
					// cannot disagree.
					if (this._Modality1.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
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
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SafetyQuestionDBID = value;
					this.SendPropertyChanged("SafetyQuestionDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestion_ModalitySafetyQuestion", Storage="_SafetyQuestion", ThisKey="SafetyQuestionDBID", OtherKey="SafetyQuestionDBID", IsForeignKey=true)]
		public SafetyQuestion SafetyQuestion
		{
			get
			{
				return this._SafetyQuestion.Entity;
			}
			set
			{
				SafetyQuestion previousValue = this._SafetyQuestion.Entity;
				// The second test lets an assignment through even when the value equals the
				// current Entity. For example, assigning null on a new object still runs, which
				// marks the reference as assigned and resets the key to 0.
				if (((previousValue != value) 
							|| (this._SafetyQuestion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called. A detach callback like
						// those in these files sets this property back to null, and with Entity
						// already null and assigned, that nested call finds nothing to change.
						this._SafetyQuestion.Entity = null;
						previousValue.ModalitySafetyQuestions.Remove(this);
					}
					this._SafetyQuestion.Entity = value;
					if ((value != null))
					{
						value.ModalitySafetyQuestions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ModalitySafetyQuestion", Storage="_Modality1", ThisKey="Modality", OtherKey="Modality1", IsForeignKey=true)]
		public Modality Modality1
		{
			get
			{
				return this._Modality1.Entity;
			}
			set
			{
				Modality previousValue = this._Modality1.Entity;
				if (((previousValue != value) 
							|| (this._Modality1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Modality1.Entity = null;
						previousValue.ModalitySafetyQuestions.Remove(this);
					}
					this._Modality1.Entity = value;
					if ((value != null))
					{
						value.ModalitySafetyQuestions.Add(this);
						// The Modality entity's Modality1 property is the OtherKey of this
						// association, so its value becomes this row's Modality key.
						this._Modality = value.Modality1;
					}
					else
					{
						this._Modality = null;
					}
					this.SendPropertyChanged("Modality1");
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
#pragma warning restore 1591
