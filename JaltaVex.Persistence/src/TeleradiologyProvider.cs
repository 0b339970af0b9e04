/*
 * Maps one row of the dbo.TeleradiologyProviders table for LINQ to SQL, holding its identity key,
 * owning org id and a public flag. Each column setter raises PropertyChanging before and
 * PropertyChanged after a real change, so a change tracker can snapshot the entity before it is
 * written. The Org reference and the OrgId column are kept in step: setting Org copies its OrgId,
 * and OrgId can't be set directly once Org is loaded or assigned. The subscriptions set calls back
 * on attach and detach, so each subscription's back-reference points at this provider.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.TeleradiologyProviders")]
	public class TeleradiologyProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so no property name is reported before a change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private long _TeleradiologyProviderDBID;

		private string _OrgId;

		private bool _IsPublic;

		private EntitySet<TeleradiologySubscription> _TeleradiologySubscriptions;

		private EntityRef<Org> _Org;

		/// <summary>
		/// AutoSync.OnInsert refreshes this value from the database identity column after an
		/// insert; subscriptions join on it through their Provider column.
		/// </summary>
		[Column(Storage = "_TeleradiologyProviderDBID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public long TeleradiologyProviderDBID
		{
			get
			{
				return _TeleradiologyProviderDBID;
			}
			set
			{
				if ((_TeleradiologyProviderDBID != value))
				{
					this.SendPropertyChanging();
					_TeleradiologyProviderDBID = value;
					this.SendPropertyChanged("TeleradiologyProviderDBID");
				}
			}
		}

		[Column(Storage = "_OrgId", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string OrgId
		{
			get
			{
				return _OrgId;
			}
			set
			{
				if ((_OrgId != value))
				{
					// OrgId follows the Org reference once that is loaded or assigned, so changing
					// the id alone here would split the two; the exception stops that.
					if (_Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					_OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}

		[Column(Storage = "_IsPublic", DbType = "Bit NOT NULL")]
		public bool IsPublic
		{
			get
			{
				return _IsPublic;
			}
			set
			{
				if ((_IsPublic != value))
				{
					this.SendPropertyChanging();
					_IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}

		[Association(Name = "TeleradiologyProvider_TeleradiologySubscription", Storage = "_TeleradiologySubscriptions", ThisKey = "TeleradiologyProviderDBID", OtherKey = "Provider")]
		public EntitySet<TeleradiologySubscription> TeleradiologySubscriptions
		{
			get
			{
				return _TeleradiologySubscriptions;
			}
			set
			{
				_TeleradiologySubscriptions.Assign(value);
			}
		}

		[Association(Name = "Org_TeleradiologyProvider", Storage = "_Org", ThisKey = "OrgId", OtherKey = "OrgId", IsForeignKey = true)]
		public Org Org
		{
			get
			{
				return _Org.Entity;
			}
			set
			{
				Org previousValue = _Org.Entity;
				// Also runs when the reference was never loaded, so assigning null to an unloaded
				// Org still clears OrgId.
				if (((previousValue != value)
							|| (_Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the old reference before updating the previous Org, so that
						// update sees this side already detached.
						_Org.Entity = null;
						previousValue.TeleradiologyProviders = null;
					}
					_Org.Entity = value;
					if ((value != null))
					{
						value.TeleradiologyProviders = this;
						_OrgId = value.OrgId;
					}
					else
					{
						_OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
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

		public TeleradiologyProvider()
		{
			// The attach and detach callbacks run when subscriptions are added to or removed from
			// the set.
			_TeleradiologySubscriptions = new EntitySet<TeleradiologySubscription>(new Action<TeleradiologySubscription>(this.attach_TeleradiologySubscriptions), new Action<TeleradiologySubscription>(this.detach_TeleradiologySubscriptions));
			_Org = default(EntityRef<Org>);
		}

		private void attach_TeleradiologySubscriptions(TeleradiologySubscription entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologyProvider = this;
		}

		private void detach_TeleradiologySubscriptions(TeleradiologySubscription entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologyProvider = null;
		}
	}
}
