/*
 * Maps rows of dbo.SafetyQuestionChoices for LINQ to SQL. Each row is one selectable answer under
 * a SafetyQuestion and can be referenced by many SafetyQuestionAnswer rows. The row key is a
 * database identity that is filled in on insert. The parent link is kept both as the raw
 * SafetyQuestionDBID column and as the SafetyQuestion reference. Setters raise changing and
 * changed events for change tracking, and the SafetyQuestion setter and the answer-set callbacks
 * keep parent, choice and answers consistent in memory.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SafetyQuestionChoices")]
	public class SafetyQuestionChoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _SafetyQuestionChoiceDBID;
		
		private long _SafetyQuestionDBID;
		
		private string _Answer;
		
		private string _AdditionalInfo;
		
		private bool _IsArchived;
		
		private int _Ordering;
		
		private bool _IsContraindication;
		
		private bool _DefaultChoice;
		
		private EntitySet<SafetyQuestionAnswer> _SafetyQuestionAnswers;
		
		private EntityRef<SafetyQuestion> _SafetyQuestion;
		
		/// <summary>
		/// Hooks the attach and detach callbacks into the answers set. The parent reference starts
		/// unassigned, so SafetyQuestionDBID may be set directly until a SafetyQuestion is loaded
		/// or assigned.
		/// </summary>
		public SafetyQuestionChoice()
		{
			this._SafetyQuestionAnswers = new EntitySet<SafetyQuestionAnswer>(new Action<SafetyQuestionAnswer>(this.attach_SafetyQuestionAnswers), new Action<SafetyQuestionAnswer>(this.detach_SafetyQuestionAnswers));
			this._SafetyQuestion = default(EntityRef<SafetyQuestion>);
		}

		/// <summary>
		/// The database generates this identity value. It stays 0 on a new object until insert,
		/// when AutoSync.OnInsert reads the generated value back into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SafetyQuestionChoiceDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long SafetyQuestionChoiceDBID
		{
			get
			{
				return this._SafetyQuestionChoiceDBID;
			}
			set
			{
				if ((this._SafetyQuestionChoiceDBID != value))
				{
					this.SendPropertyChanging();
					this._SafetyQuestionChoiceDBID = value;
					this.SendPropertyChanged("SafetyQuestionChoiceDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SafetyQuestionDBID", DbType="BigInt NOT NULL")]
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
					// A loaded or assigned parent fixes the key. Changing the raw ID would
					// contradict it, so the setter throws, and the parent should be reassigned
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Answer
		{
			get
			{
				return this._Answer;
			}
			set
			{
				if ((this._Answer != value))
				{
					this.SendPropertyChanging();
					this._Answer = value;
					this.SendPropertyChanged("Answer");
				}
			}
		}
		
		/// <summary>
		/// This is the only nullable column here, so null is a valid value and is stored as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalInfo", DbType="NVarChar(255)")]
		public string AdditionalInfo
		{
			get
			{
				return this._AdditionalInfo;
			}
			set
			{
				if ((this._AdditionalInfo != value))
				{
					this.SendPropertyChanging();
					this._AdditionalInfo = value;
					this.SendPropertyChanged("AdditionalInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordering", DbType="Int NOT NULL")]
		public int Ordering
		{
			get
			{
				return this._Ordering;
			}
			set
			{
				// Any int is stored as given. Nothing here keeps Ordering values unique or
				// contiguous among a question's choices.
				if ((this._Ordering != value))
				{
					this.SendPropertyChanging();
					this._Ordering = value;
					this.SendPropertyChanged("Ordering");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsContraindication", DbType="Bit NOT NULL")]
		public bool IsContraindication
		{
			get
			{
				return this._IsContraindication;
			}
			set
			{
				if ((this._IsContraindication != value))
				{
					this.SendPropertyChanging();
					this._IsContraindication = value;
					this.SendPropertyChanged("IsContraindication");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultChoice", DbType="Bit NOT NULL")]
		public bool DefaultChoice
		{
			get
			{
				return this._DefaultChoice;
			}
			set
			{
				// Each choice holds its own flag. Nothing in this class limits how many choices of
				// one question are marked default.
				if ((this._DefaultChoice != value))
				{
					this.SendPropertyChanging();
					this._DefaultChoice = value;
					this.SendPropertyChanged("DefaultChoice");
				}
			}
		}
		
		/// <summary>
		/// Answers are linked by this choice's identity, so answers added before insert are keyed
		/// by 0 until the generated ID is synced back.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestionChoice_SafetyQuestionAnswer", Storage="_SafetyQuestionAnswers", ThisKey="SafetyQuestionChoiceDBID", OtherKey="SafetyQuestionChoiceDBID")]
		public EntitySet<SafetyQuestionAnswer> SafetyQuestionAnswers
		{
			get
			{
				return this._SafetyQuestionAnswers;
			}
			set
			{
				// Assign swaps the contents of the existing set, so the callbacks remain attached.
				this._SafetyQuestionAnswers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SafetyQuestion_SafetyQuestionChoice", Storage="_SafetyQuestion", ThisKey="SafetyQuestionDBID", OtherKey="SafetyQuestionDBID", IsForeignKey=true)]
		public SafetyQuestion SafetyQuestion
		{
			get
			{
				return this._SafetyQuestion.Entity;
			}
			set
			{
				SafetyQuestion previousValue = this._SafetyQuestion.Entity;
				// The second test makes the first assignment to a never-loaded reference count
				// even when the value equals the current null entity.
				if (((previousValue != value) 
							|| (this._SafetyQuestion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first means that if removal from the old parent's
						// collection calls back into this setter, it sees no previous parent and
						// stops.
						this._SafetyQuestion.Entity = null;
						previousValue.SafetyQuestionChoices.Remove(this);
					}
					this._SafetyQuestion.Entity = value;
					if ((value != null))
					{
						value.SafetyQuestionChoices.Add(this);
						// Copying the parent's ID directly bypasses the SafetyQuestionDBID setter,
						// which would otherwise throw now that the reference is assigned.
						this._SafetyQuestionDBID = value.SafetyQuestionDBID;
					}
					else
					{
						// Assigning null resets the foreign key to 0. For example, a choice under
						// question 12 gets SafetyQuestionDBID 0 once its SafetyQuestion is
						// cleared.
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
				// One shared args instance with an empty name is reused for every changing
				// notification, so no allocation happens per edit.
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
		/// The answers set calls this on Add. Setting the answer's SafetyQuestionChoice to this
		/// object keeps its reference and key pointing here.
		/// </summary>
		private void attach_SafetyQuestionAnswers(SafetyQuestionAnswer entity)
		{
			this.SendPropertyChanging();
			entity.SafetyQuestionChoice = this;
		}
		
		/// <summary>
		/// The answers set calls this on Remove. Clearing the answer's back-reference detaches it
		/// from this choice.
		/// </summary>
		private void detach_SafetyQuestionAnswers(SafetyQuestionAnswer entity)
		{
			this.SendPropertyChanging();
			entity.SafetyQuestionChoice = null;
		}

		/// <summary>
		/// An empty property name tells listeners that an unspecified property is changing. The
		/// same instance is shared by all objects of this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
