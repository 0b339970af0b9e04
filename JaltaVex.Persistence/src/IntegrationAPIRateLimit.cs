/*
 * Maps one row of dbo.IntegrationAPIRateLimit to a LINQ to SQL entity. The row holds an org id, an
 * action code, a limit, an interval, a last-hit time and a hit count. Each setter compares the new
 * value with its backing field and acts only when they differ. It raises PropertyChanging before
 * the write and PropertyChanged after it, so a DataContext tracking the object sees the change and
 * records the row as modified. Nothing here interprets the limit, interval or counts; the class
 * only stores them and reports changes.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping lets a DataContext read and write instances against
	/// dbo.IntegrationAPIRateLimit. Each column's Storage names the private field that is filled
	/// directly when rows are loaded, so loading does not go through the setters or raise events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IntegrationAPIRateLimit")]
	public class IntegrationAPIRateLimit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so raising it allocates nothing, but listeners cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IntegrationAPIRateLimitDBID;
		
		private string _OrgId;
		
		private int _Action;
		
		private int _RateLimit;
		
		private short _Interval;
		
		/// <summary>
		/// LastHit and HitCount are nullable to match the nullable DateTime and Int columns; null
		/// means the row stores no value.
		/// </summary>
		private System.Nullable<System.DateTime> _LastHit;
		
		private System.Nullable<int> _HitCount;
		
		public IntegrationAPIRateLimit()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key. AutoSync.OnInsert copies the generated value
		/// back into the field after SubmitChanges inserts the row, so a new object reads 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegrationAPIRateLimitDBID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IntegrationAPIRateLimitDBID
		{
			get
			{
				return this._IntegrationAPIRateLimitDBID;
			}
			set
			{
				// Assigning the current value returns without any event, so it does not mark the
				// entity as changed.
				if ((this._IntegrationAPIRateLimitDBID != value))
				{
					this.SendPropertyChanging();
					this._IntegrationAPIRateLimitDBID = value;
					this.SendPropertyChanged("IntegrationAPIRateLimitDBID");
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
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action", DbType="Int NOT NULL")]
		public int Action
		{
			get
			{
				return this._Action;
			}
			set
			{
				if ((this._Action != value))
				{
					this.SendPropertyChanging();
					this._Action = value;
					this.SendPropertyChanged("Action");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateLimit", DbType="Int NOT NULL")]
		public int RateLimit
		{
			get
			{
				return this._RateLimit;
			}
			set
			{
				if ((this._RateLimit != value))
				{
					this.SendPropertyChanging();
					this._RateLimit = value;
					this.SendPropertyChanged("RateLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interval", DbType="SmallInt NOT NULL")]
		public short Interval
		{
			get
			{
				return this._Interval;
			}
			set
			{
				if ((this._Interval != value))
				{
					this.SendPropertyChanging();
					this._Interval = value;
					this.SendPropertyChanged("Interval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastHit", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastHit
		{
			get
			{
				return this._LastHit;
			}
			set
			{
				if ((this._LastHit != value))
				{
					this.SendPropertyChanging();
					this._LastHit = value;
					this.SendPropertyChanged("LastHit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HitCount", DbType="Int")]
		public System.Nullable<int> HitCount
		{
			get
			{
				return this._HitCount;
			}
			set
			{
				if ((this._HitCount != value))
				{
					this.SendPropertyChanging();
					this._HitCount = value;
					this.SendPropertyChanged("HitCount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before it writes the field; with no subscriber, for example on
		/// an object not attached to a DataContext, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name in a new args object on
		/// each call.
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
#pragma warning restore 1591
