/*
 * Maps dbo.StorageCommitImages, one row per SOP instance/class UID pair belonging to a
 * StorageCommitRequest. RequestDBID holds the owning request's DBID. The StorageCommitRequest
 * setter and the request's attach and detach callbacks keep the reference, the key and the
 * request's StorageCommitImages set consistent whichever side is changed. Once the reference is
 * loaded or assigned, RequestDBID cannot be set directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageCommitImages")]
	public class StorageCommitImage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _RequestDBID;
		
		private string _SOPInstanceUID;
		
		private string _SOPClassUID;
		
		private EntityRef<StorageCommitRequest> _StorageCommitRequest;

		public StorageCommitImage()
		{
			this._StorageCommitRequest = default(EntityRef<StorageCommitRequest>);
		}
		
		/// <summary>
		/// Identity key filled by the database and read back after insert. It is 0 on an object
		/// that has not been inserted yet.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestDBID", DbType="BigInt NOT NULL")]
		public long RequestDBID
		{
			get
			{
				return this._RequestDBID;
			}
			set
			{
				if ((this._RequestDBID != value))
				{
					// Once the request reference is loaded or assigned, RequestDBID changes only
					// by assigning StorageCommitRequest, which sets the key itself.
					if (this._StorageCommitRequest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestDBID = value;
					this.SendPropertyChanged("RequestDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOPInstanceUID", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string SOPInstanceUID
		{
			get
			{
				return this._SOPInstanceUID;
			}
			set
			{
				if ((this._SOPInstanceUID != value))
				{
					this.SendPropertyChanging();
					this._SOPInstanceUID = value;
					this.SendPropertyChanged("SOPInstanceUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOPClassUID", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string SOPClassUID
		{
			get
			{
				return this._SOPClassUID;
			}
			set
			{
				if ((this._SOPClassUID != value))
				{
					this.SendPropertyChanging();
					this._SOPClassUID = value;
					this.SendPropertyChanged("SOPClassUID");
				}
			}
		}
		
		/// <summary>
		/// Links RequestDBID to StorageCommitRequest.DBID. This association has no DeleteOnNull, so
		/// setting it to null only clears the link and zeroes the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorageCommitRequest_StorageCommitImage", Storage="_StorageCommitRequest", ThisKey="RequestDBID", OtherKey="DBID", IsForeignKey=true)]
		public StorageCommitRequest StorageCommitRequest
		{
			get
			{
				return this._StorageCommitRequest.Entity;
			}
			set
			{
				StorageCommitRequest previousValue = this._StorageCommitRequest.Entity;
				if (((previousValue != value) 
							|| (this._StorageCommitRequest.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Removing from the request's set runs detach_StorageCommitImages, which
						// assigns null back to this property. Because the reference is already
						// null and assigned, that nested call changes nothing and returns.
						this._StorageCommitRequest.Entity = null;
						previousValue.StorageCommitImages.Remove(this);
					}
					// Adding to the set runs attach_StorageCommitImages, which assigns this same
					// request back. Because the entity was stored first, that nested call sees no
					// change and returns, so the loop stops.
					this._StorageCommitRequest.Entity = value;
					if ((value != null))
					{
						value.StorageCommitImages.Add(this);
						// For a request whose DBID is 17, RequestDBID becomes 17. The key is
						// copied at assignment time, so a request not yet inserted gives 0 here.
						this._RequestDBID = value.DBID;
					}
					else
					{
						this._RequestDBID = default(long);
					}
					this.SendPropertyChanged("StorageCommitRequest");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
