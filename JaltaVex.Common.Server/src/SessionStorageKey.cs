/*
 * Supplies the key names that are passed to SessionStorage's value methods. Each key equals its
 * own field name through nameof. Renaming a field therefore changes the stored key, and values
 * saved under the old name are no longer found.
 */
namespace JaltaVex.Common.Server
{
   public static class SessionStorageKey
   {
      /// <summary>
      /// Keys must stay distinct, because all of them share one per-session map, and a duplicate
      /// would make two callers overwrite each other's value.
      /// </summary>
      public static readonly string Culture = nameof(Culture);
      public static readonly string SessionCreateTime = nameof(SessionCreateTime);
      public static readonly string UserSessionInfo = nameof(UserSessionInfo);
      public static readonly string Fingerprint = nameof(Fingerprint);
      public static readonly string SelectedSearchFilter = nameof(SelectedSearchFilter);
      public static readonly string CurrentUserOrg = nameof(CurrentUserOrg);
      public static readonly string PELMERIANewSubsReq = nameof(PELMERIANewSubsReq);
      public static readonly string PELMERIADiscountVoucher = nameof(PELMERIADiscountVoucher);
      public static readonly string StudyDocUploader_StudyInfo = nameof(StudyDocUploader_StudyInfo);
      public static readonly string PatientSession = nameof(PatientSession);
      public static readonly string CMPatientId = nameof(CMPatientId);
      public static readonly string CMState = nameof(CMState);
      public static readonly string IsSessionLocked = nameof(IsSessionLocked);
      public static readonly string SignalRConnectionId = nameof(SignalRConnectionId);
      public static readonly string WadoStudyData = nameof(WadoStudyData);

   }

}
