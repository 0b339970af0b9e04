namespace JaltaVex.StringLocalization.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class LocStrings {
        
        public static string Errorload2 {
            get {
                return ResourceManager.GetString("Errorload2", resourceCulture);
            }
        }
        
        public static string Errorretr {
            get {
                return ResourceManager.GetString("Errorretr", resourceCulture);
            }
        }
        
        public static string ErrorUnli {
            get {
                return ResourceManager.GetString("ErrorUnli", resourceCulture);
            }
        }
        
        public static string Errorupda {
            get {
                return ResourceManager.GetString("Errorupda", resourceCulture);
            }
        }
        
        public static string Errorupda2 {
            get {
                return ResourceManager.GetString("Errorupda2", resourceCulture);
            }
        }
        
        public static string EventLogs {
            get {
                return ResourceManager.GetString("EventLogs", resourceCulture);
            }
        }
        
        public static string Everyuser {
            get {
                return ResourceManager.GetString("Everyuser", resourceCulture);
            }
        }
        
        public static string Exam {
            get {
                return ResourceManager.GetString("Exam", resourceCulture);
            }
        }
        
        public static string Examinati {
            get {
                return ResourceManager.GetString("Examinati", resourceCulture);
            }
        }
        
        public static string Examinati2 {
            get {
                return ResourceManager.GetString("Examinati2", resourceCulture);
            }
        }
        
        public static string Exammodal {
            get {
                return ResourceManager.GetString("Exammodal", resourceCulture);
            }
        }
        
        public static string Exams {
            get {
                return ResourceManager.GetString("Exams", resourceCulture);
            }
        }
        
        public static string Exams2 {
            get {
                return ResourceManager.GetString("Exams2", resourceCulture);
            }
        }
        
        public static string Expiratio {
            get {
                return ResourceManager.GetString("Expiratio", resourceCulture);
            }
        }
        
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        public static string Exportwor {
            get {
                return ResourceManager.GetString("Exportwor", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string Failedtoc {
            get {
                return ResourceManager.GetString("Failedtoc", resourceCulture);
            }
        }
        
        public static string Failedtog {
            get {
                return ResourceManager.GetString("Failedtog", resourceCulture);
            }
        }
        
        public static string Failedtol {
            get {
                return ResourceManager.GetString("Failedtol", resourceCulture);
            }
        }
        
        public static string Failedtol2 {
            get {
                return ResourceManager.GetString("Failedtol2", resourceCulture);
            }
        }
        
        public static string Failedtos {
            get {
                return ResourceManager.GetString("Failedtos", resourceCulture);
            }
        }
        
        public static string Feedback {
            get {
                return ResourceManager.GetString("Feedback", resourceCulture);
            }
        }
        
        public static string Fetchingl {
            get {
                return ResourceManager.GetString("Fetchingl", resourceCulture);
            }
        }
        
        public static string Filealrea {
            get {
                return ResourceManager.GetString("Filealrea", resourceCulture);
            }
        }
        
        public static string Filesizet {
            get {
                return ResourceManager.GetString("Filesizet", resourceCulture);
            }
        }
        
        public static string Filesuplo {
            get {
                return ResourceManager.GetString("Filesuplo", resourceCulture);
            }
        }
        
        public static string Fillinkno {
            get {
                return ResourceManager.GetString("Fillinkno", resourceCulture);
            }
        }
        
        public static string FilterbyC {
            get {
                return ResourceManager.GetString("FilterbyC", resourceCulture);
            }
        }
        
        public static string FilterbyS {
            get {
                return ResourceManager.GetString("FilterbyS", resourceCulture);
            }
        }
        
        public static string FinalRepo {
            get {
                return ResourceManager.GetString("FinalRepo", resourceCulture);
            }
        }
        
        public static string Findpatie {
            get {
                return ResourceManager.GetString("Findpatie", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string Forgotten {
            get {
                return ResourceManager.GetString("Forgotten", resourceCulture);
            }
        }
        
        public static string Fullnamea {
            get {
                return ResourceManager.GetString("Fullnamea", resourceCulture);
            }
        }
        
        public static string FullyVisi {
            get {
                return ResourceManager.GetString("FullyVisi", resourceCulture);
            }
        }
        
        public static string GEAWSEnab {
            get {
                return ResourceManager.GetString("GEAWSEnab", resourceCulture);
            }
        }
        
        public static string GeneralNo {
            get {
                return ResourceManager.GetString("GeneralNo", resourceCulture);
            }
        }
        
        public static string Generatin {
            get {
                return ResourceManager.GetString("Generatin", resourceCulture);
            }
        }
        
        public static string GetImages {
            get {
                return ResourceManager.GetString("GetImages", resourceCulture);
            }
        }
        
        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }
        
        public static string GroupNumb {
            get {
                return ResourceManager.GetString("GroupNumb", resourceCulture);
            }
        }
        
        public static string Hashtag {
            get {
                return ResourceManager.GetString("Hashtag", resourceCulture);
            }
        }
        
        public static string HealthPor {
            get {
                return ResourceManager.GetString("HealthPor", resourceCulture);
            }
        }
        
        public static string HealthPor2 {
            get {
                return ResourceManager.GetString("HealthPor2", resourceCulture);
            }
        }
        
        public static string HealthRec {
            get {
                return ResourceManager.GetString("HealthRec", resourceCulture);
            }
        }
        
        public static string HeartRate {
            get {
                return ResourceManager.GetString("HeartRate", resourceCulture);
            }
        }
        
        public static string Hidden {
            get {
                return ResourceManager.GetString("Hidden", resourceCulture);
            }
        }
        
        public static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }
        
        public static string HideDocum {
            get {
                return ResourceManager.GetString("HideDocum", resourceCulture);
            }
        }
        
        public static string HideEmail {
            get {
                return ResourceManager.GetString("HideEmail", resourceCulture);
            }
        }
        
        public static string HideNotif {
            get {
                return ResourceManager.GetString("HideNotif", resourceCulture);
            }
        }
        
        public static string Hidescale {
            get {
                return ResourceManager.GetString("Hidescale", resourceCulture);
            }
        }
        
        public static string HideSideP {
            get {
                return ResourceManager.GetString("HideSideP", resourceCulture);
            }
        }
        
        public static string HideSpeec {
            get {
                return ResourceManager.GetString("HideSpeec", resourceCulture);
            }
        }
        
        public static string HL7Identi {
            get {
                return ResourceManager.GetString("HL7Identi", resourceCulture);
            }
        }
        
        public static string Hospitali {
            get {
                return ResourceManager.GetString("Hospitali", resourceCulture);
            }
        }
        
        public static string HospitalI2 {
            get {
                return ResourceManager.GetString("HospitalI2", resourceCulture);
            }
        }
        
        public static string Iagreetob {
            get {
                return ResourceManager.GetString("Iagreetob", resourceCulture);
            }
        }
        
        public static string Ibruprofe {
            get {
                return ResourceManager.GetString("Ibruprofe", resourceCulture);
            }
        }
        
        public static string IConsent2 {
            get {
                return ResourceManager.GetString("IConsent2", resourceCulture);
            }
        }
        
        public static string Iconsentt {
            get {
                return ResourceManager.GetString("Iconsentt", resourceCulture);
            }
        }
        
        public static string Iconsentt2 {
            get {
                return ResourceManager.GetString("Iconsentt2", resourceCulture);
            }
        }
        
        public static string Ihaveread2 {
            get {
                return ResourceManager.GetString("Ihaveread2", resourceCulture);
            }
        }
        
        public static string Imagescro {
            get {
                return ResourceManager.GetString("Imagescro", resourceCulture);
            }
        }
        
        public static string Importpri {
            get {
                return ResourceManager.GetString("Importpri", resourceCulture);
            }
        }
        
        public static string Incomplet {
            get {
                return ResourceManager.GetString("Incomplet", resourceCulture);
            }
        }
        
        public static string Incomplet2 {
            get {
                return ResourceManager.GetString("Incomplet2", resourceCulture);
            }
        }
        
        public static string Incorrect {
            get {
                return ResourceManager.GetString("Incorrect", resourceCulture);
            }
        }
        
        public static string InfusionR {
            get {
                return ResourceManager.GetString("InfusionR", resourceCulture);
            }
        }
        
        public static string Initialen {
            get {
                return ResourceManager.GetString("Initialen", resourceCulture);
            }
        }
        
        public static string InPACS {
            get {
                return ResourceManager.GetString("InPACS", resourceCulture);
            }
        }
        
        public static string InRISHIS {
            get {
                return ResourceManager.GetString("InRISHIS", resourceCulture);
            }
        }
        
        public static string Insertion {
            get {
                return ResourceManager.GetString("Insertion", resourceCulture);
            }
        }
        
        public static string Insulin {
            get {
                return ResourceManager.GetString("Insulin", resourceCulture);
            }
        }
        
        public static string Insurance {
            get {
                return ResourceManager.GetString("Insurance", resourceCulture);
            }
        }
        
        public static string Insurance2 {
            get {
                return ResourceManager.GetString("Insurance2", resourceCulture);
            }
        }
        
        public static string InsuredPe {
            get {
                return ResourceManager.GetString("InsuredPe", resourceCulture);
            }
        }
        
        public static string InsuredPe2 {
            get {
                return ResourceManager.GetString("InsuredPe2", resourceCulture);
            }
        }
        
        public static string Insurer {
            get {
                return ResourceManager.GetString("Insurer", resourceCulture);
            }
        }
        
        public static string Interacti {
            get {
                return ResourceManager.GetString("Interacti", resourceCulture);
            }
        }
        
        public static string InternetE {
            get {
                return ResourceManager.GetString("InternetE", resourceCulture);
            }
        }
        
        public static string InvalidDa {
            get {
                return ResourceManager.GetString("InvalidDa", resourceCulture);
            }
        }
        
        public static string Invalidfi {
            get {
                return ResourceManager.GetString("Invalidfi", resourceCulture);
            }
        }
        
        public static string Invalidse {
            get {
                return ResourceManager.GetString("Invalidse", resourceCulture);
            }
        }
        
        public static string Invalidto {
            get {
                return ResourceManager.GetString("Invalidto", resourceCulture);
            }
        }
        
        public static string islive {
            get {
                return ResourceManager.GetString("islive", resourceCulture);
            }
        }
        
        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        public static string Joined {
            get {
                return ResourceManager.GetString("Joined", resourceCulture);
            }
        }
        
        public static string Lady {
            get {
                return ResourceManager.GetString("Lady", resourceCulture);
            }
        }
        
        public static string Lamotrigi {
            get {
                return ResourceManager.GetString("Lamotrigi", resourceCulture);
            }
        }
        
        public static string Languagec {
            get {
                return ResourceManager.GetString("Languagec", resourceCulture);
            }
        }
        
        public static string Last90day {
            get {
                return ResourceManager.GetString("Last90day", resourceCulture);
            }
        }
        
        public static string LastMenst {
            get {
                return ResourceManager.GetString("LastMenst", resourceCulture);
            }
        }
        
        public static string LaunchAlt {
            get {
                return ResourceManager.GetString("LaunchAlt", resourceCulture);
            }
        }
        
        public static string Launching {
            get {
                return ResourceManager.GetString("Launching", resourceCulture);
            }
        }
        
        public static string LaunchSch {
            get {
                return ResourceManager.GetString("LaunchSch", resourceCulture);
            }
        }
        
        public static string LeftVoice {
            get {
                return ResourceManager.GetString("LeftVoice", resourceCulture);
            }
        }
        
        public static string Limit {
            get {
                return ResourceManager.GetString("Limit", resourceCulture);
            }
        }
        
        public static string Linkallvi {
            get {
                return ResourceManager.GetString("Linkallvi", resourceCulture);
            }
        }
        
        public static string LinkedAcc {
            get {
                return ResourceManager.GetString("LinkedAcc", resourceCulture);
            }
        }
        
        public static string LoadCache {
            get {
                return ResourceManager.GetString("LoadCache", resourceCulture);
            }
        }
        
        public static string Localizer {
            get {
                return ResourceManager.GetString("Localizer", resourceCulture);
            }
        }
        
        public static string LoggingOu {
            get {
                return ResourceManager.GetString("LoggingOu", resourceCulture);
            }
        }
        
        public static string Logpatien {
            get {
                return ResourceManager.GetString("Logpatien", resourceCulture);
            }
        }
        
        public static string Lord {
            get {
                return ResourceManager.GetString("Lord", resourceCulture);
            }
        }
        
        public static string Married {
            get {
                return ResourceManager.GetString("Married", resourceCulture);
            }
        }
        
        public static string MatchAppo {
            get {
                return ResourceManager.GetString("MatchAppo", resourceCulture);
            }
        }
        
        public static string MatchedAp {
            get {
                return ResourceManager.GetString("MatchedAp", resourceCulture);
            }
        }
        
        public static string Matchingc {
            get {
                return ResourceManager.GetString("Matchingc", resourceCulture);
            }
        }
        
        public static string MatchtoRI {
            get {
                return ResourceManager.GetString("MatchtoRI", resourceCulture);
            }
        }
        
        public static string Maxrows {
            get {
                return ResourceManager.GetString("Maxrows", resourceCulture);
            }
        }
        
        public static string MedicalSu {
            get {
                return ResourceManager.GetString("MedicalSu", resourceCulture);
            }
        }
        
        public static string Medicatio {
            get {
                return ResourceManager.GetString("Medicatio", resourceCulture);
            }
        }
        
        public static string Medicoleg {
            get {
                return ResourceManager.GetString("Medicoleg", resourceCulture);
            }
        }
        
        public static string Membershi {
            get {
                return ResourceManager.GetString("Membershi", resourceCulture);
            }
        }
        
        public static string Messages {
            get {
                return ResourceManager.GetString("Messages", resourceCulture);
            }
        }
        
        public static string Messagety {
            get {
                return ResourceManager.GetString("Messagety", resourceCulture);
            }
        }
        
        public static string Miss {
            get {
                return ResourceManager.GetString("Miss", resourceCulture);
            }
        }
        
        public static string Modifytem {
            get {
                return ResourceManager.GetString("Modifytem", resourceCulture);
            }
        }
        
        public static string Montenegr {
            get {
                return ResourceManager.GetString("Montenegr", resourceCulture);
            }
        }
        
        public static string Mr {
            get {
                return ResourceManager.GetString("Mr", resourceCulture);
            }
        }
        
        public static string Mrs {
            get {
                return ResourceManager.GetString("Mrs", resourceCulture);
            }
        }
        
        public static string Ms {
            get {
                return ResourceManager.GetString("Ms", resourceCulture);
            }
        }
        
        public static string Mstr {
            get {
                return ResourceManager.GetString("Mstr", resourceCulture);
            }
        }
        
        public static string MultipleS {
            get {
                return ResourceManager.GetString("MultipleS", resourceCulture);
            }
        }
        
        public static string mustbeamu {
            get {
                return ResourceManager.GetString("mustbeamu", resourceCulture);
            }
        }
        
        public static string mustbeatl {
            get {
                return ResourceManager.GetString("mustbeatl", resourceCulture);
            }
        }
        
        public static string Mustbeazi {
            get {
                return ResourceManager.GetString("Mustbeazi", resourceCulture);
            }
        }
        
        public static string Mustbeazi2 {
            get {
                return ResourceManager.GetString("Mustbeazi2", resourceCulture);
            }
        }
        
        public static string MWL {
            get {
                return ResourceManager.GetString("MWL", resourceCulture);
            }
        }
        
        public static string MWLImport {
            get {
                return ResourceManager.GetString("MWLImport", resourceCulture);
            }
        }
        
        public static string na {
            get {
                return ResourceManager.GetString("na", resourceCulture);
            }
        }
        
        public static string Naproxen {
            get {
                return ResourceManager.GetString("Naproxen", resourceCulture);
            }
        }
        
        public static string Newlyavai {
            get {
                return ResourceManager.GetString("Newlyavai", resourceCulture);
            }
        }
        
        public static string Newlyavai2 {
            get {
                return ResourceManager.GetString("Newlyavai2", resourceCulture);
            }
        }
        
        public static string Newpasswo {
            get {
                return ResourceManager.GetString("Newpasswo", resourceCulture);
            }
        }
        
        public static string NewPatien {
            get {
                return ResourceManager.GetString("NewPatien", resourceCulture);
            }
        }
        
        public static string NewPatien2 {
            get {
                return ResourceManager.GetString("NewPatien2", resourceCulture);
            }
        }
        
        public static string NewStudyA {
            get {
                return ResourceManager.GetString("NewStudyA", resourceCulture);
            }
        }
        
        public static string NewUserRe {
            get {
                return ResourceManager.GetString("NewUserRe", resourceCulture);
            }
        }
        
        public static string NHSNumber {
            get {
                return ResourceManager.GetString("NHSNumber", resourceCulture);
            }
        }
        
        public static string NoAddress {
            get {
                return ResourceManager.GetString("NoAddress", resourceCulture);
            }
        }
        
        public static string NoAnswer {
            get {
                return ResourceManager.GetString("NoAnswer", resourceCulture);
            }
        }
        
        public static string NoAppoint {
            get {
                return ResourceManager.GetString("NoAppoint", resourceCulture);
            }
        }
        
        public static string NoContact {
            get {
                return ResourceManager.GetString("NoContact", resourceCulture);
            }
        }
        
        public static string NoDataRec {
            get {
                return ResourceManager.GetString("NoDataRec", resourceCulture);
            }
        }
        
        public static string Nodocumen {
            get {
                return ResourceManager.GetString("Nodocumen", resourceCulture);
            }
        }
        
        public static string Noduplica {
            get {
                return ResourceManager.GetString("Noduplica", resourceCulture);
            }
        }
        
        public static string NoEmergen {
            get {
                return ResourceManager.GetString("NoEmergen", resourceCulture);
            }
        }
        
        public static string Nofolders {
            get {
                return ResourceManager.GetString("Nofolders", resourceCulture);
            }
        }
        
        public static string NoImagesF {
            get {
                return ResourceManager.GetString("NoImagesF", resourceCulture);
            }
        }
        
        public static string Nolinkeda {
            get {
                return ResourceManager.GetString("Nolinkeda", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string Nonewnoti {
            get {
                return ResourceManager.GetString("Nonewnoti", resourceCulture);
            }
        }
        
        public static string NoNotes {
            get {
                return ResourceManager.GetString("NoNotes", resourceCulture);
            }
        }
        
        public static string Nootherpa {
            get {
                return ResourceManager.GetString("Nootherpa", resourceCulture);
            }
        }
        
        public static string Noprocedu {
            get {
                return ResourceManager.GetString("Noprocedu", resourceCulture);
            }
        }
        
        public static string Noreferre {
            get {
                return ResourceManager.GetString("Noreferre", resourceCulture);
            }
        }
        
        public static string Noresourc {
            get {
                return ResourceManager.GetString("Noresourc", resourceCulture);
            }
        }
        
        public static string Noresourc2 {
            get {
                return ResourceManager.GetString("Noresourc2", resourceCulture);
            }
        }
        
        public static string Notallexa {
            get {
                return ResourceManager.GetString("Notallexa", resourceCulture);
            }
        }
        
        public static string Notalread {
            get {
                return ResourceManager.GetString("Notalread", resourceCulture);
            }
        }
        
        public static string Notamobil {
            get {
                return ResourceManager.GetString("Notamobil", resourceCulture);
            }
        }
        
        public static string Notauthen {
            get {
                return ResourceManager.GetString("Notauthen", resourceCulture);
            }
        }
        
        public static string Notavaila {
            get {
                return ResourceManager.GetString("Notavaila", resourceCulture);
            }
        }
        
        public static string Notavalid {
            get {
                return ResourceManager.GetString("Notavalid", resourceCulture);
            }
        }
        
        public static string NotCancel {
            get {
                return ResourceManager.GetString("NotCancel", resourceCulture);
            }
        }
        
        public static string Notcomple {
            get {
                return ResourceManager.GetString("Notcomple", resourceCulture);
            }
        }
        
        public static string NotConfir {
            get {
                return ResourceManager.GetString("NotConfir", resourceCulture);
            }
        }
        
        public static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        public static string Nothingse {
            get {
                return ResourceManager.GetString("Nothingse", resourceCulture);
            }
        }
        
        public static string Nothingto {
            get {
                return ResourceManager.GetString("Nothingto", resourceCulture);
            }
        }
        
        public static string Nothingup {
            get {
                return ResourceManager.GetString("Nothingup", resourceCulture);
            }
        }
        
        public static string NotReady {
            get {
                return ResourceManager.GetString("NotReady", resourceCulture);
            }
        }
        
        public static string NotReadyf {
            get {
                return ResourceManager.GetString("NotReadyf", resourceCulture);
            }
        }
        
        public static string NotRequir {
            get {
                return ResourceManager.GetString("NotRequir", resourceCulture);
            }
        }
        
        public static string NotSchedu {
            get {
                return ResourceManager.GetString("NotSchedu", resourceCulture);
            }
        }
        
        public static string Notset {
            get {
                return ResourceManager.GetString("Notset", resourceCulture);
            }
        }
        
        public static string Notsure {
            get {
                return ResourceManager.GetString("Notsure", resourceCulture);
            }
        }
        
        public static string NotVisibl {
            get {
                return ResourceManager.GetString("NotVisibl", resourceCulture);
            }
        }
        
        public static string Numberoff {
            get {
                return ResourceManager.GetString("Numberoff", resourceCulture);
            }
        }
        
        public static string Obtaining {
            get {
                return ResourceManager.GetString("Obtaining", resourceCulture);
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
        
        public static string Organizat {
            get {
                return ResourceManager.GetString("Organizat", resourceCulture);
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
        
        public static string OtherStud {
            get {
                return ResourceManager.GetString("OtherStud", resourceCulture);
            }
        }
        
        public static string Outpatien {
            get {
                return ResourceManager.GetString("Outpatien", resourceCulture);
            }
        }
        
        public static string PanSync {
            get {
                return ResourceManager.GetString("PanSync", resourceCulture);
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
        
        public static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        public static string Penicilli {
            get {
                return ResourceManager.GetString("Penicilli", resourceCulture);
            }
        }
        
        public static string Performin {
            get {
                return ResourceManager.GetString("Performin", resourceCulture);
            }
        }
        
        public static string Phenytoin {
            get {
                return ResourceManager.GetString("Phenytoin", resourceCulture);
            }
        }
        
        public static string PhoneBusy {
            get {
                return ResourceManager.GetString("PhoneBusy", resourceCulture);
            }
        }
        
        public static string PINcanbee {
            get {
                return ResourceManager.GetString("PINcanbee", resourceCulture);
            }
        }
        
        public static string PlacerOrd {
            get {
                return ResourceManager.GetString("PlacerOrd", resourceCulture);
            }
        }
        
        public static string Pleaseche {
            get {
                return ResourceManager.GetString("Pleaseche", resourceCulture);
            }
        }
        
        public static string Pleasecon {
            get {
                return ResourceManager.GetString("Pleasecon", resourceCulture);
            }
        }
        
        public static string Pleaseent {
            get {
                return ResourceManager.GetString("Pleaseent", resourceCulture);
            }
        }
        
        public static string Pleaseent2 {
            get {
                return ResourceManager.GetString("Pleaseent2", resourceCulture);
            }
        }
        
        public static string Pleasefil {
            get {
                return ResourceManager.GetString("Pleasefil", resourceCulture);
            }
        }
        
        public static string Pleasenot {
            get {
                return ResourceManager.GetString("Pleasenot", resourceCulture);
            }
        }
        
        public static string pleasenot2 {
            get {
                return ResourceManager.GetString("pleasenot2", resourceCulture);
            }
        }
        
        public static string Pleaserev {
            get {
                return ResourceManager.GetString("Pleaserev", resourceCulture);
            }
        }
        
        public static string Pleasesel {
            get {
                return ResourceManager.GetString("Pleasesel", resourceCulture);
            }
        }
        
        public static string Pleasesel2 {
            get {
                return ResourceManager.GetString("Pleasesel2", resourceCulture);
            }
        }
        
        public static string Pleasesel3 {
            get {
                return ResourceManager.GetString("Pleasesel3", resourceCulture);
            }
        }
        
        public static string Pleasesel4 {
            get {
                return ResourceManager.GetString("Pleasesel4", resourceCulture);
            }
        }
        
        public static string Pleasesel5 {
            get {
                return ResourceManager.GetString("Pleasesel5", resourceCulture);
            }
        }
        
        public static string Pleasesel6 {
            get {
                return ResourceManager.GetString("Pleasesel6", resourceCulture);
            }
        }
        
        public static string Pleasesel7 {
            get {
                return ResourceManager.GetString("Pleasesel7", resourceCulture);
            }
        }
        
        public static string Pleasesel8 {
            get {
                return ResourceManager.GetString("Pleasesel8", resourceCulture);
            }
        }
        
        public static string Pleaseset {
            get {
                return ResourceManager.GetString("Pleaseset", resourceCulture);
            }
        }
        
        public static string Pleaseset2 {
            get {
                return ResourceManager.GetString("Pleaseset2", resourceCulture);
            }
        }
        
        public static string Pleasesig {
            get {
                return ResourceManager.GetString("Pleasesig", resourceCulture);
            }
        }
        
        public static string Pleaseval {
            get {
                return ResourceManager.GetString("Pleaseval", resourceCulture);
            }
        }
        
        public static string Pleasewai {
            get {
                return ResourceManager.GetString("Pleasewai", resourceCulture);
            }
        }
        
        public static string Possibili {
            get {
                return ResourceManager.GetString("Possibili", resourceCulture);
            }
        }
        
        public static string PowerRefe {
            get {
                return ResourceManager.GetString("PowerRefe", resourceCulture);
            }
        }
        
        public static string Practitio {
            get {
                return ResourceManager.GetString("Practitio", resourceCulture);
            }
        }
        
        public static string Preceding {
            get {
                return ResourceManager.GetString("Preceding", resourceCulture);
            }
        }
        
        public static string Preferred {
            get {
                return ResourceManager.GetString("Preferred", resourceCulture);
            }
        }
        
        public static string Preferred2 {
            get {
                return ResourceManager.GetString("Preferred2", resourceCulture);
            }
        }
        
        public static string Prelimina {
            get {
                return ResourceManager.GetString("Prelimina", resourceCulture);
            }
        }
        
        public static string Preregist {
            get {
                return ResourceManager.GetString("Preregist", resourceCulture);
            }
        }
        
        public static string Prescript {
            get {
                return ResourceManager.GetString("Prescript", resourceCulture);
            }
        }
        
        public static string Pressure {
            get {
                return ResourceManager.GetString("Pressure", resourceCulture);
            }
        }
        
        public static string Primarypa {
            get {
                return ResourceManager.GetString("Primarypa", resourceCulture);
            }
        }
        
        public static string PrimaryRe {
            get {
                return ResourceManager.GetString("PrimaryRe", resourceCulture);
            }
        }
        
        public static string PrintLett {
            get {
                return ResourceManager.GetString("PrintLett", resourceCulture);
            }
        }
        
        public static string PrivateIn {
            get {
                return ResourceManager.GetString("PrivateIn", resourceCulture);
            }
        }
        
        public static string Procedure {
            get {
                return ResourceManager.GetString("Procedure", resourceCulture);
            }
        }
        
        public static string Procedure2 {
            get {
                return ResourceManager.GetString("Procedure2", resourceCulture);
            }
        }
        
        public static string Procedure3 {
            get {
                return ResourceManager.GetString("Procedure3", resourceCulture);
            }
        }
        
        public static string Prof {
            get {
                return ResourceManager.GetString("Prof", resourceCulture);
            }
        }
        
        public static string Protocoll {
            get {
                return ResourceManager.GetString("Protocoll", resourceCulture);
            }
        }
        
        public static string Protocoll2 {
            get {
                return ResourceManager.GetString("Protocoll2", resourceCulture);
            }
        }
        
        public static string Protocoll3 {
            get {
                return ResourceManager.GetString("Protocoll3", resourceCulture);
            }
        }
        
        public static string Protocoll4 {
            get {
                return ResourceManager.GetString("Protocoll4", resourceCulture);
            }
        }
        
        public static string Protocoll5 {
            get {
                return ResourceManager.GetString("Protocoll5", resourceCulture);
            }
        }
        
        public static string Protocoll6 {
            get {
                return ResourceManager.GetString("Protocoll6", resourceCulture);
            }
        }
        
        public static string Protocoll7 {
            get {
                return ResourceManager.GetString("Protocoll7", resourceCulture);
            }
        }
        
        public static string Provider {
            get {
                return ResourceManager.GetString("Provider", resourceCulture);
            }
        }
        
        public static string ProviderA {
            get {
                return ResourceManager.GetString("ProviderA", resourceCulture);
            }
        }
        
        public static string Province {
            get {
                return ResourceManager.GetString("Province", resourceCulture);
            }
        }
        
        public static string PublicHea {
            get {
                return ResourceManager.GetString("PublicHea", resourceCulture);
            }
        }
        
        public static string QRDateFil {
            get {
                return ResourceManager.GetString("QRDateFil", resourceCulture);
            }
        }
    }
}
