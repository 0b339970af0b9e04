/*
 * Declares settings and query-result holder classes nested in the data manager, plus a static
 * helper that maps a free-text DICOM value to a user name within one organisation. The helper
 * lowercases and trims the input, then looks for one of an account's RIS IDs inside it. If none is
 * found, it falls back to a PACS ID equal to the whole input. When a name is supplied, it can
 * still reject the match if the first and last names differ from the account's. Candidate accounts
 * come from a static cache keyed by organisation and roles, loaded from the database on a miss and
 * emptied once an hour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using JaltaVex.Common;
namespace JaltaVex.Persistence;
public partial class IDICOMDataManager : IDisposable
{
	public class OrgDataInsertSettings
	{
		public string OrgId { get; set; }

		public bool RISInstitutionMatchingEnabled { get; set; }

		public bool PACSPhysMatching { get; set; }

		public bool IsRISConfigured { get; set; }

		public bool IsGridEnabled { get; set; }

		public bool EnableRIS { get; set; }

		public bool EnableContracts { get; set; }

		public bool SeparateMPIPerInstitution { get; set; }

		public bool SeparateMPIPerIssuerOfPatientID { get; set; }
	}

	/// <summary>
	/// Nullable members keep "not set" apart from false or zero; the two plain bool members default
	/// to false when unset.
	/// </summary>
	public class UserSettingInfo
	{
		public byte? DefaultHPMode { get; set; }

		public string SeriesFilters { get; set; }

		public bool? UseWhiteAnnotation { get; set; }

		public bool? ShowLocalizerFirst { get; set; }

		public bool? StudyScrollingByDefault { get; set; }

		public bool? HideMammoScale { get; set; }

		public bool? TreatAllWindowsAsOne { get; set; }

		public bool? EnablePriorOrderLabel { get; set; }

		public bool? EnableMammogramDicomOverlays { get; set; }

		public short? ViewerMeasurementFontScale { get; set; }

		public short? ViewportFontScale { get; set; }

		public bool? EnableViewportToolbar { get; set; }

		public string ViewportToolbarConfig { get; set; }

		public bool? EnableMGPosIndicator { get; set; }

		public byte? ViewerSeriesOrderMode { get; set; }

		public byte? DefaultRegionGrowingMode { get; set; }

		public bool? AutoPlay { get; set; }

		public string WindowPositionConfig { get; set; }

		public bool? AutoPositionWindows { get; set; }

		public byte? RegionGrowingMeasurementUnit { get; set; }

		public byte? SortConfig { get; set; }

		public short? ViewerPriorOrderFontScale { get; set; }

		public bool? ShowViewerScrollProgress { get; set; }

		public byte? DefaultMeasurementUnit { get; set; }

		public string ViewerDicomOverlayOrder { get; set; }

		public bool? ShowPerModalityPriorOrder { get; set; }

		public bool? ViewerAutoRestore { get; set; }

		public bool? ShowViewportPriorBorders { get; set; }

		public byte? PriorOrderLayoutCount { get; set; }

		public bool? ViewerSeriesPanelCollapsed { get; set; }

		public string ViewerActiveViewportColour { get; set; }

		public bool? ThickerActiveViewportBorder { get; set; }

		public bool? AllowSyncFrameTimeWithOtherSeries { get; set; }

		public int? LogoutTimeoutSetting { get; set; }

		public int? DefaultFrameRate { get; set; }

		public bool? SeparateTomoSyntheticImage { get; set; }

		public bool? ShowSlicePositionInMultipleGDI { get; set; }

		public bool? UseMediolateralLetters { get; set; }

		public string SingleImageSeriesGroupingFilter { get; set; }

		public bool? ShowCrosshairInActiveViewport { get; set; }

		public bool? ShowContextCursor { get; set; }

		public string SeriesDescriptionRegex { get; set; }

		public bool UseSeriesDescriptionRegex { get; set; }

		public bool? HideUnmatchedSeries { get; set; }

		public bool QRSelectDefaultModalities { get; set; }
	}

	/// <summary>
	/// Flat row shape for a study backup query; the dates and the byte flags are nullable, so each
	/// can come back empty.
	/// </summary>
	public class StudyBackupQueryResultItem
	{
		public long StudyDBID { get; set; }

		public string OrgID { get; set; }

		public string SiteID { get; set; }

		public string FolderPathRef { get; set; }

		public DateTime? InsertDate { get; set; }

		public DateTime? UpdateDate { get; set; }

		public byte? IsBackupSecondaryStorage { get; set; }

		public byte? IsAzureCloudBackupSecondaryStorage { get; set; }

		public byte? IsS3CloudBackupSecondaryStorage { get; set; }

		public string StudyOUID { get; set; }
	}

	public class UserStudyAccessPermissionParams
	{
		public string UserName { get; set; }

		public long StudyDBID { get; set; }

		public BaseUserPermittedFoldersQueryable PermittedFolders { get; set; }

		public string OrgId { get; set; }

		public long CurrentTimestamp { get; set; }

		public UserCachedViewerState State { get; set; }
	}

	public static class UserAssigment
	{
		private partial class UserAccount
		{
			public string UserName { get; set; }

			/// <summary>
			/// Semicolon-separated list; an entry only counts when it equals the whole input,
			/// ignoring case.
			/// </summary>
			public string PACSIDs { get; set; }

			/// <summary>
			/// Semicolon-separated list; each trimmed entry is searched for as a substring of the
			/// input, then checked for separators or digits around it.
			/// </summary>
			public string RISIDs { get; set; }

			public DCMPatientName DCMUserFullName { get; set; }
		}

		/// <summary>
		/// Held only around the RIS candidate query; UsersOfOrg takes DicLock inside it, so the
		/// nesting order is UserLock then DicLock and never the reverse.
		/// </summary>
		private static readonly object UserLock = new object();

		private static readonly object DicLock = new object();

		/// <summary>
		/// Keyed by OrgID joined directly to the comma-joined role names; callers get the cached
		/// list itself and only filter it into new lists.
		/// </summary>
		private static Dictionary<string, List<UserAccount>> UsersDic = new Dictionary<string, List<UserAccount>>();

		/// <summary>
		/// Kept in UTC, so a change of local time zone cannot shorten or stretch the one-hour cache
		/// lifetime.
		/// </summary>
		private static DateTime LastDictionaryUpdateDate = DateTime.UtcNow;

		/// <summary>
		/// Returns the first account, in query order, whose RIS ID fits the input, or else whose
		/// PACS ID equals it; otherwise it returns null, which is also the result for null or empty
		/// input. Any exception, including one from a null RoleNameList in UsersOfOrg, is logged
		/// and ends matching.
		/// </summary>
		public static string GetAssignedUserIDFromDB(string dcmInputString, string OrgID, List<string> RoleNameList, DCMPatientName inputDCMUserFullNameToMatch = null)
		{
			if (string.IsNullOrEmpty(dcmInputString))
			{
				return null;
			}
			string userName = null;
			DCMPatientName dbUserFullName = new DCMPatientName();
			double stage = 0.0;
			try
			{
				string compareString = dcmInputString.ToLower().Trim();
				if (!string.IsNullOrEmpty(compareString))
				{
					char[] CharSeparators = new char[7] { '^', ',', ';', '.', '-', '/', ' ' };
					if (compareString.Length > 0)
					{
						stage = 1.0;
						List<UserAccount> accounts = new List<UserAccount>();
						lock (UserLock)
						{
							// A trailing ';' yields an empty entry that every string contains, so
							// such accounts pass this filter; the inner loop below skips empty
							// entries.
							accounts = UsersOfOrg(OrgID, RoleNameList).Where((UserAccount y) => !string.IsNullOrEmpty(y.RISIDs) && y.RISIDs.Split(';').Any((string x) => compareString.Contains(x.ToLower().Trim()))).ToList();
						}
						stage = 2.0;
						foreach (UserAccount account in accounts)
						{
							stage = 2.1;
							string[] risIds = account.RISIDs.ToLower().Split(';').Select((string x) => x.Trim()).ToArray();
							foreach (string risid in risIds)
							{
								stage = 2.2;
								if (string.IsNullOrEmpty(risid))
								{
									continue;
								}
								stage = 2.3;
								// Only the first occurrence is tested; for "ab" in "abc ab" the
								// hit at index 0 fails the end check and the later "ab" is not
								// examined.
								int matchIndex = compareString.IndexOf(risid);
								stage = 2.4;
								if (matchIndex == -1)
								{
									continue;
								}
								stage = 2.5;
								// An all-digit RIS ID must equal the first run of digits in the
								// input. With "12 ref 77", RIS ID "77" fails because the first run
								// is "12".
								if (risid.All((char x) => char.IsNumber(x)))
								{
									stage = 2.6;
									Match numberMatch = Regex.Match(compareString, "[0-9]+");
									if (numberMatch != null && numberMatch.Success && numberMatch.Value == risid)
									{
										userName = account.UserName;
										dbUserFullName = account.DCMUserFullName;
										PlatformLogger.LogInfo("IDM - Assigning " + account.UserName + " with RISID " + risid + " in " + compareString + ", RISIDs " + account.RISIDs);
										stage = 2.7;
										break;
									}
								}
								else
								{
									stage = 2.8;
									// Text RIS IDs need a separator or the string edge on both
									// sides. In "dr abc/77", "abc" sits at 3, with ' ' before it
									// and '/' after it, so it matches; "ab" is rejected because
									// 'c' follows it.
									int indexAfter = matchIndex + risid.Length;
									int indexBefore = matchIndex - 1;
									bool startAreValid = indexBefore < 0 || CharSeparators.Contains(compareString[indexBefore]);
									bool endsAreValid = indexAfter >= compareString.Length || CharSeparators.Contains(compareString[indexAfter]);
									stage = 2.9;
									if (startAreValid && endsAreValid)
									{
										userName = account.UserName;
										dbUserFullName = account.DCMUserFullName;
										PlatformLogger.LogInfo("IDM - Assigning " + account.UserName + " with RISID " + risid + " in " + compareString + ", RISIDs " + account.RISIDs);
										break;
									}
								}
							}
							// The inner break only leaves the RIS ID loop, so this check stops the
							// scan over accounts once one has matched.
							if (!string.IsNullOrEmpty(userName))
							{
								break;
							}
						}
					}
					stage = 3.0;
					if (string.IsNullOrEmpty(userName))
					{
						stage = 3.1;
						// The substring filter only narrows the candidates; below, the whole
						// trimmed input must equal one untrimmed entry, so an entry such as "abc "
						// never matches.
						List<UserAccount> pacsAccounts = UsersOfOrg(OrgID, RoleNameList).Where((UserAccount y) => !string.IsNullOrEmpty(y.PACSIDs) && y.PACSIDs.ToLower().Split(';').Any((string x) => compareString.ToLower().Contains(x.ToLower()))).ToList();
						foreach (UserAccount pacsAccount in pacsAccounts)
						{
							stage = 3.2;
							string[] PACSIDs = (from y in pacsAccount.PACSIDs.ToLower().Split(';')
								select y.ToLower()).ToArray();
							stage = 3.3;
							if (PACSIDs.Contains(compareString.ToLower()))
							{
								userName = pacsAccount.UserName;
								dbUserFullName = pacsAccount.DCMUserFullName;
								PlatformLogger.LogInfo("IDM - Assigning " + pacsAccount.UserName + " with PACSID " + pacsAccount.PACSIDs + " in " + compareString);
								break;
							}
							stage = 3.3;
						}
					}
					stage = 4.0;
				}
			}
			catch (Exception ex)
			{
				// stage records the last stage reached so the warning shows where matching
				// threw; the exception is swallowed and whatever userName was set by then still
				// goes through the name check.
				PlatformLogger.LogWarn("IDM - GetAssignedUserIDFromDB failed! Stage " + stage, ex);
			}
			// The check runs only after a match and when a name was passed. Both first and last
			// names must be non-empty on both sides and equal ignoring case; middle name and title
			// are ignored, and any failure turns the result into null.
			if (!string.IsNullOrEmpty(userName) && inputDCMUserFullNameToMatch != null)
			{
				bool nameMatched = false;
				if (!string.IsNullOrEmpty(inputDCMUserFullNameToMatch.LastName) && !string.IsNullOrEmpty(inputDCMUserFullNameToMatch.FirstName) && !string.IsNullOrEmpty(dbUserFullName.LastName) && !string.IsNullOrEmpty(dbUserFullName.FirstName) && string.Compare(inputDCMUserFullNameToMatch.LastName, dbUserFullName.LastName, ignoreCase: true) == 0 && string.Compare(inputDCMUserFullNameToMatch.FirstName, dbUserFullName.FirstName, ignoreCase: true) == 0)
				{
					nameMatched = true;
				}
				if (!nameMatched)
				{
					PlatformLogger.LogWarn("IDM - Study user assignment failed because the give name of the referrer does not match the name in the DB. RIS ID: " + userName + ", Input name: " + inputDCMUserFullNameToMatch.FirstName + " " + inputDCMUserFullNameToMatch.LastName + ", DB name: " + dbUserFullName.FirstName + " " + dbUserFullName.LastName);
					userName = null;
				}
			}
			return userName;
		}

		/// <summary>
		/// Returns the cached accounts of one organisation and role set, loading them on a miss.
		/// For OrgID "org1" and roles ["a","b"], the key is "org1a,b". The load runs under DicLock,
		/// so concurrent callers wait for it.
		/// </summary>
		private static List<UserAccount> UsersOfOrg(string OrgID, List<string> RoleNameList)
		{
			lock (DicLock)
			{
				string key = OrgID + string.Join(",", RoleNameList);
				// Once an hour has passed since the last reset, the whole dictionary is replaced,
				// so every key reloads on its next use.
				if ((DateTime.UtcNow - LastDictionaryUpdateDate).TotalHours >= 1)
				{
					UsersDic = new Dictionary<string, List<UserAccount>>();
					LastDictionaryUpdateDate = DateTime.UtcNow;
				}
				if (!UsersDic.TryGetValue(key, out var users))
				{
					using IDICOMDBDataContext db = new IDICOMDBDataContext();
					// Only slots of this organisation that have a non-empty PACSID or RISID are
					// loaded, so accounts without either are never candidates.
					Expression<Func<UserSlot, bool>> predicate = PredicateBuilder.True<UserSlot>();
					predicate = PredicateBuilder.And(predicate, (UserSlot y) => y.OrgId == OrgID && ((y.UserSlotSettings.PACSID != null && y.UserSlotSettings.PACSID != "") || (y.UserSlotSettings.RISID != null && y.UserSlotSettings.RISID != "")));
					// The role filter depends on this setting when the key is loaded, while the
					// key always includes the roles. A cached list keeps whichever filter applied
					// at load time until the next hourly reset.
					if (ConfigHolder.RoleRestrictiveAssignEnabled)
					{
						predicate = PredicateBuilder.And(predicate, (UserSlot y) => RoleNameList.Contains(y.RoleName));
					}
					// The projection runs in the query, pulling the ID lists from the slot
					// settings and the name parts from the linked user. The list is materialised
					// before the context is disposed.
					users = db.UserSlots.Where(predicate).Select((UserSlot y) => new UserAccount
					{
						UserName = y.UserName,
						PACSIDs = y.UserSlotSettings.PACSID,
						RISIDs = y.UserSlotSettings.RISID,
						DCMUserFullName = new DCMPatientName
						{
							FirstName = y.User.FirstName,
							LastName = y.User.LastName,
							MiddleName = y.User.MiddleName,
							Title = y.User.Title
						}
					}).ToList();
					UsersDic.Add(key, users);
				}
				return users;
			}
		}
	}
}
