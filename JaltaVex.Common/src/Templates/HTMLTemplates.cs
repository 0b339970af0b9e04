/*
 * Names HTML page templates: welcome texts, readme and policy pages.
 */
namespace JaltaVex.Common.Templates
{
    public enum HTMLTemplates
    {
        HealthPortalWelcome,
        Readme,
        OrgWelcomeText,
        PPWelcomeText,
        PPCookieGuide,
        PPPrivacyPolicy,
        PPTermsAndConditions,
        PPAccessibilityStatement,
    }
}
