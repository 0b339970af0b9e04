namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {
        
        public static string PeerRevie20 {
            get {
                return ResourceManager.GetString("PeerRevie20", resourceCulture);
            }
        }
        
        public static string PeerRevie21 {
            get {
                return ResourceManager.GetString("PeerRevie21", resourceCulture);
            }
        }
        
        public static string PeerRevie3 {
            get {
                return ResourceManager.GetString("PeerRevie3", resourceCulture);
            }
        }
        
        public static string PeerRevie4 {
            get {
                return ResourceManager.GetString("PeerRevie4", resourceCulture);
            }
        }
        
        public static string PeerRevie5 {
            get {
                return ResourceManager.GetString("PeerRevie5", resourceCulture);
            }
        }
        
        public static string PeerRevie6 {
            get {
                return ResourceManager.GetString("PeerRevie6", resourceCulture);
            }
        }
        
        public static string PeerRevie7 {
            get {
                return ResourceManager.GetString("PeerRevie7", resourceCulture);
            }
        }
        
        public static string PeerRevie8 {
            get {
                return ResourceManager.GetString("PeerRevie8", resourceCulture);
            }
        }
        
        public static string PeerRevie9 {
            get {
                return ResourceManager.GetString("PeerRevie9", resourceCulture);
            }
        }
        
        public static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        public static string PendingEl {
            get {
                return ResourceManager.GetString("PendingEl", resourceCulture);
            }
        }
        
        public static string Penicilli {
            get {
                return ResourceManager.GetString("Penicilli", resourceCulture);
            }
        }
        
        public static string Percentag {
            get {
                return ResourceManager.GetString("Percentag", resourceCulture);
            }
        }
        
        public static string Performin {
            get {
                return ResourceManager.GetString("Performin", resourceCulture);
            }
        }
        
        public static string Permanent {
            get {
                return ResourceManager.GetString("Permanent", resourceCulture);
            }
        }
        
        public static string Permanent2 {
            get {
                return ResourceManager.GetString("Permanent2", resourceCulture);
            }
        }
        
        public static string Permitted {
            get {
                return ResourceManager.GetString("Permitted", resourceCulture);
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
        
        public static string PIM {
            get {
                return ResourceManager.GetString("PIM", resourceCulture);
            }
        }
        
        public static string PINcanbee {
            get {
                return ResourceManager.GetString("PINcanbee", resourceCulture);
            }
        }
        
        public static string Placehold {
            get {
                return ResourceManager.GetString("Placehold", resourceCulture);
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
        
        public static string Pleasecho {
            get {
                return ResourceManager.GetString("Pleasecho", resourceCulture);
            }
        }
        
        public static string Pleasecon {
            get {
                return ResourceManager.GetString("Pleasecon", resourceCulture);
            }
        }
        
        public static string Pleasecon2 {
            get {
                return ResourceManager.GetString("Pleasecon2", resourceCulture);
            }
        }
        
        public static string Pleasecon3 {
            get {
                return ResourceManager.GetString("Pleasecon3", resourceCulture);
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
        
        public static string Pleasesel10 {
            get {
                return ResourceManager.GetString("Pleasesel10", resourceCulture);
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
        
        public static string Pleasesel9 {
            get {
                return ResourceManager.GetString("Pleasesel9", resourceCulture);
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
        
        public static string Polygonse {
            get {
                return ResourceManager.GetString("Polygonse", resourceCulture);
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
        
        public static string PrimaryRe2 {
            get {
                return ResourceManager.GetString("PrimaryRe2", resourceCulture);
            }
        }
        
        public static string PrimaryRe3 {
            get {
                return ResourceManager.GetString("PrimaryRe3", resourceCulture);
            }
        }
        
        public static string PrimarySt {
            get {
                return ResourceManager.GetString("PrimarySt", resourceCulture);
            }
        }
        
        public static string PrintLett {
            get {
                return ResourceManager.GetString("PrintLett", resourceCulture);
            }
        }
        
        public static string PriorityS {
            get {
                return ResourceManager.GetString("PriorityS", resourceCulture);
            }
        }
        
        public static string PriorOrde {
            get {
                return ResourceManager.GetString("PriorOrde", resourceCulture);
            }
        }
        
        public static string Priororde2 {
            get {
                return ResourceManager.GetString("Priororde2", resourceCulture);
            }
        }
        
        public static string Priors {
            get {
                return ResourceManager.GetString("Priors", resourceCulture);
            }
        }
        
        public static string PriorsVis {
            get {
                return ResourceManager.GetString("PriorsVis", resourceCulture);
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
        
        public static string Professio {
            get {
                return ResourceManager.GetString("Professio", resourceCulture);
            }
        }
        
        public static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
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
        
        public static string QualityCo {
            get {
                return ResourceManager.GetString("QualityCo", resourceCulture);
            }
        }
        
        public static string QualityCo2 {
            get {
                return ResourceManager.GetString("QualityCo2", resourceCulture);
            }
        }
        
        public static string Qualityof {
            get {
                return ResourceManager.GetString("Qualityof", resourceCulture);
            }
        }
        
        public static string Quarantin {
            get {
                return ResourceManager.GetString("Quarantin", resourceCulture);
            }
        }
        
        public static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        public static string QueryMWL {
            get {
                return ResourceManager.GetString("QueryMWL", resourceCulture);
            }
        }
        
        public static string QueryRetr {
            get {
                return ResourceManager.GetString("QueryRetr", resourceCulture);
            }
        }
        
        public static string QueryRetr4 {
            get {
                return ResourceManager.GetString("QueryRetr4", resourceCulture);
            }
        }
        
        public static string Queued {
            get {
                return ResourceManager.GetString("Queued", resourceCulture);
            }
        }
        
        public static string QuickAdd {
            get {
                return ResourceManager.GetString("QuickAdd", resourceCulture);
            }
        }
        
        public static string RadialRef {
            get {
                return ResourceManager.GetString("RadialRef", resourceCulture);
            }
        }
        
        public static string Radiation {
            get {
                return ResourceManager.GetString("Radiation", resourceCulture);
            }
        }
        
        public static string Radiograp {
            get {
                return ResourceManager.GetString("Radiograp", resourceCulture);
            }
        }
        
        public static string Radiologi {
            get {
                return ResourceManager.GetString("Radiologi", resourceCulture);
            }
        }
        
        public static string Randomise {
            get {
                return ResourceManager.GetString("Randomise", resourceCulture);
            }
        }
        
        public static string Rapid {
            get {
                return ResourceManager.GetString("Rapid", resourceCulture);
            }
        }
        
        public static string RawDICOMT {
            get {
                return ResourceManager.GetString("RawDICOMT", resourceCulture);
            }
        }
        
        public static string ReadData {
            get {
                return ResourceManager.GetString("ReadData", resourceCulture);
            }
        }
        
        public static string ReadyForS {
            get {
                return ResourceManager.GetString("ReadyForS", resourceCulture);
            }
        }
        
        public static string ReadyforS2 {
            get {
                return ResourceManager.GetString("ReadyforS2", resourceCulture);
            }
        }
        
        public static string RealTimeP {
            get {
                return ResourceManager.GetString("RealTimeP", resourceCulture);
            }
        }
        
        public static string Reasonfor {
            get {
                return ResourceManager.GetString("Reasonfor", resourceCulture);
            }
        }
        
        public static string Reasonsfo {
            get {
                return ResourceManager.GetString("Reasonsfo", resourceCulture);
            }
        }
        
        public static string ReasonsFo2 {
            get {
                return ResourceManager.GetString("ReasonsFo2", resourceCulture);
            }
        }
        
        public static string ReceivedD {
            get {
                return ResourceManager.GetString("ReceivedD", resourceCulture);
            }
        }
        
        public static string Recentlyc {
            get {
                return ResourceManager.GetString("Recentlyc", resourceCulture);
            }
        }
        
        public static string RecentlyO {
            get {
                return ResourceManager.GetString("RecentlyO", resourceCulture);
            }
        }
        
        public static string RecentlyV {
            get {
                return ResourceManager.GetString("RecentlyV", resourceCulture);
            }
        }
        
        public static string RecorderU {
            get {
                return ResourceManager.GetString("RecorderU", resourceCulture);
            }
        }
        
        public static string Records {
            get {
                return ResourceManager.GetString("Records", resourceCulture);
            }
        }
        
        public static string ReferPati {
            get {
                return ResourceManager.GetString("ReferPati", resourceCulture);
            }
        }
        
        public static string Referral {
            get {
                return ResourceManager.GetString("Referral", resourceCulture);
            }
        }
        
        public static string ReferralS {
            get {
                return ResourceManager.GetString("ReferralS", resourceCulture);
            }
        }
        
        public static string ReferralS2 {
            get {
                return ResourceManager.GetString("ReferralS2", resourceCulture);
            }
        }
        
        public static string ReferralS3 {
            get {
                return ResourceManager.GetString("ReferralS3", resourceCulture);
            }
        }
        
        public static string Referrer {
            get {
                return ResourceManager.GetString("Referrer", resourceCulture);
            }
        }
        
        public static string ReferrerN {
            get {
                return ResourceManager.GetString("ReferrerN", resourceCulture);
            }
        }
        
        public static string ReferrerO {
            get {
                return ResourceManager.GetString("ReferrerO", resourceCulture);
            }
        }
        
        public static string ReferrerP {
            get {
                return ResourceManager.GetString("ReferrerP", resourceCulture);
            }
        }
        
        public static string Referring {
            get {
                return ResourceManager.GetString("Referring", resourceCulture);
            }
        }
        
        public static string Referring2 {
            get {
                return ResourceManager.GetString("Referring2", resourceCulture);
            }
        }
        
        public static string RegExMacr {
            get {
                return ResourceManager.GetString("RegExMacr", resourceCulture);
            }
        }
        
        public static string RegionGro {
            get {
                return ResourceManager.GetString("RegionGro", resourceCulture);
            }
        }
        
        public static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        
        public static string Registrat {
            get {
                return ResourceManager.GetString("Registrat", resourceCulture);
            }
        }
        
        public static string Registrat2 {
            get {
                return ResourceManager.GetString("Registrat2", resourceCulture);
            }
        }
        
        public static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        public static string Rejectedu {
            get {
                return ResourceManager.GetString("Rejectedu", resourceCulture);
            }
        }
        
        public static string Rejection {
            get {
                return ResourceManager.GetString("Rejection", resourceCulture);
            }
        }
        
        public static string Rejection2 {
            get {
                return ResourceManager.GetString("Rejection2", resourceCulture);
            }
        }
        
        public static string Rejection3 {
            get {
                return ResourceManager.GetString("Rejection3", resourceCulture);
            }
        }
        
        public static string Rejection4 {
            get {
                return ResourceManager.GetString("Rejection4", resourceCulture);
            }
        }
        
        public static string Rejection5 {
            get {
                return ResourceManager.GetString("Rejection5", resourceCulture);
            }
        }
        
        public static string Relations {
            get {
                return ResourceManager.GetString("Relations", resourceCulture);
            }
        }
        
        public static string Released {
            get {
                return ResourceManager.GetString("Released", resourceCulture);
            }
        }
        
        public static string Releasedt {
            get {
                return ResourceManager.GetString("Releasedt", resourceCulture);
            }
        }
        
        public static string Releaseno {
            get {
                return ResourceManager.GetString("Releaseno", resourceCulture);
            }
        }
        
        public static string ReleaseRe {
            get {
                return ResourceManager.GetString("ReleaseRe", resourceCulture);
            }
        }
        
        public static string RelevantC {
            get {
                return ResourceManager.GetString("RelevantC", resourceCulture);
            }
        }
        
        public static string RemoveAll {
            get {
                return ResourceManager.GetString("RemoveAll", resourceCulture);
            }
        }
        
        public static string RemoveUse {
            get {
                return ResourceManager.GetString("RemoveUse", resourceCulture);
            }
        }
        
        public static string ReopenSel {
            get {
                return ResourceManager.GetString("ReopenSel", resourceCulture);
            }
        }
        
        public static string ReportDef {
            get {
                return ResourceManager.GetString("ReportDef", resourceCulture);
            }
        }
        
        public static string ReportedW {
            get {
                return ResourceManager.GetString("ReportedW", resourceCulture);
            }
        }
        
        public static string ReporterA {
            get {
                return ResourceManager.GetString("ReporterA", resourceCulture);
            }
        }
        
        public static string ReporterA2 {
            get {
                return ResourceManager.GetString("ReporterA2", resourceCulture);
            }
        }
        
        public static string ReporterA3 {
            get {
                return ResourceManager.GetString("ReporterA3", resourceCulture);
            }
        }
        
        public static string ReporterA4 {
            get {
                return ResourceManager.GetString("ReporterA4", resourceCulture);
            }
        }
        
        public static string Reporting {
            get {
                return ResourceManager.GetString("Reporting", resourceCulture);
            }
        }
        
        public static string Reporting2 {
            get {
                return ResourceManager.GetString("Reporting2", resourceCulture);
            }
        }
        
        public static string Reporting3 {
            get {
                return ResourceManager.GetString("Reporting3", resourceCulture);
            }
        }
        
        public static string Reporting4 {
            get {
                return ResourceManager.GetString("Reporting4", resourceCulture);
            }
        }
        
        public static string Reporting5 {
            get {
                return ResourceManager.GetString("Reporting5", resourceCulture);
            }
        }
        
        public static string Reporting6 {
            get {
                return ResourceManager.GetString("Reporting6", resourceCulture);
            }
        }
        
        public static string Reporting7 {
            get {
                return ResourceManager.GetString("Reporting7", resourceCulture);
            }
        }
        
        public static string ReportNot {
            get {
                return ResourceManager.GetString("ReportNot", resourceCulture);
            }
        }
        
        public static string ReportPer {
            get {
                return ResourceManager.GetString("ReportPer", resourceCulture);
            }
        }
        
        public static string ReportRel {
            get {
                return ResourceManager.GetString("ReportRel", resourceCulture);
            }
        }
        
        public static string ReportSig {
            get {
                return ResourceManager.GetString("ReportSig", resourceCulture);
            }
        }
        
        public static string ReportSig2 {
            get {
                return ResourceManager.GetString("ReportSig2", resourceCulture);
            }
        }
        
        public static string Reportsta {
            get {
                return ResourceManager.GetString("Reportsta", resourceCulture);
            }
        }
        
        public static string ReportTyp {
            get {
                return ResourceManager.GetString("ReportTyp", resourceCulture);
            }
        }
        
        public static string Requested {
            get {
                return ResourceManager.GetString("Requested", resourceCulture);
            }
        }
        
        public static string Requested2 {
            get {
                return ResourceManager.GetString("Requested2", resourceCulture);
            }
        }
        
        public static string Requested3 {
            get {
                return ResourceManager.GetString("Requested3", resourceCulture);
            }
        }
        
        public static string Requestfa {
            get {
                return ResourceManager.GetString("Requestfa", resourceCulture);
            }
        }
        
        public static string Requestin {
            get {
                return ResourceManager.GetString("Requestin", resourceCulture);
            }
        }
        
        public static string Requestin2 {
            get {
                return ResourceManager.GetString("Requestin2", resourceCulture);
            }
        }
        
        public static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        public static string Requiredd {
            get {
                return ResourceManager.GetString("Requiredd", resourceCulture);
            }
        }
        
        public static string Requiredf {
            get {
                return ResourceManager.GetString("Requiredf", resourceCulture);
            }
        }
        
        public static string Requires {
            get {
                return ResourceManager.GetString("Requires", resourceCulture);
            }
        }
        
        public static string ResetAuth {
            get {
                return ResourceManager.GetString("ResetAuth", resourceCulture);
            }
        }
        
        public static string Resetcolu {
            get {
                return ResourceManager.GetString("Resetcolu", resourceCulture);
            }
        }
        
        public static string ResetPass {
            get {
                return ResourceManager.GetString("ResetPass", resourceCulture);
            }
        }
        
        public static string ResetTTR {
            get {
                return ResourceManager.GetString("ResetTTR", resourceCulture);
            }
        }
        
        public static string ResetYour {
            get {
                return ResourceManager.GetString("ResetYour", resourceCulture);
            }
        }
        
        public static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }
        
        public static string ResourceF {
            get {
                return ResourceManager.GetString("ResourceF", resourceCulture);
            }
        }
        
        public static string Restorecl {
            get {
                return ResourceManager.GetString("Restorecl", resourceCulture);
            }
        }
        
        public static string Restricti {
            get {
                return ResourceManager.GetString("Restricti", resourceCulture);
            }
        }
        
        public static string Restricti2 {
            get {
                return ResourceManager.GetString("Restricti2", resourceCulture);
            }
        }
        
        public static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }
        
        public static string Retention {
            get {
                return ResourceManager.GetString("Retention", resourceCulture);
            }
        }
        
        public static string RetrieveS {
            get {
                return ResourceManager.GetString("RetrieveS", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string Returntoc {
            get {
                return ResourceManager.GetString("Returntoc", resourceCulture);
            }
        }
        
        public static string ReturntoL {
            get {
                return ResourceManager.GetString("ReturntoL", resourceCulture);
            }
        }
        
        public static string ReverseIm {
            get {
                return ResourceManager.GetString("ReverseIm", resourceCulture);
            }
        }
        
        public static string Revert {
            get {
                return ResourceManager.GetString("Revert", resourceCulture);
            }
        }
        
        public static string Revertcus {
            get {
                return ResourceManager.GetString("Revertcus", resourceCulture);
            }
        }
        
        public static string Reverteds {
            get {
                return ResourceManager.GetString("Reverteds", resourceCulture);
            }
        }
        
        public static string ReviewedB {
            get {
                return ResourceManager.GetString("ReviewedB", resourceCulture);
            }
        }
        
        public static string ReviewerA {
            get {
                return ResourceManager.GetString("ReviewerA", resourceCulture);
            }
        }
        
        public static string ReviewOut {
            get {
                return ResourceManager.GetString("ReviewOut", resourceCulture);
            }
        }
        
        public static string ReviewReq {
            get {
                return ResourceManager.GetString("ReviewReq", resourceCulture);
            }
        }
        
        public static string Rituximab {
            get {
                return ResourceManager.GetString("Rituximab", resourceCulture);
            }
        }
        
        public static string Room {
            get {
                return ResourceManager.GetString("Room", resourceCulture);
            }
        }
        
        public static string RoomAddit {
            get {
                return ResourceManager.GetString("RoomAddit", resourceCulture);
            }
        }
        
        public static string Root {
            get {
                return ResourceManager.GetString("Root", resourceCulture);
            }
        }
        
        public static string Ruleactso {
            get {
                return ResourceManager.GetString("Ruleactso", resourceCulture);
            }
        }
        
        public static string RuleName {
            get {
                return ResourceManager.GetString("RuleName", resourceCulture);
            }
        }
        
        public static string SafetySig {
            get {
                return ResourceManager.GetString("SafetySig", resourceCulture);
            }
        }
        
        public static string Saline {
            get {
                return ResourceManager.GetString("Saline", resourceCulture);
            }
        }
        
        public static string SaveAppoi {
            get {
                return ResourceManager.GetString("SaveAppoi", resourceCulture);
            }
        }
        
        public static string SaveAppoi2 {
            get {
                return ResourceManager.GetString("SaveAppoi2", resourceCulture);
            }
        }
        
        public static string Savechang {
            get {
                return ResourceManager.GetString("Savechang", resourceCulture);
            }
        }
        
        public static string SaveChang2 {
            get {
                return ResourceManager.GetString("SaveChang2", resourceCulture);
            }
        }
        
        public static string SaveCurre {
            get {
                return ResourceManager.GetString("SaveCurre", resourceCulture);
            }
        }
        
        public static string SaveDraft {
            get {
                return ResourceManager.GetString("SaveDraft", resourceCulture);
            }
        }
        
        public static string SaveMacro {
            get {
                return ResourceManager.GetString("SaveMacro", resourceCulture);
            }
        }
        
        public static string SavePatie {
            get {
                return ResourceManager.GetString("SavePatie", resourceCulture);
            }
        }
        
        public static string Savinginp {
            get {
                return ResourceManager.GetString("Savinginp", resourceCulture);
            }
        }
        
        public static string Scan {
            get {
                return ResourceManager.GetString("Scan", resourceCulture);
            }
        }
        
        public static string Scancompl {
            get {
                return ResourceManager.GetString("Scancompl", resourceCulture);
            }
        }
        
        public static string ScanCompl2 {
            get {
                return ResourceManager.GetString("ScanCompl2", resourceCulture);
            }
        }
        
        public static string Scanfinis {
            get {
                return ResourceManager.GetString("Scanfinis", resourceCulture);
            }
        }
        
        public static string ScanLocat {
            get {
                return ResourceManager.GetString("ScanLocat", resourceCulture);
            }
        }
        
        public static string Scanner {
            get {
                return ResourceManager.GetString("Scanner", resourceCulture);
            }
        }
        
        public static string ScannerAd {
            get {
                return ResourceManager.GetString("ScannerAd", resourceCulture);
            }
        }
        
        public static string Scannerca {
            get {
                return ResourceManager.GetString("Scannerca", resourceCulture);
            }
        }
        
        public static string Scanningh {
            get {
                return ResourceManager.GetString("Scanningh", resourceCulture);
            }
        }
        
        public static string ScanNotCo {
            get {
                return ResourceManager.GetString("ScanNotCo", resourceCulture);
            }
        }
        
        public static string ScanNotSt {
            get {
                return ResourceManager.GetString("ScanNotSt", resourceCulture);
            }
        }
        
        public static string Scanstart {
            get {
                return ResourceManager.GetString("Scanstart", resourceCulture);
            }
        }
        
        public static string ScanTime {
            get {
                return ResourceManager.GetString("ScanTime", resourceCulture);
            }
        }
        
        public static string Scheduled {
            get {
                return ResourceManager.GetString("Scheduled", resourceCulture);
            }
        }
        
        public static string Scheduled2 {
            get {
                return ResourceManager.GetString("Scheduled2", resourceCulture);
            }
        }
        
        public static string Scheduled3 {
            get {
                return ResourceManager.GetString("Scheduled3", resourceCulture);
            }
        }
        
        public static string Scheduled4 {
            get {
                return ResourceManager.GetString("Scheduled4", resourceCulture);
            }
        }
        
        public static string Schedulin {
            get {
                return ResourceManager.GetString("Schedulin", resourceCulture);
            }
        }
        
        public static string Searchbyn {
            get {
                return ResourceManager.GetString("Searchbyn", resourceCulture);
            }
        }
        
        public static string SearchByP {
            get {
                return ResourceManager.GetString("SearchByP", resourceCulture);
            }
        }
        
        public static string SearchNam {
            get {
                return ResourceManager.GetString("SearchNam", resourceCulture);
            }
        }
        
        public static string SearchRan {
            get {
                return ResourceManager.GetString("SearchRan", resourceCulture);
            }
        }
        
        public static string SearchRef {
            get {
                return ResourceManager.GetString("SearchRef", resourceCulture);
            }
        }
        
        public static string SearchRef2 {
            get {
                return ResourceManager.GetString("SearchRef2", resourceCulture);
            }
        }
        
        public static string SecondOpi {
            get {
                return ResourceManager.GetString("SecondOpi", resourceCulture);
            }
        }
        
        public static string SecondOpi2 {
            get {
                return ResourceManager.GetString("SecondOpi2", resourceCulture);
            }
        }
        
        public static string SecondOpi3 {
            get {
                return ResourceManager.GetString("SecondOpi3", resourceCulture);
            }
        }
        
        public static string SecondOpi4 {
            get {
                return ResourceManager.GetString("SecondOpi4", resourceCulture);
            }
        }
        
        public static string SecondOpi5 {
            get {
                return ResourceManager.GetString("SecondOpi5", resourceCulture);
            }
        }
        
        public static string SecondOpi6 {
            get {
                return ResourceManager.GetString("SecondOpi6", resourceCulture);
            }
        }
        
        public static string SecondRev {
            get {
                return ResourceManager.GetString("SecondRev", resourceCulture);
            }
        }
        
        public static string SecondRev2 {
            get {
                return ResourceManager.GetString("SecondRev2", resourceCulture);
            }
        }
        
        public static string Secret {
            get {
                return ResourceManager.GetString("Secret", resourceCulture);
            }
        }
        
        public static string Secure {
            get {
                return ResourceManager.GetString("Secure", resourceCulture);
            }
        }
        
        public static string Segmentat {
            get {
                return ResourceManager.GetString("Segmentat", resourceCulture);
            }
        }
        
        public static string Segmentse {
            get {
                return ResourceManager.GetString("Segmentse", resourceCulture);
            }
        }
        
        public static string Selectado {
            get {
                return ResourceManager.GetString("Selectado", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string Selectapp {
            get {
                return ResourceManager.GetString("Selectapp", resourceCulture);
            }
        }
        
        public static string Selectapp2 {
            get {
                return ResourceManager.GetString("Selectapp2", resourceCulture);
            }
        }
        
        public static string Selectapr {
            get {
                return ResourceManager.GetString("Selectapr", resourceCulture);
            }
        }
        
        public static string Selectcon {
            get {
                return ResourceManager.GetString("Selectcon", resourceCulture);
            }
        }
        
        public static string SelectDoc {
            get {
                return ResourceManager.GetString("SelectDoc", resourceCulture);
            }
        }
        
        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        public static string Selectedp {
            get {
                return ResourceManager.GetString("Selectedp", resourceCulture);
            }
        }
        
        public static string Selectedp2 {
            get {
                return ResourceManager.GetString("Selectedp2", resourceCulture);
            }
        }
        
        public static string selecteds {
            get {
                return ResourceManager.GetString("selecteds", resourceCulture);
            }
        }
    }
}
