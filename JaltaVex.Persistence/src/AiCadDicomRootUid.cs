/*
 * Maps one row of dbo.AiCadDicomRootUids to an object for LINQ to SQL, holding a name, a DICOM
 * root UID string and the owning org's key. Each setter raises PropertyChanging before and
 * PropertyChanged after a real change, so the DataContext can track edits. The Org reference and
 * the OrgId key are kept in step: assigning Org updates both orgs' collections and copies the key,
 * and OrgId cannot change once Org is loaded or assigned.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AiCadDicomRootUids")]
	public class AiCadDicomRootUid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _Name;
		
		private string _DicomRootUid;
		
		private string _OrgId;
		
		/// <summary>
		/// The default value has nothing loaded or assigned, so HasLoadedOrAssignedValue stays
		/// false until the reference is read or set.
		/// </summary>
		private EntityRef<Org> _Org;
		
		public AiCadDicomRootUid()
		{
			this._Org = default(EntityRef<Org>);
		}

		/// <summary>
		/// The database identity generates the key and it is read back on insert, so a new object
		/// holds 0 until submitted.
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
				// Assigning an equal value skips both notifications, so no change is recorded.
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DicomRootUid", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string DicomRootUid
		{
			get
			{
				return this._DicomRootUid;
			}
			set
			{
				if ((this._DicomRootUid != value))
				{
					this.SendPropertyChanging();
					this._DicomRootUid = value;
					this.SendPropertyChanged("DicomRootUid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					// Once the reference is loaded or assigned, the key must change through Org
					// instead, so key and reference cannot disagree.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_AiCadDicomRootUid", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets assigning null to a never-loaded reference still mark it as
				// assigned and clear the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						// The previous org's collection drops this row before the new org's
						// collection gains it.
						previousValue.AiCadDicomRootUids.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.AiCadDicomRootUids.Add(this);
						// Assigning an Org whose OrgId is "A" sets the key to "A" directly,
						// bypassing the OrgId setter and its check.
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when nobody has subscribed.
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
#pragma warning restore 1591
