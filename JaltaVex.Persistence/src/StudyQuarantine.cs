/*
 * Maps one row of dbo.StudyQuarantine for LINQ to SQL: an identity key, the owning study's key, a
 * one-byte type and a binary settings blob. Each setter raises PropertyChanging before writing its
 * field and PropertyChanged after it, and only when the value actually differs. The Study property
 * keeps the foreign key and the study's single StudyQuarantines back-reference in step. Once the
 * study is loaded or assigned, the study link has to be changed through Study and not through
 * StudyDBID.
 */
namespace JaltaVex.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Holds the quarantine settings for a study.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyQuarantine")]
	public class StudyQuarantine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _DBID;
		
		private long _StudyDBID;
		
		private byte _Type;
		
		private Binary _Settings;
		
		private EntityRef<Study> _Study;
		
		public StudyQuarantine()
		{
			this._Study = default(EntityRef<Study>);
		}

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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL")]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Once Study has been loaded or assigned, it owns this key. Changing the raw
					// key would let the two disagree, so this throws and callers must assign Study
					// instead.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this blob out of the optimistic-concurrency check on update.
		/// Binary's equality operator compares contents, so assigning equal bytes raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Settings", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Settings
		{
			get
			{
				return this._Settings;
			}
			set
			{
				if ((this._Settings != value))
				{
					this.SendPropertyChanging();
					this._Settings = value;
					this.SendPropertyChanged("Settings");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyQuarantine", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old study is touched. If the study's
						// setter calls back to set Study to null, the guard above then finds
						// nothing to change.
						this._Study.Entity = null;
						previousValue.StudyQuarantines = null;
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyQuarantines = this;
						// Example: moving from a study with key 7 to one with key 9 clears the
						// first study's back-reference, points the second at this row and copies 9
						// into StudyDBID. Assigning null resets StudyDBID to 0.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write so a listener such as the LINQ to SQL change tracker can
		/// capture original values before the first edit. The shared static args object avoids an
		/// allocation per call.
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
