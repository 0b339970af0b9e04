/*
 * Maps one row of the dbo.HPReferences table for LINQ to SQL. Each row links a hanging protocol
 * and a rule set by their GUID strings and carries an integer order. Setters raise
 * PropertyChanging before a real change and PropertyChanged after it, so a DataContext can track
 * edits. The two association setters keep both sides in step: they move this object between the
 * parents' HPReferences collections and copy the parent's GUID into the matching key field. The
 * raw GUID setters refuse changes once the matching parent reference has been loaded or assigned,
 * so the key and the object cannot disagree.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HPReferences")]
	public class HPReference : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so listeners learn only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _HPRuleSetGUID;
		
		private string _HPHangingProtocolGUID;
		
		private int _HPOrder;
		
		private EntityRef<HPHangingProtocol> _HPHangingProtocol;
		
		private EntityRef<HPRuleSet> _HPRuleSet;
		
		public HPReference()
		{
			// A default EntityRef holds nothing loaded or assigned, so HasLoadedOrAssignedValue
			// stays false until a load or the association setter runs.
			this._HPHangingProtocol = default(EntityRef<HPHangingProtocol>);
			this._HPRuleSet = default(EntityRef<HPRuleSet>);
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert reads the new value back
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HPRuleSetGUID", DbType="VarChar(100)")]
		public string HPRuleSetGUID
		{
			get
			{
				return this._HPRuleSetGUID;
			}
			set
			{
				if ((this._HPRuleSetGUID != value))
				{
					// With a rule set object already present, a new GUID would no longer match it,
					// so the exception is thrown instead; change HPRuleSet rather than this key in
					// that case.
					if (this._HPRuleSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HPRuleSetGUID = value;
					this.SendPropertyChanged("HPRuleSetGUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HPHangingProtocolGUID", DbType="VarChar(100)")]
		public string HPHangingProtocolGUID
		{
			get
			{
				return this._HPHangingProtocolGUID;
			}
			set
			{
				if ((this._HPHangingProtocolGUID != value))
				{
					if (this._HPHangingProtocol.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HPHangingProtocolGUID = value;
					this.SendPropertyChanged("HPHangingProtocolGUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HPOrder", DbType="Int NOT NULL")]
		public int HPOrder
		{
			get
			{
				return this._HPOrder;
			}
			set
			{
				if ((this._HPOrder != value))
				{
					this.SendPropertyChanging();
					this._HPOrder = value;
					this.SendPropertyChanged("HPOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HPHangingProtocol_HPReference", Storage="_HPHangingProtocol", ThisKey="HPHangingProtocolGUID", OtherKey="GUID", IsForeignKey=true)]
		public HPHangingProtocol HPHangingProtocol
		{
			get
			{
				return this._HPHangingProtocol.Entity;
			}
			set
			{
				HPHangingProtocol previousValue = this._HPHangingProtocol.Entity;
				// The setter also proceeds when the value is unchanged but nothing has been loaded
				// or assigned yet. For example, assigning null to a fresh object still marks the
				// reference as assigned and clears the GUID.
				if (((previousValue != value) 
							|| (this._HPHangingProtocol.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so any re-entry into this setter from
						// the old parent's collection finds null already in place and does no
						// further work.
						this._HPHangingProtocol.Entity = null;
						previousValue.HPReferences.Remove(this);
					}
					this._HPHangingProtocol.Entity = value;
					if ((value != null))
					{
						value.HPReferences.Add(this);
						// The key is written to the field directly. The HPHangingProtocolGUID
						// setter would throw here because the reference now holds an assigned
						// value.
						this._HPHangingProtocolGUID = value.GUID;
					}
					else
					{
						// Clearing the parent also clears the key, leaving a null GUID column.
						this._HPHangingProtocolGUID = default(string);
					}
					this.SendPropertyChanged("HPHangingProtocol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HPRuleSet_HPReference", Storage="_HPRuleSet", ThisKey="HPRuleSetGUID", OtherKey="GUID", IsForeignKey=true)]
		public HPRuleSet HPRuleSet
		{
			get
			{
				return this._HPRuleSet.Entity;
			}
			set
			{
				HPRuleSet previousValue = this._HPRuleSet.Entity;
				if (((previousValue != value) 
							|| (this._HPRuleSet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HPRuleSet.Entity = null;
						previousValue.HPReferences.Remove(this);
					}
					this._HPRuleSet.Entity = value;
					if ((value != null))
					{
						value.HPReferences.Add(this);
						// Same step as for the hanging protocol: the key comes from the rule set's
						// GUID and bypasses the throwing setter.
						this._HPRuleSetGUID = value.GUID;
					}
					else
					{
						this._HPRuleSetGUID = default(string);
					}
					this.SendPropertyChanged("HPRuleSet");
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
				// A new args object is made for each call, carrying the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
