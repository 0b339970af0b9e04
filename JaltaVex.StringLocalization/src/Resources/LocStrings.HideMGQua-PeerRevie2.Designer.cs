namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {

        public static string HideMGQua {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HideMGQua", resourceCulture);
            }
        }

        public static string Hidescale {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Hidescale", resourceCulture);
            }
        }
        
        public static string HideSideP {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HideSideP", resourceCulture);
            }
        }
        
        public static string HipDI {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HipDI", resourceCulture);
            }
        }
        
        public static string History {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        public static string HL7Identi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HL7Identi", resourceCulture);
            }
        }
        
        public static string HL7Report {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HL7Report", resourceCulture);
            }
        }
        
        public static string Hospitali {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Hospitali", resourceCulture);
            }
        }
        
        public static string HospitalI2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HospitalI2", resourceCulture);
            }
        }
        
        public static string HotIron {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HotIron", resourceCulture);
            }
        }
        
        public static string HotMetalB {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("HotMetalB", resourceCulture);
            }
        }
        
        public static string Iagreetob {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Iagreetob", resourceCulture);
            }
        }
        
        public static string Ibruprofe {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Ibruprofe", resourceCulture);
            }
        }
        
        public static string IConsent2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("IConsent2", resourceCulture);
            }
        }
        
        public static string Iconsentt {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Iconsentt", resourceCulture);
            }
        }
        
        public static string Iconsentt2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Iconsentt2", resourceCulture);
            }
        }
        
        public static string IgnoreMis {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("IgnoreMis", resourceCulture);
            }
        }
        
        public static string Ihaveread2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Ihaveread2", resourceCulture);
            }
        }
        
        public static string ImagePosi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ImagePosi", resourceCulture);
            }
        }
        
        public static string Imagescro {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Imagescro", resourceCulture);
            }
        }
        
        public static string ImportDIC {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ImportDIC", resourceCulture);
            }
        }
        
        public static string ImportDIC2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ImportDIC2", resourceCulture);
            }
        }
        
        public static string Importpri {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Importpri", resourceCulture);
            }
        }
        
        public static string InApp {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InApp", resourceCulture);
            }
        }
        
        public static string Includear {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Includear", resourceCulture);
            }
        }
        
        public static string Incomplet {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Incomplet", resourceCulture);
            }
        }
        
        public static string Incomplet2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Incomplet2", resourceCulture);
            }
        }
        
        public static string Incorrect {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Incorrect", resourceCulture);
            }
        }
        
        public static string InfusionR {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InfusionR", resourceCulture);
            }
        }
        
        public static string Inheritfr {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Inheritfr", resourceCulture);
            }
        }
        
        public static string Initialen {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Initialen", resourceCulture);
            }
        }
        
        public static string InPACS {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InPACS", resourceCulture);
            }
        }
        
        public static string InRISHIS {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InRISHIS", resourceCulture);
            }
        }
        
        public static string Insertion {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Insertion", resourceCulture);
            }
        }
        
        public static string Insulin {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Insulin", resourceCulture);
            }
        }
        
        public static string Insurance {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Insurance", resourceCulture);
            }
        }
        
        public static string Insurance2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Insurance2", resourceCulture);
            }
        }
        
        public static string InsuredPe {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InsuredPe", resourceCulture);
            }
        }
        
        public static string InsuredPe2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InsuredPe2", resourceCulture);
            }
        }
        
        public static string Insurer {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Insurer", resourceCulture);
            }
        }
        
        public static string Integrati {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Integrati", resourceCulture);
            }
        }
        
        public static string Interacti {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Interacti", resourceCulture);
            }
        }
        
        public static string InternetE {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InternetE", resourceCulture);
            }
        }
        
        public static string InvalidAp {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InvalidAp", resourceCulture);
            }
        }
        
        public static string InvalidDa {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("InvalidDa", resourceCulture);
            }
        }
        
        public static string Invalidfi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Invalidfi", resourceCulture);
            }
        }
        
        public static string Invalidpl {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Invalidpl", resourceCulture);
            }
        }
        
        public static string Invalidse {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Invalidse", resourceCulture);
            }
        }
        
        public static string Invalidto {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Invalidto", resourceCulture);
            }
        }
        
        public static string Inverted {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Inverted", resourceCulture);
            }
        }
        
        public static string islive {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("islive", resourceCulture);
            }
        }
        
        public static string IsNotEmpt {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("IsNotEmpt", resourceCulture);
            }
        }
        
        public static string Items {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        public static string Joined {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Joined", resourceCulture);
            }
        }
        
        public static string JWTInform {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("JWTInform", resourceCulture);
            }
        }
        
        public static string KiMGraph {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("KiMGraph", resourceCulture);
            }
        }
        
        public static string KiMPolygo {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("KiMPolygo", resourceCulture);
            }
        }
        
        public static string KiMRegion {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("KiMRegion", resourceCulture);
            }
        }
        
        public static string KiMTracki {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("KiMTracki", resourceCulture);
            }
        }
        
        public static string KPIReport {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("KPIReport", resourceCulture);
            }
        }
        
        public static string Lamotrigi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Lamotrigi", resourceCulture);
            }
        }
        
        public static string Languagec {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Languagec", resourceCulture);
            }
        }
        
        public static string Largest {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Largest", resourceCulture);
            }
        }
        
        public static string Last20yea {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Last20yea", resourceCulture);
            }
        }
        
        public static string Last3year {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Last3year", resourceCulture);
            }
        }
        
        public static string Last7days {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Last7days", resourceCulture);
            }
        }
        
        public static string Last90day {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Last90day", resourceCulture);
            }
        }
        
        public static string LastMenst {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LastMenst", resourceCulture);
            }
        }
        
        public static string Late {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Late", resourceCulture);
            }
        }
        
        public static string Launching {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Launching", resourceCulture);
            }
        }
        
        public static string LaunchSch {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LaunchSch", resourceCulture);
            }
        }
        
        public static string Layer {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Layer", resourceCulture);
            }
        }
        
        public static string LeftVoice {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LeftVoice", resourceCulture);
            }
        }
        
        public static string Limit {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Limit", resourceCulture);
            }
        }
        
        public static string Linkallvi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Linkallvi", resourceCulture);
            }
        }
        
        public static string LinkedAcc {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LinkedAcc", resourceCulture);
            }
        }
        
        public static string LoadCache {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LoadCache", resourceCulture);
            }
        }
        
        public static string Localizer {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Localizer", resourceCulture);
            }
        }
        
        public static string LocationR {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LocationR", resourceCulture);
            }
        }
        
        public static string LoggingOu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LoggingOu", resourceCulture);
            }
        }
        
        public static string LoginAtte {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("LoginAtte", resourceCulture);
            }
        }
        
        public static string Logpatien {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Logpatien", resourceCulture);
            }
        }
        
        public static string Longmessa {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Longmessa", resourceCulture);
            }
        }
        
        public static string MacroName {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MacroName", resourceCulture);
            }
        }
        
        public static string MacroValu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MacroValu", resourceCulture);
            }
        }
        
        public static string ManageFol {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManageFol", resourceCulture);
            }
        }
        
        public static string ManageUse {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManageUse", resourceCulture);
            }
        }
        
        public static string ManualCal {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManualCal", resourceCulture);
            }
        }
        
        public static string ManualCal2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManualCal2", resourceCulture);
            }
        }
        
        public static string ManualCPR {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManualCPR", resourceCulture);
            }
        }
        
        public static string ManualCPR2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("ManualCPR2", resourceCulture);
            }
        }
        
        public static string Married {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Married", resourceCulture);
            }
        }
        
        public static string Matchall {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Matchall", resourceCulture);
            }
        }
        
        public static string Matchany {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Matchany", resourceCulture);
            }
        }
        
        public static string MatchAppo {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MatchAppo", resourceCulture);
            }
        }
        
        public static string MatchedAp {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MatchedAp", resourceCulture);
            }
        }
        
        public static string Matchingc {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Matchingc", resourceCulture);
            }
        }
        
        public static string MatchMacr {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MatchMacr", resourceCulture);
            }
        }
        
        public static string MatchMult {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MatchMult", resourceCulture);
            }
        }
        
        public static string MatchtoRI {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MatchtoRI", resourceCulture);
            }
        }
        
        public static string MaxPatien {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MaxPatien", resourceCulture);
            }
        }
        
        public static string Maxrows {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Maxrows", resourceCulture);
            }
        }
        
        public static string Measureme {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Measureme", resourceCulture);
            }
        }
        
        public static string MediaStor {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MediaStor", resourceCulture);
            }
        }
        
        public static string MedicalRe {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MedicalRe", resourceCulture);
            }
        }
        
        public static string MedicalSu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MedicalSu", resourceCulture);
            }
        }
        
        public static string Medicatio {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Medicatio", resourceCulture);
            }
        }
        
        public static string Medicoleg {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Medicoleg", resourceCulture);
            }
        }
        
        public static string Membershi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Membershi", resourceCulture);
            }
        }
        
        public static string Messages {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Messages", resourceCulture);
            }
        }
        
        public static string Messagety {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Messagety", resourceCulture);
            }
        }
        
        public static string MFAMode {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MFAMode", resourceCulture);
            }
        }
        
        public static string MFAReauth {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MFAReauth", resourceCulture);
            }
        }
        
        public static string mismatch {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("mismatch", resourceCulture);
            }
        }
        
        public static string Mismatche {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mismatche", resourceCulture);
            }
        }
        
        public static string Mismatche2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mismatche2", resourceCulture);
            }
        }
        
        public static string Mixedavai {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mixedavai", resourceCulture);
            }
        }
        
        public static string Modifytem {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Modifytem", resourceCulture);
            }
        }
        
        public static string Montenegr {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Montenegr", resourceCulture);
            }
        }
        
        public static string MoveToFol {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MoveToFol", resourceCulture);
            }
        }
        
        public static string MPRView {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MPRView", resourceCulture);
            }
        }
        
        public static string MultipleS {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MultipleS", resourceCulture);
            }
        }
        
        public static string MultiTile {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MultiTile", resourceCulture);
            }
        }
        
        public static string mustbeamu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("mustbeamu", resourceCulture);
            }
        }
        
        public static string mustbeatl {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("mustbeatl", resourceCulture);
            }
        }
        
        public static string Mustbeazi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mustbeazi", resourceCulture);
            }
        }
        
        public static string Mustbeazi2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mustbeazi2", resourceCulture);
            }
        }
        
        public static string Mustconta {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mustconta", resourceCulture);
            }
        }
        
        public static string Mustconta2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Mustconta2", resourceCulture);
            }
        }
        
        public static string Musthavea2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Musthavea2", resourceCulture);
            }
        }
        
        public static string Musthavea3 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Musthavea3", resourceCulture);
            }
        }
        
        public static string MWL {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MWL", resourceCulture);
            }
        }
        
        public static string MWLImport {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("MWLImport", resourceCulture);
            }
        }
        
        public static string na {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("na", resourceCulture);
            }
        }
        
        public static string Namealrea {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Namealrea", resourceCulture);
            }
        }
        
        public static string Naproxen {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Naproxen", resourceCulture);
            }
        }

        public static string Newimages {
            get {
                return ResourceManager.GetString("Newimages", resourceCulture);
            }
        }

        public static string Newlyavai {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Newlyavai", resourceCulture);
            }
        }
        
        public static string Newlyavai2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Newlyavai2", resourceCulture);
            }
        }
        
        public static string NewMacro {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewMacro", resourceCulture);
            }
        }
        
        public static string Newpasswo {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Newpasswo", resourceCulture);
            }
        }
        
        public static string NewPatien {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewPatien", resourceCulture);
            }
        }
        
        public static string NewPatien2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewPatien2", resourceCulture);
            }
        }
        
        public static string NewReferr {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewReferr", resourceCulture);
            }
        }
        
        public static string Newreferr2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Newreferr2", resourceCulture);
            }
        }
        
        public static string NewReport {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewReport", resourceCulture);
            }
        }
        
        public static string NewStudyA {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewStudyA", resourceCulture);
            }
        }

        public static string NewUserRe {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NewUserRe", resourceCulture);
            }
        }
        
        public static string NHSNumber {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NHSNumber", resourceCulture);
            }
        }
        
        public static string NoAddress {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoAddress", resourceCulture);
            }
        }
        
        public static string NoAnswer {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoAnswer", resourceCulture);
            }
        }
        
        public static string NoAppoint {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoAppoint", resourceCulture);
            }
        }
        
        public static string Nobookmar {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nobookmar", resourceCulture);
            }
        }
        
        public static string NoContact {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoContact", resourceCulture);
            }
        }
        
        public static string NoDataRec {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoDataRec", resourceCulture);
            }
        }
        
        public static string NoDICOMfi {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoDICOMfi", resourceCulture);
            }
        }
        
        public static string Nodocumen {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nodocumen", resourceCulture);
            }
        }
        
        public static string Noduplica {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noduplica", resourceCulture);
            }
        }
        
        public static string NoEmergen {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoEmergen", resourceCulture);
            }
        }
        
        public static string NoFolderf {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoFolderf", resourceCulture);
            }
        }
        
        public static string NoFolders2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoFolders2", resourceCulture);
            }
        }
        
        public static string NoImagesF {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoImagesF", resourceCulture);
            }
        }
        
        public static string Nolinkeda {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nolinkeda", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string Noneofthe {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noneofthe", resourceCulture);
            }
        }
        
        public static string Nonewnoti {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nonewnoti", resourceCulture);
            }
        }
        
        public static string NoNotes {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoNotes", resourceCulture);
            }
        }
        
        public static string Nootherpa {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nootherpa", resourceCulture);
            }
        }
        
        public static string Nopriorsl {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nopriorsl", resourceCulture);
            }
        }
        
        public static string Noprocedu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noprocedu", resourceCulture);
            }
        }
        
        public static string Noprocedu2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noprocedu2", resourceCulture);
            }
        }
        
        public static string Noreferre {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noreferre", resourceCulture);
            }
        }
        
        public static string NoReportA {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoReportA", resourceCulture);
            }
        }
        
        public static string NoReports {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoReports", resourceCulture);
            }
        }
        
        public static string Noresourc {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noresourc", resourceCulture);
            }
        }
        
        public static string Noresourc2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noresourc2", resourceCulture);
            }
        }
        
        public static string Noresults {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Noresults", resourceCulture);
            }
        }
        
        public static string Normally {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Normally", resourceCulture);
            }
        }
        
        public static string Nospecial {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nospecial", resourceCulture);
            }
        }
        
        public static string Notallexa {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notallexa", resourceCulture);
            }
        }
        
        public static string Notallexa2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notallexa2", resourceCulture);
            }
        }
        
        public static string Notalread {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notalread", resourceCulture);
            }
        }
        
        public static string Notamobil {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notamobil", resourceCulture);
            }
        }
        
        public static string Notauthen {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notauthen", resourceCulture);
            }
        }
        
        public static string Notavaila {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notavaila", resourceCulture);
            }
        }
        
        public static string Notavalid {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notavalid", resourceCulture);
            }
        }
        
        public static string NotCancel {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotCancel", resourceCulture);
            }
        }
        
        public static string Notcomple {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notcomple", resourceCulture);
            }
        }
        
        public static string Notconfig {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notconfig", resourceCulture);
            }
        }
        
        public static string NotConfir {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotConfir", resourceCulture);
            }
        }
        
        public static string Note {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        public static string Nothingse {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nothingse", resourceCulture);
            }
        }
        
        public static string Nothingto {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nothingto", resourceCulture);
            }
        }
        
        public static string Nothingup {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Nothingup", resourceCulture);
            }
        }
        
        public static string Notificat {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notificat", resourceCulture);
            }
        }
        
        public static string NotReady {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotReady", resourceCulture);
            }
        }
        
        public static string NotReadyf {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotReadyf", resourceCulture);
            }
        }
        
        public static string NotReleas {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotReleas", resourceCulture);
            }
        }
        
        public static string NotRequir {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotRequir", resourceCulture);
            }
        }
        
        public static string NotSchedu {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotSchedu", resourceCulture);
            }
        }
        
        public static string NotSent {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotSent", resourceCulture);
            }
        }
        
        public static string Notset {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notset", resourceCulture);
            }
        }
        
        public static string Notsure {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Notsure", resourceCulture);
            }
        }
        
        public static string NotSynced {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotSynced", resourceCulture);
            }
        }
        
        public static string NoTTR {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoTTR", resourceCulture);
            }
        }
        
        public static string NotVisibl {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NotVisibl", resourceCulture);
            }
        }
        
        public static string NoUsersFo2 {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NoUsersFo2", resourceCulture);
            }
        }
        
        public static string NumberofB {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NumberofB", resourceCulture);
            }
        }
        
        public static string Numberofc {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Numberofc", resourceCulture);
            }
        }
        
        public static string Numberoff {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("Numberoff", resourceCulture);
            }
        }
        
        public static string NumberofI {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NumberofI", resourceCulture);
            }
        }
        
        public static string NumberofS {
            get {
                return global::JaltaVex.StringLocalization.Resources.LocStrings.ResourceManager.GetString("NumberofS", resourceCulture);
            }
        }

        public static string Obtaining {
            get {
                return ResourceManager.GetString("Obtaining", resourceCulture);
            }
        }

        public static string Onlynonar {
            get {
                return ResourceManager.GetString("Onlynonar", resourceCulture);
            }
        }

        public static string OnTime {
            get {
                return ResourceManager.GetString("OnTime", resourceCulture);
            }
        }

        public static string Openthevi {
            get {
                return ResourceManager.GetString("Openthevi", resourceCulture);
            }
        }

        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }

        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        public static string OrderNo {
            get {
                return ResourceManager.GetString("OrderNo", resourceCulture);
            }
        }

        public static string OrderNumb {
            get {
                return ResourceManager.GetString("OrderNumb", resourceCulture);
            }
        }

        public static string OrderView {
            get {
                return ResourceManager.GetString("OrderView", resourceCulture);
            }
        }

        public static string Organisat {
            get {
                return ResourceManager.GetString("Organisat", resourceCulture);
            }
        }

        public static string organisat2 {
            get {
                return ResourceManager.GetString("organisat2", resourceCulture);
            }
        }

        public static string Organisat3 {
            get {
                return ResourceManager.GetString("Organisat3", resourceCulture);
            }
        }

        public static string Organizat {
            get {
                return ResourceManager.GetString("Organizat", resourceCulture);
            }
        }

        public static string OrgRuleSe {
            get {
                return ResourceManager.GetString("OrgRuleSe", resourceCulture);
            }
        }

        public static string Orpleasef {
            get {
                return ResourceManager.GetString("Orpleasef", resourceCulture);
            }
        }

        public static string Otherpati {
            get {
                return ResourceManager.GetString("Otherpati", resourceCulture);
            }
        }

        public static string OtherPati2 {
            get {
                return ResourceManager.GetString("OtherPati2", resourceCulture);
            }
        }

        public static string OtherStud {
            get {
                return ResourceManager.GetString("OtherStud", resourceCulture);
            }
        }

        public static string Outofsync {
            get {
                return ResourceManager.GetString("Outofsync", resourceCulture);
            }
        }

        public static string Outpatien {
            get {
                return ResourceManager.GetString("Outpatien", resourceCulture);
            }
        }

        public static string Overall {
            get {
                return ResourceManager.GetString("Overall", resourceCulture);
            }
        }

        public static string PACSSorti {
            get {
                return ResourceManager.GetString("PACSSorti", resourceCulture);
            }
        }

        public static string PanSync {
            get {
                return ResourceManager.GetString("PanSync", resourceCulture);
            }
        }

        public static string Parathyro {
            get {
                return ResourceManager.GetString("Parathyro", resourceCulture);
            }
        }

        public static string Partially {
            get {
                return ResourceManager.GetString("Partially", resourceCulture);
            }
        }

        public static string PasswordE {
            get {
                return ResourceManager.GetString("PasswordE", resourceCulture);
            }
        }

        public static string PasswordE2 {
            get {
                return ResourceManager.GetString("PasswordE2", resourceCulture);
            }
        }

        public static string PasswordN {
            get {
                return ResourceManager.GetString("PasswordN", resourceCulture);
            }
        }

        public static string PatientAd {
            get {
                return ResourceManager.GetString("PatientAd", resourceCulture);
            }
        }

        public static string PatientAd2 {
            get {
                return ResourceManager.GetString("PatientAd2", resourceCulture);
            }
        }

        public static string PatientAg {
            get {
                return ResourceManager.GetString("PatientAg", resourceCulture);
            }
        }

        public static string Patientan {
            get {
                return ResourceManager.GetString("Patientan", resourceCulture);
            }
        }

        public static string PatientAr {
            get {
                return ResourceManager.GetString("PatientAr", resourceCulture);
            }
        }

        public static string Patientca {
            get {
                return ResourceManager.GetString("Patientca", resourceCulture);
            }
        }

        public static string PatientCh {
            get {
                return ResourceManager.GetString("PatientCh", resourceCulture);
            }
        }

        public static string PatientCh2 {
            get {
                return ResourceManager.GetString("PatientCh2", resourceCulture);
            }
        }

        public static string PatientDe {
            get {
                return ResourceManager.GetString("PatientDe", resourceCulture);
            }
        }

        public static string PatientHe {
            get {
                return ResourceManager.GetString("PatientHe", resourceCulture);
            }
        }

        public static string PatientNo {
            get {
                return ResourceManager.GetString("PatientNo", resourceCulture);
            }
        }

        public static string PatientNo2 {
            get {
                return ResourceManager.GetString("PatientNo2", resourceCulture);
            }
        }

        public static string PatientOr {
            get {
                return ResourceManager.GetString("PatientOr", resourceCulture);
            }
        }

        public static string PatientPo {
            get {
                return ResourceManager.GetString("PatientPo", resourceCulture);
            }
        }

        public static string PatientRe {
            get {
                return ResourceManager.GetString("PatientRe", resourceCulture);
            }
        }

        public static string PatientSe {
            get {
                return ResourceManager.GetString("PatientSe", resourceCulture);
            }
        }

        public static string PatientsI {
            get {
                return ResourceManager.GetString("PatientsI", resourceCulture);
            }
        }

        public static string PatientVi {
            get {
                return ResourceManager.GetString("PatientVi", resourceCulture);
            }
        }

        public static string PatientWe {
            get {
                return ResourceManager.GetString("PatientWe", resourceCulture);
            }
        }

        public static string Paymentse {
            get {
                return ResourceManager.GetString("Paymentse", resourceCulture);
            }
        }

        public static string PeerRevie {
            get {
                return ResourceManager.GetString("PeerRevie", resourceCulture);
            }
        }

        public static string PeerRevie10 {
            get {
                return ResourceManager.GetString("PeerRevie10", resourceCulture);
            }
        }

        public static string PeerRevie11 {
            get {
                return ResourceManager.GetString("PeerRevie11", resourceCulture);
            }
        }

        public static string PeerRevie12 {
            get {
                return ResourceManager.GetString("PeerRevie12", resourceCulture);
            }
        }

        public static string Peerrevie13 {
            get {
                return ResourceManager.GetString("Peerrevie13", resourceCulture);
            }
        }

        public static string PeerRevie15 {
            get {
                return ResourceManager.GetString("PeerRevie15", resourceCulture);
            }
        }

        public static string PeerRevie16 {
            get {
                return ResourceManager.GetString("PeerRevie16", resourceCulture);
            }
        }

        public static string PeerRevie17 {
            get {
                return ResourceManager.GetString("PeerRevie17", resourceCulture);
            }
        }

        public static string PeerRevie18 {
            get {
                return ResourceManager.GetString("PeerRevie18", resourceCulture);
            }
        }

        public static string PeerRevie19 {
            get {
                return ResourceManager.GetString("PeerRevie19", resourceCulture);
            }
        }

        public static string PeerRevie2 {
            get {
                return ResourceManager.GetString("PeerRevie2", resourceCulture);
            }
        }
    }
}
