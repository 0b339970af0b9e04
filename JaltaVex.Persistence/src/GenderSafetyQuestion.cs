/*
 * Maps one row of dbo.GenderSafetyQuestions for LINQ to SQL, keyed by the pair SafetyQuestionDBID
 * and Gender, and links it to its parent SafetyQuestion. Each property setter ignores an unchanged
 * value, raises PropertyChanging before the write and PropertyChanged after it, so a DataContext
 * can track edits. The SafetyQuestion reference and the SafetyQuestionDBID column are kept in
 * step: assigning the reference copies the parent's key into the column. Once the reference is
 * loaded or assigned, the key can no longer be set directly.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GenderSafetyQuestions")]
	public partial class GenderSafetyQuestion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name serves every PropertyChanging event, so no
		/// allocation is made per change, and listeners learn only that the object is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SafetyQuestionDBID;
		
		private string _Gender;
		
		private EntityRef<SafetyQuestion> _SafetyQuestion;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSafetyQuestionDBIDChanging(long value);
		partial void OnSafetyQuestionDBIDChanged();
		partial void OnGenderChanging(string value);
		partial void OnGenderChanged();
		#endregion
		
		public GenderSafetyQuestion()
		{
			this._SafetyQuestion = default(EntityRef<SafetyQuestion>);
			OnCreated();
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
					// Changing the key while a SafetyQuestion is loaded or assigned would leave
					// the column and the reference naming different rows, so it throws; change the
					// SafetyQuestion property instead.
					if (this._SafetyQuestion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSafetyQuestionDBIDChanging(value);
					this.SendPropertyChanging();
					this._SafetyQuestionDBID = value;
					this.SendPropertyChanged("SafetyQuestionDBID");
					this.OnSafetyQuestionDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				if ((this._Gender != value))
				{
					this.OnGenderChanging(value);
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
					this.OnGenderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestion_GenderSafetyQuestion", Storage="_SafetyQuestion", ThisKey="SafetyQuestionDBID", OtherKey="SafetyQuestionDBID", IsForeignKey=true)]
		public SafetyQuestion SafetyQuestion
		{
			get
			{
				return this._SafetyQuestion.Entity;
			}
			set
			{
				SafetyQuestion previousValue = this._SafetyQuestion.Entity;
				// The body also runs when the reference was never loaded or assigned, so even a
				// first assignment of null marks it as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._SafetyQuestion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SafetyQuestion.Entity = null;
						previousValue.GenderSafetyQuestions.Remove(this);
					}
					this._SafetyQuestion.Entity = value;
					if ((value != null))
					{
						value.GenderSafetyQuestions.Add(this);
						// This writes the field, not the property, so the key guard above and the
						// key's own change events are bypassed; with a null parent the key falls
						// back to 0.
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
