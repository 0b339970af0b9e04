/*
 * Per-user preference record with one auto-property per setting and no logic of its own. Most
 * value-type members are nullable, so null is a stored state distinct from false or 0, and readers
 * must coalesce it to a default themselves. SessionMaxActivity, UseWhiteAnnotation,
 * EnableDarkMode, LogoutInactivityTimeout, UseSeriesDescriptionRegex, QrSelectDefaultModalities
 * and ShowHelperText are not nullable, so on a new instance they read false or 0 and cannot show
 * that they were never set. UserNotificationForwards holds the forward rows whose Setting property
 * is typed as this class.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSetting
    {
        public long Uid { get; set; }
        public string UserName { get; set; }
        public bool? EnforcePasswordChangePolicy { get; set; }
        public int? PasswordAge { get; set; }
        public bool? SendEmailNotification { get; set; }
        public int? EmailNotificationInterval { get; set; }
        public string UiCulture { get; set; }
        /// <summary>
        /// Null means no time is recorded. This class does not fix the DateTimeKind, so readers
        /// cannot tell UTC from local from this property alone.
        /// </summary>
        public DateTime? LastSentEmailNotificationTime { get; set; }
        public bool? ReportingInViewer { get; set; }
        public bool? SyncCrossViewerChanges { get; set; }
        /// <summary>
        /// A string id, unlike the long Uid, so it defaults to null rather than 0.
        /// </summary>
        public string Dbid { get; set; }
        public bool? DocsInViewer { get; set; }
        public bool? KeepAnnotationMode { get; set; }
        public bool? CursorAdvPerfMode { get; set; }
        public int? NumberOfStudiesListed { get; set; }
        public bool? AutoOpenStudyPanel { get; set; }
        public bool? CrossRefLinesEnabled { get; set; }
        public bool? MaxWindowEnabled { get; set; }
        public bool? EnableBrowserScroll { get; set; }
        public int? DefaultFusedPetColorMap { get; set; }
        public int? DefaultSuvComputation { get; set; }
        public bool? SwapLrudKeyboardScrollingEnabled { get; set; }
        public bool? OpenOneViewPortEnabled { get; set; }
        public bool? BottomSidePanelEnabled { get; set; }
        /// <summary>
        /// Free-form string. Any format for the column list is decided by the code that reads it,
        /// not here.
        /// </summary>
        public string StudyBrowserGridColumnOrder { get; set; }
        public bool? TopPriorStudyList { get; set; }
        public bool? IgnoreFrameOfReference { get; set; }
        public bool? ReverseMouseWlWindowDirection { get; set; }
        public bool? ReverseMouseWlLevelDirection { get; set; }
        public bool? SkipWlPreview { get; set; }
        public bool? DelayFoRBroadcast { get; set; }
        public bool? IsUseDecayFactor { get; set; }
        /// <summary>
        /// Held as a raw int?. No flag values are defined in this class, so the bits mean only what
        /// readers decide.
        /// </summary>
        public int? LeftOverlayInfoHiddenFlags { get; set; }
        public int? BottomOverlayInfoHiddenFlags { get; set; }
        public short? OverlayFontSize { get; set; }
        public string SbColsDesc { get; set; }
        public bool? ViewerAutoRestore { get; set; }
        public bool? SchedulerAutoRestore { get; set; }
        public bool? FullResourceLabelsEnabled { get; set; }
        public int? NumberOfCachedViewerStates { get; set; }
        public bool? EmbeddedDicomPrint { get; set; }
        /// <summary>
        /// Not nullable: an unset value reads as 0, the same as an explicit 0.
        /// </summary>
        public int SessionMaxActivity { get; set; }
        public byte? DefaultHpMode { get; set; }
        public string SeriesFilters { get; set; }
        public bool UseWhiteAnnotation { get; set; }
        public bool? ShowLocalizerFirst { get; set; }
        public string ViewerPanelSplitter { get; set; }
        public bool? StudyScrollingByDefault { get; set; }
        public bool? HideMammoScale { get; set; }
        public bool EnableDarkMode { get; set; }
        public bool? TreatAllWindowsAsOne { get; set; }
        /// <summary>
        /// Set independently of EnforcePasswordChangePolicy and PasswordAge. This class never
        /// combines or checks these values together.
        /// </summary>
        public bool? PasswordNeverExpires { get; set; }
        public bool? QrDefaultCurrentOrgNode { get; set; }
        public string StudyBrowserDefaultDateFilter { get; set; }
        public string QrBrowserDefaultDateFilter { get; set; }
        public bool? EnablePriorOrderLabel { get; set; }
        public bool? EnableMammogramDicomOverlays { get; set; }
        public short? ViewerMeasurementFontScale { get; set; }
        public bool? EnableViewportToolbar { get; set; }
        /// <summary>
        /// Opaque string. Like WindowPositionConfig and ViewerPanelSplitter, it is stored as given
        /// and never parsed here.
        /// </summary>
        public string ViewportToolbarConfig { get; set; }
        public int? MfaMode { get; set; }
        public bool? EnableMgPosIndicator { get; set; }
        public byte? ViewerSeriesOrderMode { get; set; }
        public byte? DefaultRegionGrowingMode { get; set; }
        public bool? AutoPlay { get; set; }
        public bool? AutoPositionWindows { get; set; }
        public string WindowPositionConfig { get; set; }
        public byte? RegionGrowingMeasurementUnit { get; set; }
        public byte? SortConfig { get; set; }
        public short? ViewerPriorOrderFontScale { get; set; }
        public short? ViewportFontScale { get; set; }
        public bool? ShowViewerScrollProgress { get; set; }
        public byte? DefaultMeasurementUnit { get; set; }
        public string ViewerDicomOverlayOrder { get; set; }
        public bool? ShowPerModalityPriorOrder { get; set; }
        public bool? ShowViewportPriorBorders { get; set; }
        public byte? PriorOrderLayoutCount { get; set; }
        public bool? ViewerSeriesPanelCollapsed { get; set; }
        public string ViewerActiveViewportColour { get; set; }
        public bool? ThickerActiveViewportBorder { get; set; }
        public bool? AllowSyncFrameTimeWithOtherSeries { get; set; }
        /// <summary>
        /// Plain int with no unit stated in this class. A new instance holds 0.
        /// </summary>
        public int LogoutInactivityTimeout { get; set; }
        public bool? RehydrationEmailsEnabled { get; set; }
        public int? DefaultFrameRate { get; set; }
        public bool? SeparateTomoSyntheticImage { get; set; }
        public bool? ShowSlicePositionInMultipleGdi { get; set; }
        public bool? UseMediolateralLetters { get; set; }
        public string SingleImageSeriesGroupingFilter { get; set; }
        public bool? EnableAutoRefresh { get; set; }
        public string CcColsDesc { get; set; }
        public bool? ShowCrosshairInActiveViewport { get; set; }
        public bool? ShowContextCursor { get; set; }
        public string SeriesDescriptionRegex { get; set; }
        /// <summary>
        /// Separate from SeriesDescriptionRegex, so the pattern text can be non-null while this
        /// flag is false, or the reverse.
        /// </summary>
        public bool UseSeriesDescriptionRegex { get; set; }
        public bool? HideUnmatchedSeries { get; set; }
        public bool QrSelectDefaultModalities { get; set; }
        public bool? DceAlwaysShowCurve { get; set; }
        public bool? HideMeasurementButtons { get; set; }
        public bool? UnlinkStudyPanel { get; set; }
        /// <summary>
        /// The short? scale and size fields here accept any value from -32768 to 32767, and null.
        /// </summary>
        public short? HotzoneFontSizeScale { get; set; }
        public bool? HideMprHandle { get; set; }
        public short? AnnotationColour { get; set; }
        public short? AnnotationLineWidth { get; set; }
        public short? AnnotationLineShadow { get; set; }
        public bool? AutoSendSnapshot { get; set; }
        public bool? AutoInvertDocs { get; set; }
        public bool? ShowRelativeTime { get; set; }
        public short? DefaultClipSize { get; set; }
        public string ContextMenuCollapseState { get; set; }
        public bool? AutoAttachAllSnapshots { get; set; }
        public bool ShowHelperText { get; set; }
        public short? DefaultOverlayState { get; set; }
        public short? SmallOverlayState { get; set; }
        public bool? AutoInvertDocPreviews { get; set; }
        public short? CrossRefLinesCenterGap { get; set; }

        /// <summary>
        /// Null on a new instance. Enumerate it only after it has been assigned or loaded.
        /// </summary>
        public IEnumerable<UserNotificationForward> UserNotificationForwards { get; set; }
        /// <summary>
        /// Reference to a User object, independent of the UserName string above. It stays null
        /// unless it is set.
        /// </summary>
        public User Users { get; set; }
    }
}
