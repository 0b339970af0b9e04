/*
 * Names SMS templates for auth codes, PINs, report notifications and exam reminders.
 */
namespace JaltaVex.Common.Templates
{
    public enum SMSTemplates
    {
        HealthPortalAuthCodeSMS,
        FingerPrintAuthPinSMS,
        HealthPortal2FAPinSMS,
        HealthPortalReportNotificationSMS,
        ExamReminderSMS
    }
}
