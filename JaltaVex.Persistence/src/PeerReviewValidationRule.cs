/*
 * Maps one row of dbo.PeerReviewValidationRules as a LINQ to SQL entity that ties a peer review
 * scheme to a scheme group through two foreign key ids. Each column setter raises PropertyChanging
 * before and PropertyChanged after a real change, so a DataContext can track edits. The two
 * association setters keep both sides in step: they take this rule out of the old parent's
 * PeerReviewValidationRules, add it to the new parent's collection and copy that parent's key into
 * the matching id field.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeerReviewValidationRules")]
	public class PeerReviewValidationRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name serves every changing notification,
		/// so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _PeerReviewSchemeDBID;
		
		private long _PeerReviewSchemeGroupDBID;
		
		private EntityRef<PeerReviewSchemeGroup> _PeerReviewSchemeGroup;
		
		private EntityRef<PeerReviewScheme> _PeerReviewScheme;
		
		public PeerReviewValidationRule()
		{
			// A default EntityRef has no loaded or assigned value, so the first assignment through
			// either association setter always runs, even when it passes null.
			this._PeerReviewSchemeGroup = default(EntityRef<PeerReviewSchemeGroup>);
			this._PeerReviewScheme = default(EntityRef<PeerReviewScheme>);
		}
		
		/// <summary>
		/// The database generates this identity key and AutoSync.OnInsert reads it back after
		/// insert, so an unsaved object reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewSchemeDBID", DbType="BigInt NOT NULL")]
		public long PeerReviewSchemeDBID
		{
			get
			{
				return this._PeerReviewSchemeDBID;
			}
			set
			{
				if ((this._PeerReviewSchemeDBID != value))
				{
					// Once the scheme entity is loaded or assigned, a differing raw id would
					// disagree with it, so the setter throws; to move the rule, assign
					// PeerReviewScheme instead.
					if (this._PeerReviewScheme.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeerReviewSchemeDBID = value;
					this.SendPropertyChanged("PeerReviewSchemeDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewSchemeGroupDBID", DbType="BigInt NOT NULL")]
		public long PeerReviewSchemeGroupDBID
		{
			get
			{
				return this._PeerReviewSchemeGroupDBID;
			}
			set
			{
				if ((this._PeerReviewSchemeGroupDBID != value))
				{
					if (this._PeerReviewSchemeGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeerReviewSchemeGroupDBID = value;
					this.SendPropertyChanged("PeerReviewSchemeGroupDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewSchemeGroup_PeerReviewValidationRule", Storage="_PeerReviewSchemeGroup", ThisKey="PeerReviewSchemeGroupDBID", OtherKey="DBID", IsForeignKey=true)]
		public PeerReviewSchemeGroup PeerReviewSchemeGroup
		{
			get
			{
				return this._PeerReviewSchemeGroup.Entity;
			}
			set
			{
				PeerReviewSchemeGroup previousValue = this._PeerReviewSchemeGroup.Entity;
				// The second test lets a first assignment through even when it equals the current
				// value, for example null on a new object, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._PeerReviewSchemeGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removing from the parent's
						// collection leads back into this setter, the setter sees no old parent to
						// detach.
						this._PeerReviewSchemeGroup.Entity = null;
						previousValue.PeerReviewValidationRules.Remove(this);
					}
					this._PeerReviewSchemeGroup.Entity = value;
					if ((value != null))
					{
						value.PeerReviewValidationRules.Add(this);
						this._PeerReviewSchemeGroupDBID = value.DBID;
					}
					else
					{
						// Clearing the group resets the id to 0 rather than leaving the old
						// parent's key.
						this._PeerReviewSchemeGroupDBID = default(long);
					}
					this.SendPropertyChanged("PeerReviewSchemeGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReviewValidationRule", Storage="_PeerReviewScheme", ThisKey="PeerReviewSchemeDBID", OtherKey="PeerReviewSchemeDBID", IsForeignKey=true)]
		public PeerReviewScheme PeerReviewScheme
		{
			get
			{
				return this._PeerReviewScheme.Entity;
			}
			set
			{
				PeerReviewScheme previousValue = this._PeerReviewScheme.Entity;
				if (((previousValue != value) 
							|| (this._PeerReviewScheme.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PeerReviewScheme.Entity = null;
						previousValue.PeerReviewValidationRules.Remove(this);
					}
					this._PeerReviewScheme.Entity = value;
					if ((value != null))
					{
						value.PeerReviewValidationRules.Add(this);
						this._PeerReviewSchemeDBID = value.PeerReviewSchemeDBID;
					}
					else
					{
						this._PeerReviewSchemeDBID = default(long);
					}
					this.SendPropertyChanged("PeerReviewScheme");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This runs after the field is written; it allocates fresh args carrying the property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
		if ((PropertyChanged != null))
		{
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		}
		
		/// <summary>
		/// This runs before the field is written, so a tracker can still record the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
		if ((PropertyChanging != null))
		{
			PropertyChanging(this, emptyChangingEventArgs);
		}
		}
	}
}
#pragma warning restore 1591
