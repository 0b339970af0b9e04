/*
 * Maps one row of dbo.TeleradiologyAllocations to an object that LINQ to SQL can query, track and
 * save; each row links an Exam to a TeleradiologySubscription and to the User named in
 * AllocatedBy. Scalar setters skip equal values and otherwise run the Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged and run the Changed hook. Once the
 * matching reference is loaded or assigned, it owns the keys ExamDBID, Subscriber and AllocatedBy.
 * The reference setters copy the parent's key into the field and move this allocation between the
 * parents' TeleradiologyAllocations collections.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TeleradiologyAllocations")]
	public partial class TeleradiologyAllocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so listeners cannot tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TeleradiologyAllocationDBID;
		
		private long _ExamDBID;
		
		private System.DateTime _AllocatedTime;
		
		private string _AllocatedBy;
		
		/// <summary>
		/// Nullable key with no association mapped in this class, so nothing here checks or syncs
		/// it; null is stored as a database NULL.
		/// </summary>
		private System.Nullable<long> _ChildDBID;
		
		private long _Subscriber;
		
		private short _AllowAccessToPriors;
		
		/// <summary>
		/// Reference resolved through Subscriber; a default EntityRef counts as neither loaded nor
		/// assigned, which keeps the Subscriber setter open.
		/// </summary>
		private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;
		
		private EntityRef<User> _User;
		
		private EntityRef<Exam> _Exam;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTeleradiologyAllocationDBIDChanging(long value);
    partial void OnTeleradiologyAllocationDBIDChanged();
    partial void OnExamDBIDChanging(long value);
    partial void OnExamDBIDChanged();
    partial void OnAllocatedTimeChanging(System.DateTime value);
    partial void OnAllocatedTimeChanged();
    partial void OnAllocatedByChanging(string value);
    partial void OnAllocatedByChanged();
    partial void OnChildDBIDChanging(System.Nullable<long> value);
    partial void OnChildDBIDChanged();
    partial void OnSubscriberChanging(long value);
    partial void OnSubscriberChanged();
    partial void OnAllowAccessToPriorsChanging(short value);
    partial void OnAllowAccessToPriorsChanged();
    #endregion
		
		/// <summary>
		/// Only the three references need setting up, since this class has no child collections;
		/// OnCreated runs after them.
		/// </summary>
		public TeleradiologyAllocation()
		{
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
			this._User = default(EntityRef<User>);
			this._Exam = default(EntityRef<Exam>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity and AutoSync.OnInsert copies it back after insert;
		/// before that the property reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologyAllocationDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TeleradiologyAllocationDBID
		{
			get
			{
				return this._TeleradiologyAllocationDBID;
			}
			set
			{
				if ((this._TeleradiologyAllocationDBID != value))
				{
					this.OnTeleradiologyAllocationDBIDChanging(value);
					this.SendPropertyChanging();
					this._TeleradiologyAllocationDBID = value;
					this.SendPropertyChanged("TeleradiologyAllocationDBID");
					this.OnTeleradiologyAllocationDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDBID", DbType="BigInt NOT NULL")]
		public long ExamDBID
		{
			get
			{
				return this._ExamDBID;
			}
			set
			{
				if ((this._ExamDBID != value))
				{
					// Throws once Exam is loaded or assigned; change the exam through the Exam
					// property, which also moves this allocation between the exams' collections.
					if (this._Exam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExamDBIDChanging(value);
					this.SendPropertyChanging();
					this._ExamDBID = value;
					this.SendPropertyChanged("ExamDBID");
					this.OnExamDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedTime", DbType="DateTime NOT NULL")]
		public System.DateTime AllocatedTime
		{
			get
			{
				return this._AllocatedTime;
			}
			set
			{
				if ((this._AllocatedTime != value))
				{
					this.OnAllocatedTimeChanging(value);
					this.SendPropertyChanging();
					this._AllocatedTime = value;
					this.SendPropertyChanged("AllocatedTime");
					this.OnAllocatedTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the other keys this column allows NULL, so an allocation can be saved with no
		/// AllocatedBy and therefore no User.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedBy", DbType="VarChar(100)")]
		public string AllocatedBy
		{
			get
			{
				return this._AllocatedBy;
			}
			set
			{
				if ((this._AllocatedBy != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAllocatedByChanging(value);
					this.SendPropertyChanging();
					this._AllocatedBy = value;
					this.SendPropertyChanged("AllocatedBy");
					this.OnAllocatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildDBID", DbType="BigInt")]
		public System.Nullable<long> ChildDBID
		{
			get
			{
				return this._ChildDBID;
			}
			set
			{
				// The nullable comparison is lifted: null over null is no change, while null over
				// 5 or 5 over null is, so events fire only on real changes, including to and from
				// null.
				if ((this._ChildDBID != value))
				{
					this.OnChildDBIDChanging(value);
					this.SendPropertyChanging();
					this._ChildDBID = value;
					this.SendPropertyChanged("ChildDBID");
					this.OnChildDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subscriber", DbType="BigInt NOT NULL")]
		public long Subscriber
		{
			get
			{
				return this._Subscriber;
			}
			set
			{
				if ((this._Subscriber != value))
				{
					// Once TeleradiologySubscription is loaded or assigned, Subscriber can only
					// change through that reference.
					if (this._TeleradiologySubscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSubscriberChanging(value);
					this.SendPropertyChanging();
					this._Subscriber = value;
					this.SendPropertyChanged("Subscriber");
					this.OnSubscriberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowAccessToPriors", DbType="SmallInt NOT NULL")]
		public short AllowAccessToPriors
		{
			get
			{
				return this._AllowAccessToPriors;
			}
			set
			{
				if ((this._AllowAccessToPriors != value))
				{
					this.OnAllowAccessToPriorsChanging(value);
					this.SendPropertyChanging();
					this._AllowAccessToPriors = value;
					this.SendPropertyChanged("AllowAccessToPriors");
					this.OnAllowAccessToPriorsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_TeleradiologyAllocation", Storage="_TeleradiologySubscription", ThisKey="Subscriber", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
		public TeleradiologySubscription TeleradiologySubscription
		{
			get
			{
				return this._TeleradiologySubscription.Entity;
			}
			set
			{
				TeleradiologySubscription previousValue = this._TeleradiologySubscription.Entity;
				// Runs when the subscription differs, or when the reference was never loaded or
				// assigned, so even a first assignment of null marks it assigned.
				if (((previousValue != value) 
							|| (this._TeleradiologySubscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a call back into this setter
						// with null finds previousValue null and the reference assigned, so it
						// does nothing.
						this._TeleradiologySubscription.Entity = null;
						previousValue.TeleradiologyAllocations.Remove(this);
					}
					this._TeleradiologySubscription.Entity = value;
					if ((value != null))
					{
						value.TeleradiologyAllocations.Add(this);
						// Example: a subscription with TeleradiologySubscriptionDBID 7 sets
						// Subscriber to 7 through the field, bypassing the guarded setter, so only
						// a "TeleradiologySubscription" change is raised.
						this._Subscriber = value.TeleradiologySubscriptionDBID;
					}
					else
					{
						// Without a subscription the key falls back to 0.
						this._Subscriber = default(long);
					}
					this.SendPropertyChanged("TeleradiologySubscription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_TeleradiologyAllocation", Storage="_User", ThisKey="AllocatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.TeleradiologyAllocations.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.TeleradiologyAllocations.Add(this);
						// The allocating user is tied by name: AllocatedBy takes the User's
						// UserName, or null when User is cleared.
						this._AllocatedBy = value.UserName;
					}
					else
					{
						this._AllocatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_TeleradiologyAllocation", Storage="_Exam", ThisKey="ExamDBID", OtherKey="ExamDBID", IsForeignKey=true)]
		public Exam Exam
		{
			get
			{
				return this._Exam.Entity;
			}
			set
			{
				Exam previousValue = this._Exam.Entity;
				if (((previousValue != value) 
							|| (this._Exam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Exam.Entity = null;
						previousValue.TeleradiologyAllocations.Remove(this);
					}
					this._Exam.Entity = value;
					if ((value != null))
					{
						value.TeleradiologyAllocations.Add(this);
						// The exam's own ExamDBID becomes this row's key; clearing Exam resets it
						// to 0.
						this._ExamDBID = value.ExamDBID;
					}
					else
					{
						this._ExamDBID = default(long);
					}
					this.SendPropertyChanged("Exam");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so subclasses can alter notification; the null check skips raising when nobody
		/// is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new args object carrying the property name, unlike the shared
		/// changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
