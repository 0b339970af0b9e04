/*
 * Names every email template, covering password, account, sharing, appointment and notification
 * messages.
 */
namespace JaltaVex.Common.Templates
{
    public enum EmailTemplates
    {
        /// <summary>
        /// Members carry implicit values by position starting at 0 here, so inserting or reordering
        /// entries renumbers every later member, while adding at the end keeps existing numbers.
        /// </summary>
        PPAccessCodeEmail,
        PPHealthPortalSetupEmail,
        PPNonValidatedPatientMessage,
        PPShareStudyEmail,
        PPUnknownPatientPasswordResetRequest,
        PPVerifiedPasswordChangeRequest,
        JaltaVexMedicalImageShare,
        LoginAttemptExceededEmail,
        OrgCreateRequest,
        ResetPasswordEmail,
        FingerPrintAuthPinEmail,
        JoinOrganizationRequestAccepted,
        PPHelpPageEmail,
        RPUnknownReferrerPasswordResetRequest,
        RPVerifiedPasswordChangeRequest,
        RPDisabledReferrerMessage,
        RPLoginAttemptExceeded,
        PPPreRegistrationEmailExist,
        PPReportNotificationEmail,
        PPLinkedAccountEmail,
        PPLinkedToAccountEmail,
        PPLockedAccountEmail,
        PPUnlinkedLinkedAccountEmail,
        PPUnlinkedMainAccountEmail,
        UnknownAccountPasswordReset,
        RPAccountSetup,
        SecondOpinionReportNotification,
        ForgottenPasswordRecoveryDisabled,
        AzureStudyRehydration,
        AppointmentNotificationEmail,
        ReferrerCreatePassword,
        ReferrerResetPassword,
        RISNewReferrer,
        /// <summary>
        /// RPAccountSetup1 is distinct from RPAccountSetup: it has value 33, the other 25.
        /// </summary>
        RPAccountSetup1,
        UserSlotAppointmentNotificationEmail,
        UserSlotStudyNotificationEmail,
        PPOver18AccessRevokedMainAccountEmail,
        PPOver18AccessRevokedLinkedAccountEmail,
        GatewayTargetNotificationEmail
    }
}
