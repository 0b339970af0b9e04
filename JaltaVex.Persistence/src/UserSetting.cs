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
	/// LINQ to SQL reads the mapping attributes on the class and its members to build queries and
	/// updates; apart from change notification, the class carries no logic of its own. Implementing
	/// both INotifyPropertyChanging and INotifyPropertyChanged lets a data context observe edits as
	/// they happen instead of comparing each loaded object against a copy. No ColumnAttribute below
	/// gives a Name, so each column name defaults to its property name, and renaming a property
	/// changes the column it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSettings")]
	public class UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static argument object with an empty property name is shared by all instances and
		/// passed on each PropertyChanging raise, so no allocation happens per change. Listeners
		/// therefore learn only that this entity is about to change, never which property; code
		/// that needs the name has to use PropertyChanged instead.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database-generated BigInt value; on a new object it stays 0 until LINQ to SQL
		/// reads the generated value back after the row is inserted.
		/// </summary>
		private long _UID;
		
		/// <summary>
		/// Backing store for the foreign-key column, written from two places: the UserName setter,
		/// which refuses once the association is set, and the User setter, which copies the user's
		/// name here directly without raising a UserName notification.
		/// </summary>
		private string _UserName;
		
		/// <summary>
		/// Nullable fields back columns that allow NULL; a null here is written as NULL and a NULL
		/// read from the table arrives as null, so callers decide for themselves what an absent
		/// setting means.
		/// </summary>
		private System.Nullable<bool> _EnforcePasswordChangePolicy;
		
		private System.Nullable<int> _PasswordAge;
		
		private System.Nullable<bool> _SendEmailNotification;
		
		private System.Nullable<int> _EmailNotificationInterval;
		
		private string _UICulture;
		
		/// <summary>
		/// A null here stands for a NULL column and is kept apart from any real time value.
		/// </summary>
		private System.Nullable<System.DateTime> _LastSentEmailNotificationTime;
		
		private System.Nullable<bool> _ReportingInViewer;
		
		private System.Nullable<bool> _SyncCrossViewerChanges;
		
		/// <summary>
		/// Primary key value; unlike UID it is a string the caller supplies, and the mapping marks
		/// it as not nullable.
		/// </summary>
		private string _DBID;
		
		private System.Nullable<bool> _DocsInViewer;
		
		private System.Nullable<bool> _KeepAnnotationMode;
		
		private System.Nullable<bool> _CursorAdvPerfMode;
		
		private System.Nullable<int> _NumberOfStudiesListed;
		
		private System.Nullable<bool> _AutoOpenStudyPanel;
		
		private System.Nullable<bool> _CrossRefLinesEnabled;
		
		private System.Nullable<bool> _MaxWindowEnabled;
		
		private System.Nullable<bool> _EnableBrowserScroll;
		
		private System.Nullable<int> _DefaultFusedPETColorMap;
		
		private System.Nullable<int> _DefaultSUVComputation;
		
		private System.Nullable<bool> _SwapLRUDKeyboardScrollingEnabled;
		
		private System.Nullable<bool> _OpenOneViewPortEnabled;
		
		private System.Nullable<bool> _BottomSidePanelEnabled;
		
		private string _StudyBrowserGridColumnOrder;
		
		private System.Nullable<bool> _TopPriorStudyList;
		
		private System.Nullable<bool> _IgnoreFrameOfReference;
		
		private System.Nullable<bool> _ReverseMouseWLWindowDirection;
		
		private System.Nullable<bool> _ReverseMouseWLLevelDirection;
		
		private System.Nullable<bool> _SkipWLPreview;
		
		private System.Nullable<bool> _DelayFoRBroadcast;
		
		private System.Nullable<bool> _IsUseDecayFactor;
		
		private System.Nullable<int> _LeftOverlayInfoHiddenFlags;
		
		private System.Nullable<int> _BottomOverlayInfoHiddenFlags;
		
		/// <summary>
		/// short? backs a SmallInt column; the property notes the range that this implies.
		/// </summary>
		private System.Nullable<short> _OverlayFontSize;
		
		private string _SBColsDesc;
		
		private System.Nullable<bool> _ViewerAutoRestore;
		
		private System.Nullable<bool> _SchedulerAutoRestore;
		
		private System.Nullable<bool> _FullResourceLabelsEnabled;
		
		private System.Nullable<int> _NumberOfCachedViewerStates;
		
		private System.Nullable<bool> _EmbeddedDicomPrint;
		
		/// <summary>
		/// Plain int because the column is Int NOT NULL; a new object starts at 0, and that 0 is
		/// what an insert writes unless the caller sets another value.
		/// </summary>
		private int _SessionMaxActivity;
		
		private System.Nullable<byte> _DefaultHPMode;
		
		private string _SeriesFilters;
		
		/// <summary>
		/// Non-nullable bool for a Bit NOT NULL column; a new object starts as false, and an insert
		/// stores false unless it is set otherwise.
		/// </summary>
		private bool _UseWhiteAnnotation;
		
		private System.Nullable<bool> _ShowLocalizerFirst;
		
		private string _ViewerPanelSplitter;
		
		private System.Nullable<bool> _StudyScrollingByDefault;
		
		private System.Nullable<bool> _HideMammoScale;
		
		private bool _EnableDarkMode;
		
		private System.Nullable<bool> _TreatAllWindowsAsOne;
		
		private System.Nullable<bool> _PasswordNeverExpires;
		
		private System.Nullable<bool> _QRDefaultCurrentOrgNode;
		
		private string _StudyBrowserDefaultDateFilter;
		
		private string _QRBrowserDefaultDateFilter;
		
		private System.Nullable<bool> _EnablePriorOrderLabel;
		
		private System.Nullable<bool> _EnableMammogramDicomOverlays;
		
		private System.Nullable<short> _ViewerMeasurementFontScale;
		
		private System.Nullable<bool> _EnableViewportToolbar;
		
		private string _ViewportToolbarConfig;
		
		private System.Nullable<int> _MFAMode;
		
		private System.Nullable<bool> _EnableMGPosIndicator;
		
		private System.Nullable<byte> _ViewerSeriesOrderMode;
		
		private System.Nullable<byte> _DefaultRegionGrowingMode;
		
		private System.Nullable<bool> _AutoPlay;
		
		private string _WindowPositionConfig;
		
		private System.Nullable<bool> _AutoPositionWindows;
		
		private System.Nullable<byte> _RegionGrowingMeasurementUnit;
		
		private System.Nullable<byte> _SortConfig;
		
		private System.Nullable<short> _ViewerPriorOrderFontScale;
		
		private System.Nullable<short> _ViewportFontScale;
		
		private System.Nullable<bool> _ShowViewerScrollProgress;
		
		private System.Nullable<byte> _DefaultMeasurementUnit;
		
		private string _ViewerDicomOverlayOrder;
		
		private System.Nullable<bool> _ShowPerModalityPriorOrder;
		
		private System.Nullable<bool> _ShowViewportPriorBorders;
		
		private System.Nullable<byte> _PriorOrderLayoutCount;
		
		private System.Nullable<bool> _ViewerSeriesPanelCollapsed;
		
		private string _ViewerActiveViewportColour;
		
		private System.Nullable<bool> _ThickerActiveViewportBorder;
		
		private System.Nullable<bool> _AllowSyncFrameTimeWithOtherSeries;
		
		/// <summary>
		/// Plain int for an Int NOT NULL column; the mapping states no unit, and any int, including
		/// zero or a negative number, is accepted by the setter.
		/// </summary>
		private int _LogoutInactivityTimeout;
		
		private System.Nullable<bool> _RehydrationEmailsEnabled;
		
		private System.Nullable<int> _DefaultFrameRate;
		
		private System.Nullable<bool> _SeparateTomoSyntheticImage;
		
		private System.Nullable<bool> _ShowSlicePositionInMultipleGDI;
		
		private System.Nullable<bool> _UseMediolateralLetters;
		
		private string _SingleImageSeriesGroupingFilter;
		
		private System.Nullable<bool> _EnableAutoRefresh;
		
		private string _CCColsDesc;
		
		private System.Nullable<bool> _ShowCrosshairInActiveViewport;
		
		private System.Nullable<bool> _ShowContextCursor;
		
		private string _SeriesDescriptionRegex;
		
		/// <summary>
		/// bool rather than bool? because its column is NOT NULL.
		/// </summary>
		private bool _UseSeriesDescriptionRegex;
		
		private System.Nullable<bool> _HideUnmatchedSeries;
		
		private bool _QRSelectDefaultModalities;
		
		/// <summary>
		/// Holds the associated User, either loaded by LINQ to SQL or assigned through the User
		/// property. Its HasLoadedOrAssignedValue flag is what locks the UserName setter.
		/// </summary>
		private EntityRef<User> _User;

		/// <summary>
		/// Raised before a column or association value changes, always with the shared empty-name
		/// argument; LINQ to SQL's change tracking subscribes here so it can note the entity as
		/// modified while the old values are still in place.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a value has been stored and carries the property's name, such as
		/// "PasswordAge", so a binding can refresh just that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Creates an unattached settings object with each instance field at its type default: null
		/// for strings and nullable fields, 0 or false for the NOT NULL value columns.
		/// </summary>
		public UserSetting()
		{
			// Starts the association as an empty EntityRef that has neither loaded nor been
			// assigned a user; until that changes, UserName may be set freely.
			this._User = default(EntityRef<User>);
		}

		/// <summary>
		/// The database identity generates UID, and because AutoSync is Always LINQ to SQL
		/// refreshes it from the row after inserts and updates; it is still not the primary key,
		/// DBID is. A value set from code raises the change events like any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// Equal values return early with no events, so assigning the current value never
				// marks the entity as changed; setting UID to 5 when it already holds 5 does
				// nothing.
				if ((this._UID != value))
				{
					// Order matters: PropertyChanging has to fire while the field still holds the
					// old value, and PropertyChanged only after the new value is stored; swapping
					// them would let listeners see the wrong state.
					this.SendPropertyChanging();
					this._UID = value;
					// The string must match the property name exactly, since listeners compare on
					// it; the compiler will not catch a mismatch.
					this.SendPropertyChanged("UID");
				}
			}
		}

		/// <summary>
		/// UserName is both a nullable VarChar(100) column and the key the User association matches
		/// on. The setter does not check the 100-character limit; only the mapping declares it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					// Once the User reference has been loaded or assigned, the key has to change
					// through User instead. This check runs before any event fires, so a throw
					// leaves the object untouched. Trace: on a new object the flag is false, so
					// setting UserName to "a" succeeds; after User = someUser, setting UserName to
					// anything other than its current value throws.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}

		/// <summary>
		/// A Bit column that allows NULL maps to bool?, giving three states, true, false and null,
		/// which the setter treats as distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnforcePasswordChangePolicy", DbType="Bit")]
		public System.Nullable<bool> EnforcePasswordChangePolicy
		{
			get
			{
				return this._EnforcePasswordChangePolicy;
			}
			set
			{
				// This != is the lifted nullable operator: null != null is false, so clearing an
				// already-null value fires nothing, while null != false is true, so going from
				// null to false fires both events.
				if ((this._EnforcePasswordChangePolicy != value))
				{
					this.SendPropertyChanging();
					this._EnforcePasswordChangePolicy = value;
					this.SendPropertyChanged("EnforcePasswordChangePolicy");
				}
			}
		}

		/// <summary>
		/// Int column mapped to int?; changing PasswordAge from null to 0 raises events, setting 0
		/// again does not, and no range is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordAge", DbType="Int")]
		public System.Nullable<int> PasswordAge
		{
			get
			{
				return this._PasswordAge;
			}
			set
			{
				if ((this._PasswordAge != value))
				{
					this.SendPropertyChanging();
					this._PasswordAge = value;
					this.SendPropertyChanged("PasswordAge");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendEmailNotification", DbType="Bit")]
		public System.Nullable<bool> SendEmailNotification
		{
			get
			{
				return this._SendEmailNotification;
			}
			set
			{
				if ((this._SendEmailNotification != value))
				{
					this.SendPropertyChanging();
					this._SendEmailNotification = value;
					this.SendPropertyChanged("SendEmailNotification");
				}
			}
		}

		/// <summary>
		/// Int column mapped to int?; the mapping gives no unit, and 0 or a negative number is
		/// stored without a check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNotificationInterval", DbType="Int")]
		public System.Nullable<int> EmailNotificationInterval
		{
			get
			{
				return this._EmailNotificationInterval;
			}
			set
			{
				if ((this._EmailNotificationInterval != value))
				{
					this.SendPropertyChanging();
					this._EmailNotificationInterval = value;
					this.SendPropertyChanged("EmailNotificationInterval");
				}
			}
		}

		/// <summary>
		/// VarChar(10) is a non-Unicode column with a ten-character limit that this setter does not
		/// check; the value is stored exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UICulture", DbType="VarChar(10)")]
		public string UICulture
		{
			get
			{
				return this._UICulture;
			}
			set
			{
				// For strings != compares contents, not references, so assigning an equal string
				// built elsewhere raises no events.
				if ((this._UICulture != value))
				{
					this.SendPropertyChanging();
					this._UICulture = value;
					this.SendPropertyChanged("UICulture");
				}
			}
		}

		/// <summary>
		/// Maps to a SQL DateTime column, which keeps no DateTime kind or offset, so whatever
		/// convention callers use for local or UTC time has to be kept by them. The lifted
		/// comparison checks ticks only, so two values with equal ticks but different kinds count
		/// as equal and raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSentEmailNotificationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSentEmailNotificationTime
		{
			get
			{
				return this._LastSentEmailNotificationTime;
			}
			set
			{
				if ((this._LastSentEmailNotificationTime != value))
				{
					this.SendPropertyChanging();
					this._LastSentEmailNotificationTime = value;
					this.SendPropertyChanged("LastSentEmailNotificationTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportingInViewer", DbType="Bit")]
		public System.Nullable<bool> ReportingInViewer
		{
			get
			{
				return this._ReportingInViewer;
			}
			set
			{
				if ((this._ReportingInViewer != value))
				{
					this.SendPropertyChanging();
					this._ReportingInViewer = value;
					this.SendPropertyChanged("ReportingInViewer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncCrossViewerChanges", DbType="Bit")]
		public System.Nullable<bool> SyncCrossViewerChanges
		{
			get
			{
				return this._SyncCrossViewerChanges;
			}
			set
			{
				if ((this._SyncCrossViewerChanges != value))
				{
					this.SendPropertyChanging();
					this._SyncCrossViewerChanges = value;
					this.SendPropertyChanged("SyncCrossViewerChanges");
				}
			}
		}

		/// <summary>
		/// DBID is the primary key: CanBeNull=false and the NOT NULL type mean the column takes no
		/// NULL, and LINQ to SQL identifies entities by this value, so two objects with the same
		/// DBID stand for the same row within one data context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DBID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocsInViewer", DbType="Bit")]
		public System.Nullable<bool> DocsInViewer
		{
			get
			{
				return this._DocsInViewer;
			}
			set
			{
				if ((this._DocsInViewer != value))
				{
					this.SendPropertyChanging();
					this._DocsInViewer = value;
					this.SendPropertyChanged("DocsInViewer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeepAnnotationMode", DbType="Bit")]
		public System.Nullable<bool> KeepAnnotationMode
		{
			get
			{
				return this._KeepAnnotationMode;
			}
			set
			{
				if ((this._KeepAnnotationMode != value))
				{
					this.SendPropertyChanging();
					this._KeepAnnotationMode = value;
					this.SendPropertyChanged("KeepAnnotationMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CursorAdvPerfMode", DbType="Bit")]
		public System.Nullable<bool> CursorAdvPerfMode
		{
			get
			{
				return this._CursorAdvPerfMode;
			}
			set
			{
				if ((this._CursorAdvPerfMode != value))
				{
					this.SendPropertyChanging();
					this._CursorAdvPerfMode = value;
					this.SendPropertyChanged("CursorAdvPerfMode");
				}
			}
		}

		/// <summary>
		/// Count-style settings like this one are stored as given; the setter rejects neither zero
		/// nor a negative value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfStudiesListed", DbType="Int")]
		public System.Nullable<int> NumberOfStudiesListed
		{
			get
			{
				return this._NumberOfStudiesListed;
			}
			set
			{
				if ((this._NumberOfStudiesListed != value))
				{
					this.SendPropertyChanging();
					this._NumberOfStudiesListed = value;
					this.SendPropertyChanged("NumberOfStudiesListed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOpenStudyPanel", DbType="Bit")]
		public System.Nullable<bool> AutoOpenStudyPanel
		{
			get
			{
				return this._AutoOpenStudyPanel;
			}
			set
			{
				if ((this._AutoOpenStudyPanel != value))
				{
					this.SendPropertyChanging();
					this._AutoOpenStudyPanel = value;
					this.SendPropertyChanged("AutoOpenStudyPanel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossRefLinesEnabled", DbType="Bit")]
		public System.Nullable<bool> CrossRefLinesEnabled
		{
			get
			{
				return this._CrossRefLinesEnabled;
			}
			set
			{
				if ((this._CrossRefLinesEnabled != value))
				{
					this.SendPropertyChanging();
					this._CrossRefLinesEnabled = value;
					this.SendPropertyChanged("CrossRefLinesEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxWindowEnabled", DbType="Bit")]
		public System.Nullable<bool> MaxWindowEnabled
		{
			get
			{
				return this._MaxWindowEnabled;
			}
			set
			{
				if ((this._MaxWindowEnabled != value))
				{
					this.SendPropertyChanging();
					this._MaxWindowEnabled = value;
					this.SendPropertyChanged("MaxWindowEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableBrowserScroll", DbType="Bit")]
		public System.Nullable<bool> EnableBrowserScroll
		{
			get
			{
				return this._EnableBrowserScroll;
			}
			set
			{
				if ((this._EnableBrowserScroll != value))
				{
					this.SendPropertyChanging();
					this._EnableBrowserScroll = value;
					this.SendPropertyChanged("EnableBrowserScroll");
				}
			}
		}

		/// <summary>
		/// The int? stores any integer; which values mean something is decided by the code that
		/// reads this setting, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFusedPETColorMap", DbType="Int")]
		public System.Nullable<int> DefaultFusedPETColorMap
		{
			get
			{
				return this._DefaultFusedPETColorMap;
			}
			set
			{
				if ((this._DefaultFusedPETColorMap != value))
				{
					this.SendPropertyChanging();
					this._DefaultFusedPETColorMap = value;
					this.SendPropertyChanged("DefaultFusedPETColorMap");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSUVComputation", DbType="Int")]
		public System.Nullable<int> DefaultSUVComputation
		{
			get
			{
				return this._DefaultSUVComputation;
			}
			set
			{
				if ((this._DefaultSUVComputation != value))
				{
					this.SendPropertyChanging();
					this._DefaultSUVComputation = value;
					this.SendPropertyChanged("DefaultSUVComputation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwapLRUDKeyboardScrollingEnabled", DbType="Bit")]
		public System.Nullable<bool> SwapLRUDKeyboardScrollingEnabled
		{
			get
			{
				return this._SwapLRUDKeyboardScrollingEnabled;
			}
			set
			{
				if ((this._SwapLRUDKeyboardScrollingEnabled != value))
				{
					this.SendPropertyChanging();
					this._SwapLRUDKeyboardScrollingEnabled = value;
					this.SendPropertyChanged("SwapLRUDKeyboardScrollingEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenOneViewPortEnabled", DbType="Bit")]
		public System.Nullable<bool> OpenOneViewPortEnabled
		{
			get
			{
				return this._OpenOneViewPortEnabled;
			}
			set
			{
				if ((this._OpenOneViewPortEnabled != value))
				{
					this.SendPropertyChanging();
					this._OpenOneViewPortEnabled = value;
					this.SendPropertyChanged("OpenOneViewPortEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomSidePanelEnabled", DbType="Bit")]
		public System.Nullable<bool> BottomSidePanelEnabled
		{
			get
			{
				return this._BottomSidePanelEnabled;
			}
			set
			{
				if ((this._BottomSidePanelEnabled != value))
				{
					this.SendPropertyChanging();
					this._BottomSidePanelEnabled = value;
					this.SendPropertyChanged("BottomSidePanelEnabled");
				}
			}
		}

		/// <summary>
		/// VarChar(200) text that the setter neither trims nor validates, so any format rules live
		/// with the code that reads and writes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyBrowserGridColumnOrder", DbType="VarChar(200)")]
		public string StudyBrowserGridColumnOrder
		{
			get
			{
				return this._StudyBrowserGridColumnOrder;
			}
			set
			{
				if ((this._StudyBrowserGridColumnOrder != value))
				{
					this.SendPropertyChanging();
					this._StudyBrowserGridColumnOrder = value;
					this.SendPropertyChanged("StudyBrowserGridColumnOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopPriorStudyList", DbType="Bit")]
		public System.Nullable<bool> TopPriorStudyList
		{
			get
			{
				return this._TopPriorStudyList;
			}
			set
			{
				if ((this._TopPriorStudyList != value))
				{
					this.SendPropertyChanging();
					this._TopPriorStudyList = value;
					this.SendPropertyChanged("TopPriorStudyList");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreFrameOfReference", DbType="Bit")]
		public System.Nullable<bool> IgnoreFrameOfReference
		{
			get
			{
				return this._IgnoreFrameOfReference;
			}
			set
			{
				if ((this._IgnoreFrameOfReference != value))
				{
					this.SendPropertyChanging();
					this._IgnoreFrameOfReference = value;
					this.SendPropertyChanged("IgnoreFrameOfReference");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseMouseWLWindowDirection", DbType="Bit")]
		public System.Nullable<bool> ReverseMouseWLWindowDirection
		{
			get
			{
				return this._ReverseMouseWLWindowDirection;
			}
			set
			{
				if ((this._ReverseMouseWLWindowDirection != value))
				{
					this.SendPropertyChanging();
					this._ReverseMouseWLWindowDirection = value;
					this.SendPropertyChanged("ReverseMouseWLWindowDirection");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseMouseWLLevelDirection", DbType="Bit")]
		public System.Nullable<bool> ReverseMouseWLLevelDirection
		{
			get
			{
				return this._ReverseMouseWLLevelDirection;
			}
			set
			{
				if ((this._ReverseMouseWLLevelDirection != value))
				{
					this.SendPropertyChanging();
					this._ReverseMouseWLLevelDirection = value;
					this.SendPropertyChanged("ReverseMouseWLLevelDirection");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkipWLPreview", DbType="Bit")]
		public System.Nullable<bool> SkipWLPreview
		{
			get
			{
				return this._SkipWLPreview;
			}
			set
			{
				if ((this._SkipWLPreview != value))
				{
					this.SendPropertyChanging();
					this._SkipWLPreview = value;
					this.SendPropertyChanged("SkipWLPreview");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayFoRBroadcast", DbType="Bit")]
		public System.Nullable<bool> DelayFoRBroadcast
		{
			get
			{
				return this._DelayFoRBroadcast;
			}
			set
			{
				if ((this._DelayFoRBroadcast != value))
				{
					this.SendPropertyChanging();
					this._DelayFoRBroadcast = value;
					this.SendPropertyChanged("DelayFoRBroadcast");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUseDecayFactor", DbType="Bit")]
		public System.Nullable<bool> IsUseDecayFactor
		{
			get
			{
				return this._IsUseDecayFactor;
			}
			set
			{
				if ((this._IsUseDecayFactor != value))
				{
					this.SendPropertyChanging();
					this._IsUseDecayFactor = value;
					this.SendPropertyChanged("IsUseDecayFactor");
				}
			}
		}

		/// <summary>
		/// An Int column holding a flags value; the setter compares the whole integer, so changing
		/// several bits in one assignment raises one pair of events, and null counts as different
		/// from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftOverlayInfoHiddenFlags", DbType="Int")]
		public System.Nullable<int> LeftOverlayInfoHiddenFlags
		{
			get
			{
				return this._LeftOverlayInfoHiddenFlags;
			}
			set
			{
				if ((this._LeftOverlayInfoHiddenFlags != value))
				{
					this.SendPropertyChanging();
					this._LeftOverlayInfoHiddenFlags = value;
					this.SendPropertyChanged("LeftOverlayInfoHiddenFlags");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomOverlayInfoHiddenFlags", DbType="Int")]
		public System.Nullable<int> BottomOverlayInfoHiddenFlags
		{
			get
			{
				return this._BottomOverlayInfoHiddenFlags;
			}
			set
			{
				if ((this._BottomOverlayInfoHiddenFlags != value))
				{
					this.SendPropertyChanging();
					this._BottomOverlayInfoHiddenFlags = value;
					this.SendPropertyChanged("BottomOverlayInfoHiddenFlags");
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short?, so the C# type already bounds the value to the column's range
		/// of -32768 to 32767; no further check is made.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverlayFontSize", DbType="SmallInt")]
		public System.Nullable<short> OverlayFontSize
		{
			get
			{
				return this._OverlayFontSize;
			}
			set
			{
				if ((this._OverlayFontSize != value))
				{
					this.SendPropertyChanging();
					this._OverlayFontSize = value;
					this.SendPropertyChanged("OverlayFontSize");
				}
			}
		}

		/// <summary>
		/// VarChar(2000) is non-Unicode, so characters outside the column's code page may not
		/// survive a round trip, and the length limit is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SBColsDesc", DbType="VarChar(2000)")]
		public string SBColsDesc
		{
			get
			{
				return this._SBColsDesc;
			}
			set
			{
				if ((this._SBColsDesc != value))
				{
					this.SendPropertyChanging();
					this._SBColsDesc = value;
					this.SendPropertyChanged("SBColsDesc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerAutoRestore", DbType="Bit")]
		public System.Nullable<bool> ViewerAutoRestore
		{
			get
			{
				return this._ViewerAutoRestore;
			}
			set
			{
				if ((this._ViewerAutoRestore != value))
				{
					this.SendPropertyChanging();
					this._ViewerAutoRestore = value;
					this.SendPropertyChanged("ViewerAutoRestore");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedulerAutoRestore", DbType="Bit")]
		public System.Nullable<bool> SchedulerAutoRestore
		{
			get
			{
				return this._SchedulerAutoRestore;
			}
			set
			{
				if ((this._SchedulerAutoRestore != value))
				{
					this.SendPropertyChanging();
					this._SchedulerAutoRestore = value;
					this.SendPropertyChanged("SchedulerAutoRestore");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullResourceLabelsEnabled", DbType="Bit")]
		public System.Nullable<bool> FullResourceLabelsEnabled
		{
			get
			{
				return this._FullResourceLabelsEnabled;
			}
			set
			{
				if ((this._FullResourceLabelsEnabled != value))
				{
					this.SendPropertyChanging();
					this._FullResourceLabelsEnabled = value;
					this.SendPropertyChanged("FullResourceLabelsEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfCachedViewerStates", DbType="Int")]
		public System.Nullable<int> NumberOfCachedViewerStates
		{
			get
			{
				return this._NumberOfCachedViewerStates;
			}
			set
			{
				if ((this._NumberOfCachedViewerStates != value))
				{
					this.SendPropertyChanging();
					this._NumberOfCachedViewerStates = value;
					this.SendPropertyChanged("NumberOfCachedViewerStates");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmbeddedDicomPrint", DbType="Bit")]
		public System.Nullable<bool> EmbeddedDicomPrint
		{
			get
			{
				return this._EmbeddedDicomPrint;
			}
			set
			{
				if ((this._EmbeddedDicomPrint != value))
				{
					this.SendPropertyChanging();
					this._EmbeddedDicomPrint = value;
					this.SendPropertyChanged("EmbeddedDicomPrint");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL maps to a plain int, so there is no null state and the column always
		/// receives a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionMaxActivity", DbType="Int NOT NULL")]
		public int SessionMaxActivity
		{
			get
			{
				return this._SessionMaxActivity;
			}
			set
			{
				if ((this._SessionMaxActivity != value))
				{
					this.SendPropertyChanging();
					this._SessionMaxActivity = value;
					this.SendPropertyChanged("SessionMaxActivity");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte?, whose 0 to 255 range matches the column exactly, so any byte
		/// fits; null means no stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultHPMode", DbType="TinyInt")]
		public System.Nullable<byte> DefaultHPMode
		{
			get
			{
				return this._DefaultHPMode;
			}
			set
			{
				if ((this._DefaultHPMode != value))
				{
					this.SendPropertyChanging();
					this._DefaultHPMode = value;
					this.SendPropertyChanged("DefaultHPMode");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) is a Unicode column with no fixed length limit, unlike the sized VarChar
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesFilters", DbType="NVarChar(MAX)")]
		public string SeriesFilters
		{
			get
			{
				return this._SeriesFilters;
			}
			set
			{
				if ((this._SeriesFilters != value))
				{
					this.SendPropertyChanging();
					this._SeriesFilters = value;
					this.SendPropertyChanged("SeriesFilters");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool; false is both the default of a new object and a real
		/// stored value, so it cannot show that the setting was never chosen.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseWhiteAnnotation", DbType="Bit NOT NULL")]
		public bool UseWhiteAnnotation
		{
			get
			{
				return this._UseWhiteAnnotation;
			}
			set
			{
				if ((this._UseWhiteAnnotation != value))
				{
					this.SendPropertyChanging();
					this._UseWhiteAnnotation = value;
					this.SendPropertyChanged("UseWhiteAnnotation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLocalizerFirst", DbType="Bit")]
		public System.Nullable<bool> ShowLocalizerFirst
		{
			get
			{
				return this._ShowLocalizerFirst;
			}
			set
			{
				if ((this._ShowLocalizerFirst != value))
				{
					this.SendPropertyChanging();
					this._ShowLocalizerFirst = value;
					this.SendPropertyChanged("ShowLocalizerFirst");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerPanelSplitter", DbType="VarChar(500)")]
		public string ViewerPanelSplitter
		{
			get
			{
				return this._ViewerPanelSplitter;
			}
			set
			{
				if ((this._ViewerPanelSplitter != value))
				{
					this.SendPropertyChanging();
					this._ViewerPanelSplitter = value;
					this.SendPropertyChanged("ViewerPanelSplitter");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyScrollingByDefault", DbType="Bit")]
		public System.Nullable<bool> StudyScrollingByDefault
		{
			get
			{
				return this._StudyScrollingByDefault;
			}
			set
			{
				if ((this._StudyScrollingByDefault != value))
				{
					this.SendPropertyChanging();
					this._StudyScrollingByDefault = value;
					this.SendPropertyChanged("StudyScrollingByDefault");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideMammoScale", DbType="Bit")]
		public System.Nullable<bool> HideMammoScale
		{
			get
			{
				return this._HideMammoScale;
			}
			set
			{
				if ((this._HideMammoScale != value))
				{
					this.SendPropertyChanging();
					this._HideMammoScale = value;
					this.SendPropertyChanged("HideMammoScale");
				}
			}
		}

		/// <summary>
		/// Another Bit NOT NULL column; a new object inserts false here unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableDarkMode", DbType="Bit NOT NULL")]
		public bool EnableDarkMode
		{
			get
			{
				return this._EnableDarkMode;
			}
			set
			{
				if ((this._EnableDarkMode != value))
				{
					this.SendPropertyChanging();
					this._EnableDarkMode = value;
					this.SendPropertyChanged("EnableDarkMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatAllWindowsAsOne", DbType="Bit")]
		public System.Nullable<bool> TreatAllWindowsAsOne
		{
			get
			{
				return this._TreatAllWindowsAsOne;
			}
			set
			{
				if ((this._TreatAllWindowsAsOne != value))
				{
					this.SendPropertyChanging();
					this._TreatAllWindowsAsOne = value;
					this.SendPropertyChanged("TreatAllWindowsAsOne");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordNeverExpires", DbType="Bit")]
		public System.Nullable<bool> PasswordNeverExpires
		{
			get
			{
				return this._PasswordNeverExpires;
			}
			set
			{
				if ((this._PasswordNeverExpires != value))
				{
					this.SendPropertyChanging();
					this._PasswordNeverExpires = value;
					this.SendPropertyChanged("PasswordNeverExpires");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QRDefaultCurrentOrgNode", DbType="Bit")]
		public System.Nullable<bool> QRDefaultCurrentOrgNode
		{
			get
			{
				return this._QRDefaultCurrentOrgNode;
			}
			set
			{
				if ((this._QRDefaultCurrentOrgNode != value))
				{
					this.SendPropertyChanging();
					this._QRDefaultCurrentOrgNode = value;
					this.SendPropertyChanged("QRDefaultCurrentOrgNode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyBrowserDefaultDateFilter", DbType="VarChar(50)")]
		public string StudyBrowserDefaultDateFilter
		{
			get
			{
				return this._StudyBrowserDefaultDateFilter;
			}
			set
			{
				if ((this._StudyBrowserDefaultDateFilter != value))
				{
					this.SendPropertyChanging();
					this._StudyBrowserDefaultDateFilter = value;
					this.SendPropertyChanged("StudyBrowserDefaultDateFilter");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QRBrowserDefaultDateFilter", DbType="VarChar(50)")]
		public string QRBrowserDefaultDateFilter
		{
			get
			{
				return this._QRBrowserDefaultDateFilter;
			}
			set
			{
				if ((this._QRBrowserDefaultDateFilter != value))
				{
					this.SendPropertyChanging();
					this._QRBrowserDefaultDateFilter = value;
					this.SendPropertyChanged("QRBrowserDefaultDateFilter");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePriorOrderLabel", DbType="Bit")]
		public System.Nullable<bool> EnablePriorOrderLabel
		{
			get
			{
				return this._EnablePriorOrderLabel;
			}
			set
			{
				if ((this._EnablePriorOrderLabel != value))
				{
					this.SendPropertyChanging();
					this._EnablePriorOrderLabel = value;
					this.SendPropertyChanged("EnablePriorOrderLabel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMammogramDicomOverlays", DbType="Bit")]
		public System.Nullable<bool> EnableMammogramDicomOverlays
		{
			get
			{
				return this._EnableMammogramDicomOverlays;
			}
			set
			{
				if ((this._EnableMammogramDicomOverlays != value))
				{
					this.SendPropertyChanging();
					this._EnableMammogramDicomOverlays = value;
					this.SendPropertyChanged("EnableMammogramDicomOverlays");
				}
			}
		}

		/// <summary>
		/// SmallInt mapped to short?; a value such as 120 fits, while an int above 32767 needs an
		/// explicit cast, and in an unchecked context (short)40000 wraps to -25536 before it ever
		/// reaches this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerMeasurementFontScale", DbType="SmallInt")]
		public System.Nullable<short> ViewerMeasurementFontScale
		{
			get
			{
				return this._ViewerMeasurementFontScale;
			}
			set
			{
				if ((this._ViewerMeasurementFontScale != value))
				{
					this.SendPropertyChanging();
					this._ViewerMeasurementFontScale = value;
					this.SendPropertyChanged("ViewerMeasurementFontScale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableViewportToolbar", DbType="Bit")]
		public System.Nullable<bool> EnableViewportToolbar
		{
			get
			{
				return this._EnableViewportToolbar;
			}
			set
			{
				if ((this._EnableViewportToolbar != value))
				{
					this.SendPropertyChanging();
					this._EnableViewportToolbar = value;
					this.SendPropertyChanged("EnableViewportToolbar");
				}
			}
		}

		/// <summary>
		/// VarChar(MAX) text with no length limit; this class keeps it as an opaque string and does
		/// not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewportToolbarConfig", DbType="VarChar(MAX)")]
		public string ViewportToolbarConfig
		{
			get
			{
				return this._ViewportToolbarConfig;
			}
			set
			{
				if ((this._ViewportToolbarConfig != value))
				{
					this.SendPropertyChanging();
					this._ViewportToolbarConfig = value;
					this.SendPropertyChanged("ViewportToolbarConfig");
				}
			}
		}

		/// <summary>
		/// Int column mapped to int?; this class gives its values no meaning and stores any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MFAMode", DbType="Int")]
		public System.Nullable<int> MFAMode
		{
			get
			{
				return this._MFAMode;
			}
			set
			{
				if ((this._MFAMode != value))
				{
					this.SendPropertyChanging();
					this._MFAMode = value;
					this.SendPropertyChanged("MFAMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMGPosIndicator", DbType="Bit")]
		public System.Nullable<bool> EnableMGPosIndicator
		{
			get
			{
				return this._EnableMGPosIndicator;
			}
			set
			{
				if ((this._EnableMGPosIndicator != value))
				{
					this.SendPropertyChanging();
					this._EnableMGPosIndicator = value;
					this.SendPropertyChanged("EnableMGPosIndicator");
				}
			}
		}

		/// <summary>
		/// TinyInt mapped to byte?; an unchecked cast of 300 to byte yields 44, so the type alone
		/// bounds the range and callers have to check their own conversions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerSeriesOrderMode", DbType="TinyInt")]
		public System.Nullable<byte> ViewerSeriesOrderMode
		{
			get
			{
				return this._ViewerSeriesOrderMode;
			}
			set
			{
				if ((this._ViewerSeriesOrderMode != value))
				{
					this.SendPropertyChanging();
					this._ViewerSeriesOrderMode = value;
					this.SendPropertyChanged("ViewerSeriesOrderMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultRegionGrowingMode", DbType="TinyInt")]
		public System.Nullable<byte> DefaultRegionGrowingMode
		{
			get
			{
				return this._DefaultRegionGrowingMode;
			}
			set
			{
				if ((this._DefaultRegionGrowingMode != value))
				{
					this.SendPropertyChanging();
					this._DefaultRegionGrowingMode = value;
					this.SendPropertyChanged("DefaultRegionGrowingMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoPlay", DbType="Bit")]
		public System.Nullable<bool> AutoPlay
		{
			get
			{
				return this._AutoPlay;
			}
			set
			{
				if ((this._AutoPlay != value))
				{
					this.SendPropertyChanging();
					this._AutoPlay = value;
					this.SendPropertyChanged("AutoPlay");
				}
			}
		}

		/// <summary>
		/// VarChar(MAX) string that this class stores as is without parsing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WindowPositionConfig", DbType="VarChar(MAX)")]
		public string WindowPositionConfig
		{
			get
			{
				return this._WindowPositionConfig;
			}
			set
			{
				if ((this._WindowPositionConfig != value))
				{
					this.SendPropertyChanging();
					this._WindowPositionConfig = value;
					this.SendPropertyChanged("WindowPositionConfig");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoPositionWindows", DbType="Bit")]
		public System.Nullable<bool> AutoPositionWindows
		{
			get
			{
				return this._AutoPositionWindows;
			}
			set
			{
				if ((this._AutoPositionWindows != value))
				{
					this.SendPropertyChanging();
					this._AutoPositionWindows = value;
					this.SendPropertyChanged("AutoPositionWindows");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionGrowingMeasurementUnit", DbType="TinyInt")]
		public System.Nullable<byte> RegionGrowingMeasurementUnit
		{
			get
			{
				return this._RegionGrowingMeasurementUnit;
			}
			set
			{
				if ((this._RegionGrowingMeasurementUnit != value))
				{
					this.SendPropertyChanging();
					this._RegionGrowingMeasurementUnit = value;
					this.SendPropertyChanged("RegionGrowingMeasurementUnit");
				}
			}
		}

		/// <summary>
		/// Stored as a single TinyInt, so only 0 to 255 or null fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortConfig", DbType="TinyInt")]
		public System.Nullable<byte> SortConfig
		{
			get
			{
				return this._SortConfig;
			}
			set
			{
				if ((this._SortConfig != value))
				{
					this.SendPropertyChanging();
					this._SortConfig = value;
					this.SendPropertyChanged("SortConfig");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerPriorOrderFontScale", DbType="SmallInt")]
		public System.Nullable<short> ViewerPriorOrderFontScale
		{
			get
			{
				return this._ViewerPriorOrderFontScale;
			}
			set
			{
				if ((this._ViewerPriorOrderFontScale != value))
				{
					this.SendPropertyChanging();
					this._ViewerPriorOrderFontScale = value;
					this.SendPropertyChanged("ViewerPriorOrderFontScale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewportFontScale", DbType="SmallInt")]
		public System.Nullable<short> ViewportFontScale
		{
			get
			{
				return this._ViewportFontScale;
			}
			set
			{
				if ((this._ViewportFontScale != value))
				{
					this.SendPropertyChanging();
					this._ViewportFontScale = value;
					this.SendPropertyChanged("ViewportFontScale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowViewerScrollProgress", DbType="Bit")]
		public System.Nullable<bool> ShowViewerScrollProgress
		{
			get
			{
				return this._ShowViewerScrollProgress;
			}
			set
			{
				if ((this._ShowViewerScrollProgress != value))
				{
					this.SendPropertyChanging();
					this._ShowViewerScrollProgress = value;
					this.SendPropertyChanged("ShowViewerScrollProgress");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultMeasurementUnit", DbType="TinyInt")]
		public System.Nullable<byte> DefaultMeasurementUnit
		{
			get
			{
				return this._DefaultMeasurementUnit;
			}
			set
			{
				if ((this._DefaultMeasurementUnit != value))
				{
					this.SendPropertyChanging();
					this._DefaultMeasurementUnit = value;
					this.SendPropertyChanged("DefaultMeasurementUnit");
				}
			}
		}

		/// <summary>
		/// VarChar(2000) string whose content is not parsed here; the order exists only as whatever
		/// text callers write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerDicomOverlayOrder", DbType="VarChar(2000)")]
		public string ViewerDicomOverlayOrder
		{
			get
			{
				return this._ViewerDicomOverlayOrder;
			}
			set
			{
				if ((this._ViewerDicomOverlayOrder != value))
				{
					this.SendPropertyChanging();
					this._ViewerDicomOverlayOrder = value;
					this.SendPropertyChanged("ViewerDicomOverlayOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPerModalityPriorOrder", DbType="Bit")]
		public System.Nullable<bool> ShowPerModalityPriorOrder
		{
			get
			{
				return this._ShowPerModalityPriorOrder;
			}
			set
			{
				if ((this._ShowPerModalityPriorOrder != value))
				{
					this.SendPropertyChanging();
					this._ShowPerModalityPriorOrder = value;
					this.SendPropertyChanged("ShowPerModalityPriorOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowViewportPriorBorders", DbType="Bit")]
		public System.Nullable<bool> ShowViewportPriorBorders
		{
			get
			{
				return this._ShowViewportPriorBorders;
			}
			set
			{
				if ((this._ShowViewportPriorBorders != value))
				{
					this.SendPropertyChanging();
					this._ShowViewportPriorBorders = value;
					this.SendPropertyChanged("ShowViewportPriorBorders");
				}
			}
		}

		/// <summary>
		/// A count held as byte?, so it cannot be negative and tops out at 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorOrderLayoutCount", DbType="TinyInt")]
		public System.Nullable<byte> PriorOrderLayoutCount
		{
			get
			{
				return this._PriorOrderLayoutCount;
			}
			set
			{
				if ((this._PriorOrderLayoutCount != value))
				{
					this.SendPropertyChanging();
					this._PriorOrderLayoutCount = value;
					this.SendPropertyChanged("PriorOrderLayoutCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerSeriesPanelCollapsed", DbType="Bit")]
		public System.Nullable<bool> ViewerSeriesPanelCollapsed
		{
			get
			{
				return this._ViewerSeriesPanelCollapsed;
			}
			set
			{
				if ((this._ViewerSeriesPanelCollapsed != value))
				{
					this.SendPropertyChanging();
					this._ViewerSeriesPanelCollapsed = value;
					this.SendPropertyChanged("ViewerSeriesPanelCollapsed");
				}
			}
		}

		/// <summary>
		/// NVarChar(7) caps the value at seven characters; the setter checks neither length nor
		/// format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerActiveViewportColour", DbType="NVarChar(7)")]
		public string ViewerActiveViewportColour
		{
			get
			{
				return this._ViewerActiveViewportColour;
			}
			set
			{
				if ((this._ViewerActiveViewportColour != value))
				{
					this.SendPropertyChanging();
					this._ViewerActiveViewportColour = value;
					this.SendPropertyChanged("ViewerActiveViewportColour");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThickerActiveViewportBorder", DbType="Bit")]
		public System.Nullable<bool> ThickerActiveViewportBorder
		{
			get
			{
				return this._ThickerActiveViewportBorder;
			}
			set
			{
				if ((this._ThickerActiveViewportBorder != value))
				{
					this.SendPropertyChanging();
					this._ThickerActiveViewportBorder = value;
					this.SendPropertyChanged("ThickerActiveViewportBorder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSyncFrameTimeWithOtherSeries", DbType="Bit")]
		public System.Nullable<bool> AllowSyncFrameTimeWithOtherSeries
		{
			get
			{
				return this._AllowSyncFrameTimeWithOtherSeries;
			}
			set
			{
				if ((this._AllowSyncFrameTimeWithOtherSeries != value))
				{
					this.SendPropertyChanging();
					this._AllowSyncFrameTimeWithOtherSeries = value;
					this.SendPropertyChanged("AllowSyncFrameTimeWithOtherSeries");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL maps to int; like SessionMaxActivity the column never holds NULL, and a new
		/// object starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoutInactivityTimeout", DbType="Int NOT NULL")]
		public int LogoutInactivityTimeout
		{
			get
			{
				return this._LogoutInactivityTimeout;
			}
			set
			{
				if ((this._LogoutInactivityTimeout != value))
				{
					this.SendPropertyChanging();
					this._LogoutInactivityTimeout = value;
					this.SendPropertyChanged("LogoutInactivityTimeout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RehydrationEmailsEnabled", DbType="Bit")]
		public System.Nullable<bool> RehydrationEmailsEnabled
		{
			get
			{
				return this._RehydrationEmailsEnabled;
			}
			set
			{
				if ((this._RehydrationEmailsEnabled != value))
				{
					this.SendPropertyChanging();
					this._RehydrationEmailsEnabled = value;
					this.SendPropertyChanged("RehydrationEmailsEnabled");
				}
			}
		}

		/// <summary>
		/// int? for an Int column; null and 0 are different stored values, and moving between them
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFrameRate", DbType="Int")]
		public System.Nullable<int> DefaultFrameRate
		{
			get
			{
				return this._DefaultFrameRate;
			}
			set
			{
				if ((this._DefaultFrameRate != value))
				{
					this.SendPropertyChanging();
					this._DefaultFrameRate = value;
					this.SendPropertyChanged("DefaultFrameRate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeparateTomoSyntheticImage", DbType="Bit")]
		public System.Nullable<bool> SeparateTomoSyntheticImage
		{
			get
			{
				return this._SeparateTomoSyntheticImage;
			}
			set
			{
				if ((this._SeparateTomoSyntheticImage != value))
				{
					this.SendPropertyChanging();
					this._SeparateTomoSyntheticImage = value;
					this.SendPropertyChanged("SeparateTomoSyntheticImage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSlicePositionInMultipleGDI", DbType="Bit")]
		public System.Nullable<bool> ShowSlicePositionInMultipleGDI
		{
			get
			{
				return this._ShowSlicePositionInMultipleGDI;
			}
			set
			{
				if ((this._ShowSlicePositionInMultipleGDI != value))
				{
					this.SendPropertyChanging();
					this._ShowSlicePositionInMultipleGDI = value;
					this.SendPropertyChanged("ShowSlicePositionInMultipleGDI");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMediolateralLetters", DbType="Bit")]
		public System.Nullable<bool> UseMediolateralLetters
		{
			get
			{
				return this._UseMediolateralLetters;
			}
			set
			{
				if ((this._UseMediolateralLetters != value))
				{
					this.SendPropertyChanging();
					this._UseMediolateralLetters = value;
					this.SendPropertyChanged("UseMediolateralLetters");
				}
			}
		}

		/// <summary>
		/// NVarChar(2048) Unicode text; the length is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleImageSeriesGroupingFilter", DbType="NVarChar(2048)")]
		public string SingleImageSeriesGroupingFilter
		{
			get
			{
				return this._SingleImageSeriesGroupingFilter;
			}
			set
			{
				if ((this._SingleImageSeriesGroupingFilter != value))
				{
					this.SendPropertyChanging();
					this._SingleImageSeriesGroupingFilter = value;
					this.SendPropertyChanged("SingleImageSeriesGroupingFilter");
				}
			}
		}

		/// <summary>
		/// The DbType spells out NULL explicitly, which matches the bool? type; the property
		/// behaves like the other nullable Bit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoRefresh", DbType="Bit NULL")]
		public System.Nullable<bool> EnableAutoRefresh
		{
			get
			{
				return this._EnableAutoRefresh;
			}
			set
			{
				if ((this._EnableAutoRefresh != value))
				{
					this.SendPropertyChanging();
					this._EnableAutoRefresh = value;
					this.SendPropertyChanged("EnableAutoRefresh");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CCColsDesc", DbType="VarChar(2000)")]
		public string CCColsDesc
		{
			get
			{
				return this._CCColsDesc;
			}
			set
			{
				if ((this._CCColsDesc != value))
				{
					this.SendPropertyChanging();
					this._CCColsDesc = value;
					this.SendPropertyChanged("CCColsDesc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCrosshairInActiveViewport", DbType="Bit")]
		public System.Nullable<bool> ShowCrosshairInActiveViewport
		{
			get
			{
				return this._ShowCrosshairInActiveViewport;
			}
			set
			{
				if ((this._ShowCrosshairInActiveViewport != value))
				{
					this.SendPropertyChanging();
					this._ShowCrosshairInActiveViewport = value;
					this.SendPropertyChanged("ShowCrosshairInActiveViewport");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowContextCursor", DbType="Bit")]
		public System.Nullable<bool> ShowContextCursor
		{
			get
			{
				return this._ShowContextCursor;
			}
			set
			{
				if ((this._ShowContextCursor != value))
				{
					this.SendPropertyChanging();
					this._ShowContextCursor = value;
					this.SendPropertyChanged("ShowContextCursor");
				}
			}
		}

		/// <summary>
		/// The pattern text is only stored here, up to 256 characters by the mapping; this class
		/// neither compiles nor validates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesDescriptionRegex", DbType="NVarChar(256)")]
		public string SeriesDescriptionRegex
		{
			get
			{
				return this._SeriesDescriptionRegex;
			}
			set
			{
				if ((this._SeriesDescriptionRegex != value))
				{
					this.SendPropertyChanging();
					this._SeriesDescriptionRegex = value;
					this.SendPropertyChanged("SeriesDescriptionRegex");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL flag mapped to bool; it and SeriesDescriptionRegex are independent columns,
		/// and nothing here requires one to be set when the other is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSeriesDescriptionRegex", DbType="Bit NOT NULL")]
		public bool UseSeriesDescriptionRegex
		{
			get
			{
				return this._UseSeriesDescriptionRegex;
			}
			set
			{
				if ((this._UseSeriesDescriptionRegex != value))
				{
					this.SendPropertyChanging();
					this._UseSeriesDescriptionRegex = value;
					this.SendPropertyChanged("UseSeriesDescriptionRegex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideUnmatchedSeries", DbType="Bit")]
		public System.Nullable<bool> HideUnmatchedSeries
		{
			get
			{
				return this._HideUnmatchedSeries;
			}
			set
			{
				if ((this._HideUnmatchedSeries != value))
				{
					this.SendPropertyChanging();
					this._HideUnmatchedSeries = value;
					this.SendPropertyChanged("HideUnmatchedSeries");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL mapped to bool, so a new object inserts false unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QRSelectDefaultModalities", DbType="Bit NOT NULL")]
		public bool QRSelectDefaultModalities
		{
			get
			{
				return this._QRSelectDefaultModalities;
			}
			set
			{
				if ((this._QRSelectDefaultModalities != value))
				{
					this.SendPropertyChanging();
					this._QRSelectDefaultModalities = value;
					this.SendPropertyChanged("QRSelectDefaultModalities");
				}
			}
		}

		/// <summary>
		/// Foreign-key association: this row's UserName is matched against User.UserName, and since
		/// IsForeignKey is true this side holds the key column. The User side receives this object
		/// through a single UserSettings member rather than a collection, so the link is one-to-one
		/// in this code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserSetting", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				// When the object came from a query, reading Entity may make LINQ to SQL load the
				// user on first access; on a new object it returns null.
				return this._User.Entity;
			}
			set
			{
				// The old user is captured first because the steps below need it to undo the other
				// side of the existing link.
				User previousValue = this._User.Entity;
				// The second condition lets an assignment run even when the new value equals the
				// current one, as long as nothing has been loaded or assigned yet. Trace on a new
				// object: User = null finds previousValue null and the flag false, so it still
				// raises both events, sets Entity to null (which marks the reference as assigned)
				// and leaves UserName null; from then on the UserName setter throws on any change.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					// Fired before any field or either side of the link changes, so listeners see
					// the old state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before touching the old user means that, while
						// previousValue.UserSettings is being set to null, reading this entity's
						// User already yields null.
						this._User.Entity = null;
						// Clears the old user's UserSettings reference so that side no longer
						// names this row.
						previousValue.UserSettings = null;
					}
					// Assigning Entity also marks the reference as assigned, which is what later
					// makes the UserName setter throw.
					this._User.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference so the two objects point at each other after the
						// call.
						value.UserSettings = this;
						// The key goes into the field directly rather than through the UserName
						// setter, which would throw here because the reference now has an assigned
						// value; as a result no UserName change event is raised, only the User
						// one.
						this._UserName = value.UserName;
					}
					else
					{
						// Assigning null clears the key as well, so saving would write NULL to the
						// UserName column.
						this._UserName = default(string);
					}
					// Only the association's name is reported, even though the UserName field
					// changed too.
					this.SendPropertyChanged("User");
				}
			}
		}

		/// <summary>
		/// Single place where the changing notification is raised for all setters; it is protected
		/// virtual, so a subclass may override it, and any override still has to run before the
		/// field is written for the ordering above to hold.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the call does nothing, so objects used outside a data context
			// pay only for the null check.
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name argument, never the actual property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Counterpart raised after a store; each setter passes it the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is allocated on each raise, unlike the changing
				// event, which reuses one shared instance.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
