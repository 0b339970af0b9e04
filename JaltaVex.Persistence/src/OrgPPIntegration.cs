/*
 * Maps one row of the dbo.OrgPPIntegration table to an object for LINQ to SQL. Each row holds a
 * rank, a title string key, a button location, a URL, a method code and optional JWT settings for
 * one organisation. Every property setter raises PropertyChanging before it writes its field and
 * PropertyChanged after, and only when the value actually differs, which lets a DataContext track
 * edits. The Org association and the OrgId column share one key: setting Org keeps OrgId and the
 * organisation's OrgPPIntegrations collection in step, while setting OrgId directly is refused
 * once the reference has been loaded or assigned.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgPPIntegration")]
    public class OrgPPIntegration : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is sent with every PropertyChanging
        /// event, so a listener learns that the object is about to change but not which property;
        /// the name only arrives with PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _OrgPPIntegrationDBID;
        
        private string _OrgId;
        
        private short _Rank;
        
        private string _TitleStrID;
        
        private byte _ButtonLocation;

        private string _Url;

        private byte _Method;

        private string _JWTSignatureSecret;

        private System.Nullable<double> _JWTExpirySeconds;
        
        /// <summary>
        /// Holds the parent organisation; HasLoadedOrAssignedValue stays false until the reference
        /// is loaded or the Org setter runs, and both the OrgId and Org setters branch on that
        /// flag.
        /// </summary>
        private EntityRef<Org> _Org;
    
		public OrgPPIntegration()
		{
			// Starts as an empty reference, so OrgId may be set freely until Org is loaded or
			// assigned.
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// The key comes from the IDENTITY column; AutoSync.OnInsert copies the value assigned by
		/// the database back into this property after an insert, so a new object reads 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgPPIntegrationDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long OrgPPIntegrationDBID
		{
			get
			{
				return this._OrgPPIntegrationDBID;
			}
			set
			{
				// Changing is raised before the write so a listener can still read the old value;
				// assigning the value already held raises neither event.
				if ((this._OrgPPIntegrationDBID != value))
				{
                    this.SendPropertyChanging();
					this._OrgPPIntegrationDBID = value;
                    this.SendPropertyChanged("OrgPPIntegrationDBID");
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
					// Once the Org reference is loaded or assigned, the key may only change
					// through the Org setter, which writes _OrgId itself; a direct change here
					// would let the key and the referenced Org disagree, so it throws instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="SmallInt NOT NULL")]
		public short Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				if ((this._Rank != value))
				{
                    this.SendPropertyChanging();
					this._Rank = value;
                    this.SendPropertyChanged("Rank");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleStrID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TitleStrID
		{
			get
			{
				return this._TitleStrID;
			}
			set
			{
				if ((this._TitleStrID != value))
				{
                    this.SendPropertyChanging();
					this._TitleStrID = value;
                    this.SendPropertyChanged("TitleStrID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonLocation", DbType="TinyInt NOT NULL")]
		public byte ButtonLocation
		{
			get
			{
				return this._ButtonLocation;
			}
			set
			{
				if ((this._ButtonLocation != value))
				{
                    this.SendPropertyChanging();
					this._ButtonLocation = value;
                    this.SendPropertyChanged("ButtonLocation");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 250-character limit of the column; that is left to the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
                    this.SendPropertyChanging();
					this._Url = value;
                    this.SendPropertyChanged("Url");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Method", DbType="TinyInt NOT NULL")]
		public byte Method
		{
			get
			{
				return this._Method;
			}
			set
			{
				if ((this._Method != value))
				{
                    this.SendPropertyChanging();
					this._Method = value;
                    this.SendPropertyChanged("Method");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JWTSignatureSecret", DbType="VarChar(50)")]
		public string JWTSignatureSecret
		{
			get
			{
				return this._JWTSignatureSecret;
			}
			set
			{
				if ((this._JWTSignatureSecret != value))
				{
                    this.SendPropertyChanging();
					this._JWTSignatureSecret = value;
                    this.SendPropertyChanged("JWTSignatureSecret");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JWTExpirySeconds", DbType="Float")]
		public System.Nullable<double> JWTExpirySeconds
		{
			get
			{
				return this._JWTExpirySeconds;
			}
			set
			{
				// Nullable comparison: null to null raises nothing, while null to 30.0 or 30.0 to
				// null counts as a change and raises both events.
				if ((this._JWTExpirySeconds != value))
				{
                    this.SendPropertyChanging();
					this._JWTExpirySeconds = value;
                    this.SendPropertyChanged("JWTExpirySeconds");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgPPIntegration", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Proceeds when the parent differs, or when the reference has never been loaded or
				// assigned, so even assigning null to an untouched reference marks it assigned and
				// clears OrgId.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old organisation's collection is
						// touched. Moving from organisation A to B removes this row from
						// A.OrgPPIntegrations and then adds it to B.OrgPPIntegrations.
						this._Org.Entity = null;
						previousValue.OrgPPIntegrations.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgPPIntegrations.Add(this);
						// Writes the backing field rather than OrgId, whose setter would throw now
						// that the reference is assigned; as a result no separate OrgId
						// notification is raised, only the one for Org.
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
        /// Both helpers are virtual and check for subscribers first, so raising an event with no
        /// listeners does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
