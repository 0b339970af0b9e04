/*
 * Declares the application's permission catalogue as static fields and keeps a process-wide
 * registry of them. Each field is built through P, which creates and registers a Permission as the
 * field initializer runs, so the registry fills in declaration order as Permissions initializes. A
 * dependency must be declared above the field that uses it, since a later field would still be
 * null when read. PermissionsRegistration.All and GetByID read that registry and fall back to
 * reflecting over the public static fields of Permissions, which also runs those initializers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace JaltaVex.Permissions
{
    public class Permissions : PermissionsRegistration
    {
        /// <summary>
        /// Shortcut that starts a builder; the Permission is created and registered at this call,
        /// before any chained setter runs.
        /// </summary>
        static PermissionBuilder P(string id, bool defaultPermitted) => new PermissionBuilder(id, defaultPermitted);

        public static readonly Permission CanViewHealthPortal = P("CanViewHealthPortal", false).Create();
        public static readonly Permission CanViewPeerReview = P("CanViewPeerReview", false).Create();
        public static readonly Permission CanViewRIS = P("CanViewRIS", false).Create();
        public static readonly Permission CanViewTeleradiology = P("CanViewTeleradiology", false).Create();
        /// <summary>
        /// WithName replaces the name derived from the ID by the constructor's regex.
        /// </summary>
        public static readonly Permission CanEditPatientStudyAndDocVisibility = P("CanEditPatientStudyAndDocVisibility", false).WithName("Can Edit Patient's Study and Document Visibility").Create();
        public static readonly Permission CanExportCSV = P("CanExportCSV", false).Create();
        public static readonly Permission CanManuallySendReport = P("CanManuallySendReport", true).Create();
        public static readonly Permission CanManuallySendReportToHP = P("CanManuallySendReportToHP", true).Create();
        public static readonly Permission CanMergePatients = P("CanMergePatients", false).Create();
        public static readonly Permission CanViewConfidentialChat = P("CanViewConfidentialChat", false).Create();
        public static readonly Permission EnableEnhSRFindingAcceptReject = P("EnableEnhSRFindingAcceptReject", false).WithName("Enable Enhanced SR Findings Accept/Reject").Create();
        public static readonly Permission EnableSearchAllWorklistsInStudyCompare = P("EnableSearchAllWorklistsInStudyCompare", false).Create();
        public static readonly Permission EnableQR = P("EnableQR", false).WithName("Enable Query/Retrieve").Create();
        public static readonly Permission EnableStorageCommit = P("EnableStorageCommit", false).ShowOnLayers(PermissionLayer.Org).TODO(true).Create();
        public static readonly Permission EnableStudyQuarantine = P("EnableStudyQuarantine", false).WithName("Enable Study Quarantine Management").Create();
        public static readonly Permission EnablePerformanceTest = P("EnablePerformanceTest", false).TODO().Create();
        public static readonly Permission EnableExperimentalViewerFeatures = P("EnableExperimentalViewerFeatures", false).TODO().Create();
        public static readonly Permission CanRehydrateStudy = P("CanRehydrateStudy", false).Create();
        public static readonly Permission CanDeletePeerReview = P("CanDeletePeerReview", false).Create();
        public static readonly Permission CanAutoRefreshWorklists = P("CanAutoRefreshWorklists", false).Create();
        public static readonly Permission CanPerformTeleradiologyManualQC = P("CanPerformTeleradiologyManualQC", false).Create();

        /// <summary>
        /// Appointment permissions form a chain. CanViewAppointmentForm is the root and
        /// CanEditAppointment depends on it. Each CanEditAppointment field below lists
        /// CanEditAppointment as its only dependency, so that is their PrimaryDependency.
        /// </summary>
        public static readonly Permission CanViewAppointmentForm = P("CanViewAppointmentForm", true)
            .Create();

        public static readonly Permission CanEditAppointment = P("CanEditAppointment", true)
            .WithDependencies(CanViewAppointmentForm)
            .Create();

        public static readonly Permission CanEditAppointmentChecks = P("CanEditAppointmentChecks", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentConsumables = P("CanEditAppointmentConsumables", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentDocuments = P("CanEditAppointmentDocuments", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentExams = P("CanEditAppointmentExams", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentExternalPriors = P("CanEditAppointmentExternalPriors", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentInsurance = P("CanEditAppointmentInsurance", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentReferral = P("CanEditAppointmentReferral", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        public static readonly Permission CanEditAppointmentSecondOpinion = P("CanEditAppointmentSecondOpinion", true)
            .WithDependencies(CanEditAppointment)
            .Create();

        /// <summary>
        /// CanEditPatient also depends on CanViewAppointmentForm, and CanEditAllergies depends on
        /// CanEditPatient, though unlike its parents it defaults to not permitted.
        /// </summary>
        public static readonly Permission CanEditPatient = P("CanEditPatient", true)
            .WithDependencies(CanViewAppointmentForm)
            .Create();

        public static readonly Permission CanEditAllergies = P("CanEditAllergies", false)
            .WithDependencies(CanEditPatient)
            .Create();

        public static readonly Permission EnableCFIntegration = P("EnableCFIntegration", false).Create();

        /// <summary>
        /// AllowedByConnectionManagerJwt() with no argument sets the flag to true.
        /// </summary>
        public static readonly Permission EnableCVI42Integration = P("EnableCVI42Integration", false)
            .AllowedByConnectionManagerJwt()
            .Create();

        public static readonly Permission EnableGEAWSIntegration = P("EnableGEAWSIntegration", false).WithName("Enable GE AWS Integration").Create();
        /// <summary>
        /// Shown only at the Org layer and marked for support users only.
        /// </summary>
        public static readonly Permission EnableInceptoIntegration = P("EnableInceptoIntegration", false).ShowOnLayers(PermissionLayer.Org).ForSupportUserOnly().Create();
        public static readonly Permission EnableTeraReconIntegration = P("EnableTeraReconIntegration", false).Create();
        public static readonly Permission EnableBRayzIntegration = P("EnableBRayzIntegration", false).ShowOnLayers(PermissionLayer.Org).Create();
        public static readonly Permission EnableAI4MedIntegration = P("EnableAI4MedIntegration", false).Create();
        public static readonly Permission EnablePhilipsIntegration = P("EnablePhilipsIntegration", false).Create();
        public static readonly Permission EnableGleamerIntegration = P("EnableGleamerIntegration", false).Create();
        public static readonly Permission ReferrerPortalOnly = P("ReferrerPortalOnly", false).Create();

        /// <summary>
        /// Passing inSectionRoot true makes ForFolders give all layers but no dependency. This
        /// field must stay above the folder fields below, whose ForFolders calls read it as their
        /// default dependency.
        /// </summary>
        public static readonly Permission CanAccessFolder = P("CanAccessFolder", false).ForFolders(inSectionRoot: true).AllowedByConnectionManagerJwt().Create();
        /// <summary>
        /// Gets CanAccessFolder as its dependency from ForFolders, and is in turn the explicit
        /// dependency of most study actions below.
        /// </summary>
        public static readonly Permission CanViewPatientInfo = P("CanViewPatientInfo", false).ForFolders().AllowedByConnectionManagerJwt().DisableAndPermitInMyFolders().Create();
        public static readonly Permission CanAccessViewer = P("CanAccessViewer", true).ForFolders().Create();
        /// <summary>
        /// WithDependencies after ForFolders replaces the CanAccessFolder default, so this
        /// permission depends only on CanViewPatientInfo.
        /// </summary>
        public static readonly Permission CanAssignOrUpdateStudy = P("CanAssignOrUpdateStudy", false).ForFolders().WithDependencies(CanViewPatientInfo).Create();
        public static readonly Permission CanDeleteStudy = P("CanDeleteStudy", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();
        public static readonly Permission CanDownloadStudy = P("CanDownloadStudy", false).ForFolders().DisableAndDenyInVirtualFolders().AllowedByConnectionManagerJwt().WithDependencies(CanViewPatientInfo).Create();
        public static readonly Permission CanMoveStudyToFolder = P("CanMoveStudyToFolder", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();
        /// <summary>
        /// CanReport keeps CanAccessFolder as its dependency and, like CanViewPatientInfo, is
        /// flagged to be disabled and permitted in my folders.
        /// </summary>
        public static readonly Permission CanReport = P("CanReport", false).ForFolders().AllowedByConnectionManagerJwt().DisableAndPermitInMyFolders().Create();
        public static readonly Permission CanSendStudyToDICOMNode = P("CanSendStudyToDICOMNode", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();
        public static readonly Permission CanShareStudy = P("CanShareStudy", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();
        public static readonly Permission CanUploadStudy = P("CanUploadStudy", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();

        public static readonly Permission EnablePatientAndStudyReconciliation = P("EnablePatientAndStudyReconciliation", false).ForFolders().DisableAndDenyInVirtualFolders().WithDependencies(CanViewPatientInfo).Create();
        /// <summary>
        /// No explicit dependency is given, so this keeps CanAccessFolder from ForFolders.
        /// </summary>
        public static readonly Permission EnableStudyMerge = P("EnableStudyMerge", false).ForFolders().DisableAndDenyInVirtualFolders().Create();

        public static readonly Permission EnableImportPriorsPACS = P("EnableImportPriorsPACS", false).ForFolders().DisableAndDenyInVirtualFolders().Create();
    }

    /// <summary>
    /// Keeps the process-wide list of permissions that Permission's constructor adds to and that
    /// All and GetByID read.
    /// </summary>
    public class PermissionsRegistration
    {
        /// <summary>
        /// Returns the registry as soon as it holds any entry. When it is empty, it reads each
        /// public static Permission field of Permissions, which runs the field initializers and so
        /// registers them through the constructor. The Contains check then skips the ones just
        /// added, so no duplicate appears. The same list object is returned, so later registrations
        /// show up in it.
        /// </summary>
        public static IReadOnlyCollection<Permission> All
        {
            get
            {
                if (_all.Any())
                    return _all;
                foreach (var fieldInfo in typeof(Permissions).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (fieldInfo.FieldType == typeof(Permission))
                    {
                        var permission = (Permission)fieldInfo.GetValue(null);
                        if (!_all.Contains(permission))
                            _all.Add(permission);
                    }
                }
                return _all;
            }
        }

        /// <summary>
        /// Entries keep registration order, which for Permissions follows the textual order of the
        /// field declarations.
        /// </summary>
        private static readonly List<Permission> _all = new();

        /// <summary>
        /// Looks the ID up in All first, and SingleOrDefault throws if two entries share the ID. If
        /// the ID is absent, it scans the Permissions fields directly and returns null when nothing
        /// matches, so GetByID("Unknown") returns null.
        /// </summary>
        public static Permission GetByID(string id)
        {
            var singleWithID = All.SingleOrDefault(p => p.ID == id);
            if (singleWithID != null)
                return singleWithID;
            foreach (var fieldInfo in typeof(Permissions).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fieldInfo.FieldType == typeof(Permission))
                {
                    var permission = (Permission)fieldInfo.GetValue(null);
                    if (permission.ID == id)
                        return permission;
                }
            }
            return null;
        }

        public static void RegisterPermission(Permission permission)
        {
            // IDs are compared exactly with ==, so a difference in case counts as a different ID;
            // a repeated ID throws before the list changes.
            if (_all.Any(p => p.ID == permission.ID))
                throw new InvalidOperationException($@"Permission already created with ID=""{permission.ID}""");
            _all.Add(permission);
        }
    }
}
