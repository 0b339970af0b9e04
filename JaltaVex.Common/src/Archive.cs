/*
 * Builds a fixed folder tree beneath one archive root. The static relative paths are composed
 * once, when the type initializes, from DataPathRel, DerivedDataPathRel and ModuleDataPathRel.
 * Each instance property then joins ArchivePath with one of those paths every time it is read.
 * Nothing is cached, created on disk or checked for existence. GetPath picks some of these
 * properties by enum value, and PrintMySelf logs them through reflection.
 */
using System.IO;
using System.ComponentModel;

namespace JaltaVex.Common
{
    /// <summary>
    /// Relative folder layout under an archive root. Each path property joins ArchivePath with its
    /// relative constant, e.g. "D:\\arc" gives "D:\\arc\\Data\\Derived\\Reports".
    /// </summary>
    public class Archive
    {
        /// <summary>
        /// Static initializers run from top to bottom, and every later relative path is built from
        /// this one. A field that combines another field must stay below it. Otherwise it would
        /// read null, and Path.Combine would throw during type initialization.
        /// </summary>
        public static readonly string        DataPathRel                     = "Data";
        /// <summary>
        /// Path.Combine inserts the platform separator, so on Windows this value is
        /// "Data\\OrgData".
        /// </summary>
        public static readonly string        OrgDataDataPathRel              = Path.Combine(DataPathRel, "OrgData");
        public static readonly string        HL7DataPathRel                  = Path.Combine(DataPathRel, "HL7");
        public static readonly string        GWSDataPathRel                 = Path.Combine(DataPathRel, "GWS");
        public static readonly string        CSVDataPathRel                  = Path.Combine(DataPathRel, "CSV");
        public static readonly string        DicomPathRel                    = Path.Combine(DataPathRel, "Dicom");
        public static readonly string        SeriesCheckServiceDataPathRel   = Path.Combine(DataPathRel, "SCS");
        public static readonly string        BackupSecondaryStorageCheckDataPathRel = Path.Combine(DataPathRel, "BSS");
        public static readonly string        EmailsDataPathRel               = Path.Combine(DataPathRel, "Emails");
        public static readonly string        VolumesPathRel                  = Path.Combine(DataPathRel, "Vols");
        public static readonly string        ActiveSessionsRel                  = Path.Combine(DataPathRel, "ActiveSessions");
        public static readonly string        UsersDataPathRel                = Path.Combine(DataPathRel, "Users");
        /// <summary>
        /// Parent of the report, snapshot, document, audio, export and module folders that follow.
        /// It must be declared before any of them for the reason given on DataPathRel.
        /// </summary>
        public static readonly string        DerivedDataPathRel              = Path.Combine(DataPathRel, "Derived");
        /// <summary>
        /// Reports, signed reports, snapshots, docs, audio, exports and modules sit under
        /// Data\\Derived rather than directly under Data.
        /// </summary>
        public static readonly string        ReportsDataPathRel              = Path.Combine(DerivedDataPathRel, "Reports");
        public static readonly string        ESignedReportsDataPathRel              = Path.Combine(DerivedDataPathRel, "ESignedReports");
        public static readonly string        SnapshotsDataPathRel            = Path.Combine(DerivedDataPathRel, "Snapshots");
        public static readonly string        DocumentsDataPathRel            = Path.Combine(DerivedDataPathRel, "Docs");
        public static readonly string        AppointmentDocumentsDataPathRel = Path.Combine(DerivedDataPathRel, "AppointmentDocs");
        public static readonly string        DictatedAudioDataPathRel        = Path.Combine(DerivedDataPathRel, "DictatedAudio");
        public static readonly string        ExportsDataPathRel              = Path.Combine(DerivedDataPathRel, "Exports");
        public static readonly string        ModuleDataPathRel               = Path.Combine(DerivedDataPathRel, "Modules");
        /// <summary>
        /// BLOBs and Parked go back to DataPathRel, so they sit directly under Data even though
        /// they are listed after the Derived group. For example, "D:\\arc" gives
        /// "D:\\arc\\Data\\BLOBs".
        /// </summary>
        public static readonly string        BinaryDataPathRel               = Path.Combine(DataPathRel,        "BLOBs");
        public static readonly string        ParkedPathRel                   = Path.Combine(DataPathRel,        "Parked");
        /// <summary>
        /// This is a file-name suffix, not a folder. No property joins it with ArchivePath.
        /// </summary>
        public static readonly string        UserSignatureSuffix             = "_sign.png";

        /// <summary>
        /// CT colon folders nest under Data\\Derived\\Modules.
        /// </summary>
        public static readonly string        CTColonPathRel                  = Path.Combine(ModuleDataPathRel,"ctcolon");
        /// <summary>
        /// Three levels deep: "Data\\Derived\\Modules\\ctcoloncad".
        /// </summary>
        public static readonly string        CTColonCADPathRel               = Path.Combine(ModuleDataPathRel, "ctcoloncad");
        public static readonly string        CTColonPipelinePathRel          = Path.Combine(ModuleDataPathRel, "ctcolonpipeline");

        /// <summary>
        /// Every getter below follows this pattern and recomputes its result on each read. Changing
        /// ArchivePath therefore changes every path at once.
        /// </summary>
        public string DataPath
        {
            get
            {
                // An empty ArchivePath gives back just the relative part, e.g. "Data". A null
                // ArchivePath throws.
                return Path.Combine(ArchivePath, DataPathRel);
            }
        }

        public string OrgDataDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, OrgDataDataPathRel);
            }
        }

        public string HL7DataPath
        {
            get
            {
                return Path.Combine(ArchivePath, HL7DataPathRel);
            }
        }

        public string GWSDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, GWSDataPathRel);
            }
        }

        public string CSVDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, CSVDataPathRel);
            }
        }



        /// <summary>
        /// Dicom files sit directly under Data, not under Derived.
        /// </summary>
        public string DicomPath
        {
            get
            {
                return Path.Combine(ArchivePath, DicomPathRel);
            }
        }

        public string SeriesCheckServiceDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, SeriesCheckServiceDataPathRel);
            }
        }

        public string BackupSecondaryStorageCheckDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, BackupSecondaryStorageCheckDataPathRel);
            }
        }



        public string EmailsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, EmailsDataPathRel);
            }
        }



        /// <summary>
        /// Maps to the "Vols" folder name, e.g. "D:\\arc\\Data\\Vols".
        /// </summary>
        public string VolumesPath 
        {
            get
            {
                return Path.Combine(ArchivePath, VolumesPathRel);
            }
        }

        /// <summary>
        /// Same pattern with no "Path" suffix in the name. "D:\\arc" gives
        /// "D:\\arc\\Data\\ActiveSessions".
        /// </summary>
        public string ActiveSessions
        {
            get
            {
                return Path.Combine(ArchivePath, ActiveSessionsRel);
            }
        }
        public string UsersDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, UsersDataPathRel);
            }
        }

        /// <summary>
        /// Common parent of ReportsDataPath through ModuleDataPath and of the three CTColon paths,
        /// so each of those strings begins with this one.
        /// </summary>
        public string DerivedDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, DerivedDataPathRel);
            }
        }

        /// <summary>
        /// Two levels below Data, e.g. "D:\\arc\\Data\\Derived\\Reports".
        /// </summary>
        public string ReportsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, ReportsDataPathRel);
            }
        }

        public string ESignedReportsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, ESignedReportsDataPathRel);
            }
        }

        public string SnapshotsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, SnapshotsDataPathRel);
            }
        }

        public string DocumentsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, DocumentsDataPathRel);
            }
        }

        public string AppointmentDocumentsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, AppointmentDocumentsDataPathRel);
            }
        }

        public string DictatedAudioDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, DictatedAudioDataPathRel);
            }
        }

        public string ExportsDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, ExportsDataPathRel);
            }
        }

        /// <summary>
        /// Parent folder of CTColonPath, CTColonCADPath and CTColonPipelinePath.
        /// </summary>
        public string ModuleDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, ModuleDataPathRel);
            }
        }

        public string BinaryDataPath
        {
            get
            {
                return Path.Combine(ArchivePath, BinaryDataPathRel);
            }
        }

        /// <summary>
        /// Under Data directly, e.g. "D:\\arc\\Data\\Parked".
        /// </summary>
        public string ParkedPath
        {
            get
            {
                return Path.Combine(ArchivePath, ParkedPathRel);
            }
        }

        /// <summary>
        /// Every path property depends on this value. Path.Combine throws if it is null.
        /// </summary>
        public string ArchivePath
        {
            // A public auto-property, so it can be reassigned at any time. Each path read
            // afterwards follows the new root.
            get;
            set;
        }

        public string CTColonPath
        {
            get
            {
                return Path.Combine(ArchivePath, CTColonPathRel);
            }
        }

        public string CTColonCADPath
        {
            get
            {
                return Path.Combine(ArchivePath, CTColonCADPathRel);
            }
        }

        /// <summary>
        /// Combines the module-level relative constant, so the result lands under Derived\\Modules,
        /// not under Data.
        /// </summary>
        public string CTColonPipelinePath
        {
            get
            {
                return Path.Combine(ArchivePath, CTColonPipelinePathRel);
            }
        }

        /// <summary>
        /// Logs every public property as name=value, including each derived path.
        /// </summary>
        public void PrintMySelf()
        {
            // TypeDescriptor.GetProperties returns instance properties only. The static relative
            // fields and UserSignatureSuffix are therefore never logged. If ArchivePath is null,
            // the first path getter read here throws, and the exception escapes and stops the
            // loop.
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(this))
            {
                var name = prop.Name;
                // Reading a path property runs its getter, so each logged value is computed from
                // the current ArchivePath.
                var value = prop.GetValue(this);
                // A null value interpolates as empty text, so an unset root logs as
                // "ArchivePath=".
                PlatformLogger.LogInfo($"{name}={value}");
            }
        }

        /// <summary>
        /// Only the listed directory types map to a folder. Any other type returns null, so callers
        /// must check.
        /// </summary>
        public string GetPath(DataDirectoryType type)
        {
            // Twelve enum cases are mapped. EmailsDataPath, CSVDataPath, ExportsDataPath,
            // BinaryDataPath, ParkedPath, DerivedDataPath and the CTColon paths have no case, so
            // they can be reached only through their properties.
            switch (type)
            {
                case DataDirectoryType.Documents:
                    return DocumentsDataPath;
                case DataDirectoryType.Reports:
                    return ReportsDataPath;
                case DataDirectoryType.ESignedReports:
                    return ESignedReportsDataPath;
                // The Volumes case returns the "Vols" folder under Data.
                case DataDirectoryType.Volumes:
                    return VolumesPath;
                case DataDirectoryType.Dicoms:
                    // Dicoms, in the plural, maps to DicomPath.
                    return DicomPath;
                case DataDirectoryType.OrgData:
                    return OrgDataDataPath;
                case DataDirectoryType.HL7:
                    return HL7DataPath;
                case DataDirectoryType.AppointmentDocuments:
                    return AppointmentDocumentsDataPath;
                case DataDirectoryType.DictatedAudio:
                    return DictatedAudioDataPath;
                case DataDirectoryType.Users:
                    return UsersDataPath;
                case DataDirectoryType.Snapshots:
                    return SnapshotsDataPath;
                // Modules returns only the parent Modules folder, never one of the CTColon
                // subfolders.
                case DataDirectoryType.Modules:
                    return ModuleDataPath;
                // Unmapped values fall through here without logging or throwing.
                default:
                    return null;
            }
        }
    }
}
