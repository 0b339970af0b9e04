namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {
        
        public static string STR002100 {
            get {
                return ResourceManager.GetString("STR002100", resourceCulture);
            }
        }
        
        public static string STR002101 {
            get {
                return ResourceManager.GetString("STR002101", resourceCulture);
            }
        }
        
        public static string STR002106 {
            get {
                return ResourceManager.GetString("STR002106", resourceCulture);
            }
        }
        
        public static string STR002107 {
            get {
                return ResourceManager.GetString("STR002107", resourceCulture);
            }
        }
        
        public static string STR002108 {
            get {
                return ResourceManager.GetString("STR002108", resourceCulture);
            }
        }
        
        public static string STR002111 {
            get {
                return ResourceManager.GetString("STR002111", resourceCulture);
            }
        }
        
        public static string STR002112 {
            get {
                return ResourceManager.GetString("STR002112", resourceCulture);
            }
        }
        
        public static string STR002113 {
            get {
                return ResourceManager.GetString("STR002113", resourceCulture);
            }
        }
        
        public static string STR002114 {
            get {
                return ResourceManager.GetString("STR002114", resourceCulture);
            }
        }
        
        public static string STR002115 {
            get {
                return ResourceManager.GetString("STR002115", resourceCulture);
            }
        }
        
        public static string STR002116 {
            get {
                return ResourceManager.GetString("STR002116", resourceCulture);
            }
        }
        
        public static string STR002117 {
            get {
                return ResourceManager.GetString("STR002117", resourceCulture);
            }
        }
        
        public static string STR002118 {
            get {
                return ResourceManager.GetString("STR002118", resourceCulture);
            }
        }
        
        public static string STR002119 {
            get {
                return ResourceManager.GetString("STR002119", resourceCulture);
            }
        }
        
        public static string STR002120 {
            get {
                return ResourceManager.GetString("STR002120", resourceCulture);
            }
        }
        
        public static string STR002122 {
            get {
                return ResourceManager.GetString("STR002122", resourceCulture);
            }
        }
        
        public static string STR002123 {
            get {
                return ResourceManager.GetString("STR002123", resourceCulture);
            }
        }
        
        public static string STR002128 {
            get {
                return ResourceManager.GetString("STR002128", resourceCulture);
            }
        }
        
        public static string STR002130 {
            get {
                return ResourceManager.GetString("STR002130", resourceCulture);
            }
        }
        
        public static string STR002134 {
            get {
                return ResourceManager.GetString("STR002134", resourceCulture);
            }
        }
        
        public static string STR002137 {
            get {
                return ResourceManager.GetString("STR002137", resourceCulture);
            }
        }
        
        public static string STR002138 {
            get {
                return ResourceManager.GetString("STR002138", resourceCulture);
            }
        }
        
        public static string STR002139 {
            get {
                return ResourceManager.GetString("STR002139", resourceCulture);
            }
        }
        
        public static string STR002140 {
            get {
                return ResourceManager.GetString("STR002140", resourceCulture);
            }
        }
        
        public static string STR002141 {
            get {
                return ResourceManager.GetString("STR002141", resourceCulture);
            }
        }
        
        public static string STR002142 {
            get {
                return ResourceManager.GetString("STR002142", resourceCulture);
            }
        }
        
        public static string STR002143 {
            get {
                return ResourceManager.GetString("STR002143", resourceCulture);
            }
        }
        
        public static string STR002144 {
            get {
                return ResourceManager.GetString("STR002144", resourceCulture);
            }
        }
        
        public static string STR002145 {
            get {
                return ResourceManager.GetString("STR002145", resourceCulture);
            }
        }
        
        public static string STR002146 {
            get {
                return ResourceManager.GetString("STR002146", resourceCulture);
            }
        }
        
        public static string STR002147 {
            get {
                return ResourceManager.GetString("STR002147", resourceCulture);
            }
        }
        
        public static string STR002149 {
            get {
                return ResourceManager.GetString("STR002149", resourceCulture);
            }
        }
        
        public static string STR002150 {
            get {
                return ResourceManager.GetString("STR002150", resourceCulture);
            }
        }
        
        public static string STR002171 {
            get {
                return ResourceManager.GetString("STR002171", resourceCulture);
            }
        }
        
        public static string STR002172 {
            get {
                return ResourceManager.GetString("STR002172", resourceCulture);
            }
        }
        
        public static string STR002173 {
            get {
                return ResourceManager.GetString("STR002173", resourceCulture);
            }
        }
        
        public static string STR002174 {
            get {
                return ResourceManager.GetString("STR002174", resourceCulture);
            }
        }
        
        public static string STR002175 {
            get {
                return ResourceManager.GetString("STR002175", resourceCulture);
            }
        }
        
        public static string STR002176 {
            get {
                return ResourceManager.GetString("STR002176", resourceCulture);
            }
        }
        
        public static string STR002177 {
            get {
                return ResourceManager.GetString("STR002177", resourceCulture);
            }
        }
        
        public static string STR002179 {
            get {
                return ResourceManager.GetString("STR002179", resourceCulture);
            }
        }
        
        public static string STR002180 {
            get {
                return ResourceManager.GetString("STR002180", resourceCulture);
            }
        }
        
        public static string STR002181 {
            get {
                return ResourceManager.GetString("STR002181", resourceCulture);
            }
        }
        
        public static string STR002182 {
            get {
                return ResourceManager.GetString("STR002182", resourceCulture);
            }
        }
        
        public static string STR002183 {
            get {
                return ResourceManager.GetString("STR002183", resourceCulture);
            }
        }
        
        public static string STR002184 {
            get {
                return ResourceManager.GetString("STR002184", resourceCulture);
            }
        }
        
        public static string STR002185 {
            get {
                return ResourceManager.GetString("STR002185", resourceCulture);
            }
        }
        
        public static string STR002186 {
            get {
                return ResourceManager.GetString("STR002186", resourceCulture);
            }
        }
        
        public static string STR002188 {
            get {
                return ResourceManager.GetString("STR002188", resourceCulture);
            }
        }
        
        public static string STR002189 {
            get {
                return ResourceManager.GetString("STR002189", resourceCulture);
            }
        }
        
        public static string STR002190 {
            get {
                return ResourceManager.GetString("STR002190", resourceCulture);
            }
        }
        
        public static string STR002192 {
            get {
                return ResourceManager.GetString("STR002192", resourceCulture);
            }
        }
        
        public static string STR002193 {
            get {
                return ResourceManager.GetString("STR002193", resourceCulture);
            }
        }
        
        public static string STR002194 {
            get {
                return ResourceManager.GetString("STR002194", resourceCulture);
            }
        }
        
        public static string STR002195 {
            get {
                return ResourceManager.GetString("STR002195", resourceCulture);
            }
        }
        
        public static string STR002196 {
            get {
                return ResourceManager.GetString("STR002196", resourceCulture);
            }
        }
        
        public static string STR002197 {
            get {
                return ResourceManager.GetString("STR002197", resourceCulture);
            }
        }
        
        public static string STR002198 {
            get {
                return ResourceManager.GetString("STR002198", resourceCulture);
            }
        }
        
        public static string STR002199 {
            get {
                return ResourceManager.GetString("STR002199", resourceCulture);
            }
        }
        
        public static string STR002203 {
            get {
                return ResourceManager.GetString("STR002203", resourceCulture);
            }
        }
        
        public static string STR002204 {
            get {
                return ResourceManager.GetString("STR002204", resourceCulture);
            }
        }
        
        public static string STR002205 {
            get {
                return ResourceManager.GetString("STR002205", resourceCulture);
            }
        }
        
        public static string STR002206 {
            get {
                return ResourceManager.GetString("STR002206", resourceCulture);
            }
        }
        
        public static string STR002207 {
            get {
                return ResourceManager.GetString("STR002207", resourceCulture);
            }
        }
        
        public static string STR002209 {
            get {
                return ResourceManager.GetString("STR002209", resourceCulture);
            }
        }
        
        public static string STR002210 {
            get {
                return ResourceManager.GetString("STR002210", resourceCulture);
            }
        }
        
        public static string STR002212 {
            get {
                return ResourceManager.GetString("STR002212", resourceCulture);
            }
        }
        
        public static string STR002213 {
            get {
                return ResourceManager.GetString("STR002213", resourceCulture);
            }
        }
        
        public static string STR002214 {
            get {
                return ResourceManager.GetString("STR002214", resourceCulture);
            }
        }
        
        public static string STR002218 {
            get {
                return ResourceManager.GetString("STR002218", resourceCulture);
            }
        }
        
        public static string STR002220 {
            get {
                return ResourceManager.GetString("STR002220", resourceCulture);
            }
        }
        
        public static string STR002224 {
            get {
                return ResourceManager.GetString("STR002224", resourceCulture);
            }
        }
        
        public static string STR002225 {
            get {
                return ResourceManager.GetString("STR002225", resourceCulture);
            }
        }
        
        public static string STR002226 {
            get {
                return ResourceManager.GetString("STR002226", resourceCulture);
            }
        }
        
        public static string STR002227 {
            get {
                return ResourceManager.GetString("STR002227", resourceCulture);
            }
        }
        
        public static string STR002228 {
            get {
                return ResourceManager.GetString("STR002228", resourceCulture);
            }
        }
        
        public static string STR002229 {
            get {
                return ResourceManager.GetString("STR002229", resourceCulture);
            }
        }
        
        public static string STR002231 {
            get {
                return ResourceManager.GetString("STR002231", resourceCulture);
            }
        }
        
        public static string STR002232 {
            get {
                return ResourceManager.GetString("STR002232", resourceCulture);
            }
        }
        
        public static string STR002233 {
            get {
                return ResourceManager.GetString("STR002233", resourceCulture);
            }
        }
        
        public static string STR002234 {
            get {
                return ResourceManager.GetString("STR002234", resourceCulture);
            }
        }
        
        public static string STR002235 {
            get {
                return ResourceManager.GetString("STR002235", resourceCulture);
            }
        }
        
        public static string STR002236 {
            get {
                return ResourceManager.GetString("STR002236", resourceCulture);
            }
        }
        
        public static string STR002237 {
            get {
                return ResourceManager.GetString("STR002237", resourceCulture);
            }
        }
        
        public static string STR002238 {
            get {
                return ResourceManager.GetString("STR002238", resourceCulture);
            }
        }
        
        public static string STR002239 {
            get {
                return ResourceManager.GetString("STR002239", resourceCulture);
            }
        }
        
        public static string StudyAIRe {
            get {
                return ResourceManager.GetString("StudyAIRe", resourceCulture);
            }
        }
        
        public static string Studyalre {
            get {
                return ResourceManager.GetString("Studyalre", resourceCulture);
            }
        }
        
        public static string StudyBrow2 {
            get {
                return ResourceManager.GetString("StudyBrow2", resourceCulture);
            }
        }
        
        public static string StudyExpi {
            get {
                return ResourceManager.GetString("StudyExpi", resourceCulture);
            }
        }
        
        public static string StudyFilt {
            get {
                return ResourceManager.GetString("StudyFilt", resourceCulture);
            }
        }
        
        public static string StudyInse {
            get {
                return ResourceManager.GetString("StudyInse", resourceCulture);
            }
        }
        
        public static string Studymerg {
            get {
                return ResourceManager.GetString("Studymerg", resourceCulture);
            }
        }
        
        public static string StudyOUID {
            get {
                return ResourceManager.GetString("StudyOUID", resourceCulture);
            }
        }
        
        public static string Studyperf {
            get {
                return ResourceManager.GetString("Studyperf", resourceCulture);
            }
        }
        
        public static string Studyrece {
            get {
                return ResourceManager.GetString("Studyrece", resourceCulture);
            }
        }
        
        public static string StudyReje {
            get {
                return ResourceManager.GetString("StudyReje", resourceCulture);
            }
        }
        
        public static string StudyRetr {
            get {
                return ResourceManager.GetString("StudyRetr", resourceCulture);
            }
        }
        
        public static string StudyScro {
            get {
                return ResourceManager.GetString("StudyScro", resourceCulture);
            }
        }
        
        public static string StudyTime {
            get {
                return ResourceManager.GetString("StudyTime", resourceCulture);
            }
        }
        
        public static string StudyType {
            get {
                return ResourceManager.GetString("StudyType", resourceCulture);
            }
        }
        
        public static string StudyType2 {
            get {
                return ResourceManager.GetString("StudyType2", resourceCulture);
            }
        }
        
        public static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        public static string Submit {
            get {
                return ResourceManager.GetString("Submit", resourceCulture);
            }
        }
        
        public static string SubmitAnd {
            get {
                return ResourceManager.GetString("SubmitAnd", resourceCulture);
            }
        }
        
        public static string Submittin {
            get {
                return ResourceManager.GetString("Submittin", resourceCulture);
            }
        }
        
        public static string Subscript {
            get {
                return ResourceManager.GetString("Subscript", resourceCulture);
            }
        }
        
        public static string Subscript2 {
            get {
                return ResourceManager.GetString("Subscript2", resourceCulture);
            }
        }
        
        public static string Succeedin {
            get {
                return ResourceManager.GetString("Succeedin", resourceCulture);
            }
        }
        
        public static string successfu {
            get {
                return ResourceManager.GetString("successfu", resourceCulture);
            }
        }
        
        public static string Succinylc {
            get {
                return ResourceManager.GetString("Succinylc", resourceCulture);
            }
        }
        
        public static string Suggested {
            get {
                return ResourceManager.GetString("Suggested", resourceCulture);
            }
        }
        
        public static string Supersede {
            get {
                return ResourceManager.GetString("Supersede", resourceCulture);
            }
        }
        
        public static string Support {
            get {
                return ResourceManager.GetString("Support", resourceCulture);
            }
        }
        
        public static string SupportEm {
            get {
                return ResourceManager.GetString("SupportEm", resourceCulture);
            }
        }
        
        public static string SupportIn {
            get {
                return ResourceManager.GetString("SupportIn", resourceCulture);
            }
        }
        
        public static string SupportPh {
            get {
                return ResourceManager.GetString("SupportPh", resourceCulture);
            }
        }
        
        public static string SwapOverl {
            get {
                return ResourceManager.GetString("SwapOverl", resourceCulture);
            }
        }
        
        public static string SwapSerie {
            get {
                return ResourceManager.GetString("SwapSerie", resourceCulture);
            }
        }
        
        public static string Switching {
            get {
                return ResourceManager.GetString("Switching", resourceCulture);
            }
        }
        
        public static string SyncedToG {
            get {
                return ResourceManager.GetString("SyncedToG", resourceCulture);
            }
        }
        
        public static string SyncStatu {
            get {
                return ResourceManager.GetString("SyncStatu", resourceCulture);
            }
        }
        
        public static string SynctoGri {
            get {
                return ResourceManager.GetString("SynctoGri", resourceCulture);
            }
        }
        
        public static string Tablets {
            get {
                return ResourceManager.GetString("Tablets", resourceCulture);
            }
        }
        
        public static string Tablevalu {
            get {
                return ResourceManager.GetString("Tablevalu", resourceCulture);
            }
        }
        
        public static string Tags {
            get {
                return ResourceManager.GetString("Tags", resourceCulture);
            }
        }
        
        public static string Targetand {
            get {
                return ResourceManager.GetString("Targetand", resourceCulture);
            }
        }
        
        public static string TAT {
            get {
                return ResourceManager.GetString("TAT", resourceCulture);
            }
        }
        
        public static string Technical {
            get {
                return ResourceManager.GetString("Technical", resourceCulture);
            }
        }
        
        public static string Telephone {
            get {
                return ResourceManager.GetString("Telephone", resourceCulture);
            }
        }
        
        public static string Teleradio {
            get {
                return ResourceManager.GetString("Teleradio", resourceCulture);
            }
        }
        
        public static string Teleradio2 {
            get {
                return ResourceManager.GetString("Teleradio2", resourceCulture);
            }
        }
        
        public static string Teleradio3 {
            get {
                return ResourceManager.GetString("Teleradio3", resourceCulture);
            }
        }
        
        public static string Teleradio4 {
            get {
                return ResourceManager.GetString("Teleradio4", resourceCulture);
            }
        }
        
        public static string TemplateI {
            get {
                return ResourceManager.GetString("TemplateI", resourceCulture);
            }
        }
        
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        public static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        public static string Tetracycl {
            get {
                return ResourceManager.GetString("Tetracycl", resourceCulture);
            }
        }
        
        public static string TheAPIend {
            get {
                return ResourceManager.GetString("TheAPIend", resourceCulture);
            }
        }
        
        public static string Theappoin {
            get {
                return ResourceManager.GetString("Theappoin", resourceCulture);
            }
        }
        
        public static string Thecurren {
            get {
                return ResourceManager.GetString("Thecurren", resourceCulture);
            }
        }
        
        public static string Thecurren2 {
            get {
                return ResourceManager.GetString("Thecurren2", resourceCulture);
            }
        }
        
        public static string Thefollow {
            get {
                return ResourceManager.GetString("Thefollow", resourceCulture);
            }
        }
        
        public static string Thehangin {
            get {
                return ResourceManager.GetString("Thehangin", resourceCulture);
            }
        }
        
        public static string Thehangin2 {
            get {
                return ResourceManager.GetString("Thehangin2", resourceCulture);
            }
        }
        
        public static string Thehangin3 {
            get {
                return ResourceManager.GetString("Thehangin3", resourceCulture);
            }
        }
        
        public static string Thehangin4 {
            get {
                return ResourceManager.GetString("Thehangin4", resourceCulture);
            }
        }
        
        public static string Theorgani {
            get {
                return ResourceManager.GetString("Theorgani", resourceCulture);
            }
        }
        
        public static string Theorgani2 {
            get {
                return ResourceManager.GetString("Theorgani2", resourceCulture);
            }
        }
        
        public static string theOrglay {
            get {
                return ResourceManager.GetString("theOrglay", resourceCulture);
            }
        }
        
        public static string Thepasswo {
            get {
                return ResourceManager.GetString("Thepasswo", resourceCulture);
            }
        }
        
        public static string Therewasa {
            get {
                return ResourceManager.GetString("Therewasa", resourceCulture);
            }
        }
        
        public static string Therewasa2 {
            get {
                return ResourceManager.GetString("Therewasa2", resourceCulture);
            }
        }
        
        public static string Therewasa3 {
            get {
                return ResourceManager.GetString("Therewasa3", resourceCulture);
            }
        }
        
        public static string Therewasa4 {
            get {
                return ResourceManager.GetString("Therewasa4", resourceCulture);
            }
        }
        
        public static string Therewasa5 {
            get {
                return ResourceManager.GetString("Therewasa5", resourceCulture);
            }
        }
        
        public static string Therewasa6 {
            get {
                return ResourceManager.GetString("Therewasa6", resourceCulture);
            }
        }
        
        public static string Therewasa7 {
            get {
                return ResourceManager.GetString("Therewasa7", resourceCulture);
            }
        }
        
        public static string Therewasa8 {
            get {
                return ResourceManager.GetString("Therewasa8", resourceCulture);
            }
        }
        
        public static string Therewasa9 {
            get {
                return ResourceManager.GetString("Therewasa9", resourceCulture);
            }
        }
        
        public static string Thesewill {
            get {
                return ResourceManager.GetString("Thesewill", resourceCulture);
            }
        }
        
        public static string Theuserna {
            get {
                return ResourceManager.GetString("Theuserna", resourceCulture);
            }
        }
        
        public static string Thisaccou {
            get {
                return ResourceManager.GetString("Thisaccou", resourceCulture);
            }
        }
        
        public static string Thisactio {
            get {
                return ResourceManager.GetString("Thisactio", resourceCulture);
            }
        }
        
        public static string Thiscanno {
            get {
                return ResourceManager.GetString("Thiscanno", resourceCulture);
            }
        }
        
        public static string Thisfield {
            get {
                return ResourceManager.GetString("Thisfield", resourceCulture);
            }
        }
        
        public static string Thisisana {
            get {
                return ResourceManager.GetString("Thisisana", resourceCulture);
            }
        }
        
        public static string Thisisapr {
            get {
                return ResourceManager.GetString("Thisisapr", resourceCulture);
            }
        }
        
        public static string Thismonth {
            get {
                return ResourceManager.GetString("Thismonth", resourceCulture);
            }
        }
        
        public static string thisorgan {
            get {
                return ResourceManager.GetString("thisorgan", resourceCulture);
            }
        }
        
        public static string Thispermi {
            get {
                return ResourceManager.GetString("Thispermi", resourceCulture);
            }
        }
        
        public static string Thisrecor {
            get {
                return ResourceManager.GetString("Thisrecor", resourceCulture);
            }
        }
        
        public static string Thisweek {
            get {
                return ResourceManager.GetString("Thisweek", resourceCulture);
            }
        }
        
        public static string Thiswilla {
            get {
                return ResourceManager.GetString("Thiswilla", resourceCulture);
            }
        }
        
        public static string Thiswilla2 {
            get {
                return ResourceManager.GetString("Thiswilla2", resourceCulture);
            }
        }
        
        public static string Thiswilla3 {
            get {
                return ResourceManager.GetString("Thiswilla3", resourceCulture);
            }
        }
        
        public static string Thiswilld {
            get {
                return ResourceManager.GetString("Thiswilld", resourceCulture);
            }
        }
        
        public static string Thiswilll {
            get {
                return ResourceManager.GetString("Thiswilll", resourceCulture);
            }
        }
        
        public static string Thiswillo {
            get {
                return ResourceManager.GetString("Thiswillo", resourceCulture);
            }
        }
        
        public static string Thiswillr {
            get {
                return ResourceManager.GetString("Thiswillr", resourceCulture);
            }
        }
        
        public static string Thiswills {
            get {
                return ResourceManager.GetString("Thiswills", resourceCulture);
            }
        }
        
        public static string Thiswills2 {
            get {
                return ResourceManager.GetString("Thiswills2", resourceCulture);
            }
        }
        
        public static string Thisyear {
            get {
                return ResourceManager.GetString("Thisyear", resourceCulture);
            }
        }
        
        public static string TimeCreat {
            get {
                return ResourceManager.GetString("TimeCreat", resourceCulture);
            }
        }
        
        public static string Timeline {
            get {
                return ResourceManager.GetString("Timeline", resourceCulture);
            }
        }
        
        public static string Timepoint {
            get {
                return ResourceManager.GetString("Timepoint", resourceCulture);
            }
        }
        
        public static string Timesec {
            get {
                return ResourceManager.GetString("Timesec", resourceCulture);
            }
        }
        
        public static string TimeSince {
            get {
                return ResourceManager.GetString("TimeSince", resourceCulture);
            }
        }
        
        public static string Toggle2CP {
            get {
                return ResourceManager.GetString("Toggle2CP", resourceCulture);
            }
        }
        
        public static string ToggleFus {
            get {
                return ResourceManager.GetString("ToggleFus", resourceCulture);
            }
        }
        
        public static string ToggleLay {
            get {
                return ResourceManager.GetString("ToggleLay", resourceCulture);
            }
        }
        
        public static string TogglempM {
            get {
                return ResourceManager.GetString("TogglempM", resourceCulture);
            }
        }
        
        public static string ToggleVRP {
            get {
                return ResourceManager.GetString("ToggleVRP", resourceCulture);
            }
        }
        
        public static string Toolbar {
            get {
                return ResourceManager.GetString("Toolbar", resourceCulture);
            }
        }
        
        public static string ToolbarOf {
            get {
                return ResourceManager.GetString("ToolbarOf", resourceCulture);
            }
        }
        
        public static string Toomanyfa {
            get {
                return ResourceManager.GetString("Toomanyfa", resourceCulture);
            }
        }
        
        public static string Toomanyfa2 {
            get {
                return ResourceManager.GetString("Toomanyfa2", resourceCulture);
            }
        }
        
        public static string Tosourcef {
            get {
                return ResourceManager.GetString("Tosourcef", resourceCulture);
            }
        }
        
        public static string TotalDura {
            get {
                return ResourceManager.GetString("TotalDura", resourceCulture);
            }
        }
        
        public static string TotalStud {
            get {
                return ResourceManager.GetString("TotalStud", resourceCulture);
            }
        }
        
        public static string Totargeta {
            get {
                return ResourceManager.GetString("Totargeta", resourceCulture);
            }
        }
        
        public static string TPLOTool {
            get {
                return ResourceManager.GetString("TPLOTool", resourceCulture);
            }
        }
        
        public static string TrackerEd {
            get {
                return ResourceManager.GetString("TrackerEd", resourceCulture);
            }
        }
        
        public static string Treatallw {
            get {
                return ResourceManager.GetString("Treatallw", resourceCulture);
            }
        }
        
        public static string TriggerAg {
            get {
                return ResourceManager.GetString("TriggerAg", resourceCulture);
            }
        }
        
        public static string TRReporti {
            get {
                return ResourceManager.GetString("TRReporti", resourceCulture);
            }
        }
        
        public static string TTATool {
            get {
                return ResourceManager.GetString("TTATool", resourceCulture);
            }
        }
        
        public static string TTR {
            get {
                return ResourceManager.GetString("TTR", resourceCulture);
            }
        }
        
        public static string TTRBreach {
            get {
                return ResourceManager.GetString("TTRBreach", resourceCulture);
            }
        }
        
        public static string TTRNearin {
            get {
                return ResourceManager.GetString("TTRNearin", resourceCulture);
            }
        }
        
        public static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        
        public static string Twofactor {
            get {
                return ResourceManager.GetString("Twofactor", resourceCulture);
            }
        }
        
        public static string Typeamess {
            get {
                return ResourceManager.GetString("Typeamess", resourceCulture);
            }
        }
        
        public static string Typeinyou {
            get {
                return ResourceManager.GetString("Typeinyou", resourceCulture);
            }
        }
        
        public static string Unarchive {
            get {
                return ResourceManager.GetString("Unarchive", resourceCulture);
            }
        }
        
        public static string Unassigne {
            get {
                return ResourceManager.GetString("Unassigne", resourceCulture);
            }
        }
        
        public static string Unassigne2 {
            get {
                return ResourceManager.GetString("Unassigne2", resourceCulture);
            }
        }
        
        public static string Unassigne3 {
            get {
                return ResourceManager.GetString("Unassigne3", resourceCulture);
            }
        }
        
        public static string Unassigne4 {
            get {
                return ResourceManager.GetString("Unassigne4", resourceCulture);
            }
        }
        
        public static string Unassigne5 {
            get {
                return ResourceManager.GetString("Unassigne5", resourceCulture);
            }
        }
        
        public static string Unavailab {
            get {
                return ResourceManager.GetString("Unavailab", resourceCulture);
            }
        }
        
        public static string UnblockRe {
            get {
                return ResourceManager.GetString("UnblockRe", resourceCulture);
            }
        }
        
        public static string Unconfirm {
            get {
                return ResourceManager.GetString("Unconfirm", resourceCulture);
            }
        }
        
        public static string UndoValid {
            get {
                return ResourceManager.GetString("UndoValid", resourceCulture);
            }
        }
        
        public static string Units {
            get {
                return ResourceManager.GetString("Units", resourceCulture);
            }
        }
        
        public static string Unknownke {
            get {
                return ResourceManager.GetString("Unknownke", resourceCulture);
            }
        }
        
        public static string UnlinkAcc {
            get {
                return ResourceManager.GetString("UnlinkAcc", resourceCulture);
            }
        }
        
        public static string Unlinkall {
            get {
                return ResourceManager.GetString("Unlinkall", resourceCulture);
            }
        }
        
        public static string Unread {
            get {
                return ResourceManager.GetString("Unread", resourceCulture);
            }
        }
        
        public static string Unschedul {
            get {
                return ResourceManager.GetString("Unschedul", resourceCulture);
            }
        }
        
        public static string UnsignedD {
            get {
                return ResourceManager.GetString("UnsignedD", resourceCulture);
            }
        }
        
        public static string Unsupport {
            get {
                return ResourceManager.GetString("Unsupport", resourceCulture);
            }
        }
        
        public static string Unsupport2 {
            get {
                return ResourceManager.GetString("Unsupport2", resourceCulture);
            }
        }
        
        public static string Unsupport3 {
            get {
                return ResourceManager.GetString("Unsupport3", resourceCulture);
            }
        }
        
        public static string Unsupport4 {
            get {
                return ResourceManager.GetString("Unsupport4", resourceCulture);
            }
        }
        
        public static string Unsure {
            get {
                return ResourceManager.GetString("Unsure", resourceCulture);
            }
        }
        
        public static string Unvalidat {
            get {
                return ResourceManager.GetString("Unvalidat", resourceCulture);
            }
        }
        
        public static string Upcoming {
            get {
                return ResourceManager.GetString("Upcoming", resourceCulture);
            }
        }
        
        public static string Upcominga {
            get {
                return ResourceManager.GetString("Upcominga", resourceCulture);
            }
        }
        
        public static string Updatedap {
            get {
                return ResourceManager.GetString("Updatedap", resourceCulture);
            }
        }
        
        public static string Updatedap2 {
            get {
                return ResourceManager.GetString("Updatedap2", resourceCulture);
            }
        }
        
        public static string UpdateGra {
            get {
                return ResourceManager.GetString("UpdateGra", resourceCulture);
            }
        }
        
        public static string Updates {
            get {
                return ResourceManager.GetString("Updates", resourceCulture);
            }
        }
        
        public static string Updating {
            get {
                return ResourceManager.GetString("Updating", resourceCulture);
            }
        }
        
        public static string Uploadado {
            get {
                return ResourceManager.GetString("Uploadado", resourceCulture);
            }
        }
        
        public static string Uploadast {
            get {
                return ResourceManager.GetString("Uploadast", resourceCulture);
            }
        }
        
        public static string Uploadcan {
            get {
                return ResourceManager.GetString("Uploadcan", resourceCulture);
            }
        }
        
        public static string Uploadeds {
            get {
                return ResourceManager.GetString("Uploadeds", resourceCulture);
            }
        }
        
        public static string UploadFai {
            get {
                return ResourceManager.GetString("UploadFai", resourceCulture);
            }
        }
        
        public static string Uploading {
            get {
                return ResourceManager.GetString("Uploading", resourceCulture);
            }
        }
        
        public static string UploadRep {
            get {
                return ResourceManager.GetString("UploadRep", resourceCulture);
            }
        }
        
        public static string UploadSca {
            get {
                return ResourceManager.GetString("UploadSca", resourceCulture);
            }
        }
        
        public static string UploadSpe {
            get {
                return ResourceManager.GetString("UploadSpe", resourceCulture);
            }
        }
        
        public static string UploadSuc {
            get {
                return ResourceManager.GetString("UploadSuc", resourceCulture);
            }
        }
        
        public static string Uploadwil {
            get {
                return ResourceManager.GetString("Uploadwil", resourceCulture);
            }
        }
        
        public static string UptakeThr {
            get {
                return ResourceManager.GetString("UptakeThr", resourceCulture);
            }
        }
        
        public static string Useanyway {
            get {
                return ResourceManager.GetString("Useanyway", resourceCulture);
            }
        }
        
        public static string UseHL7ord {
            get {
                return ResourceManager.GetString("UseHL7ord", resourceCulture);
            }
        }
        
        public static string UseHL7ord2 {
            get {
                return ResourceManager.GetString("UseHL7ord2", resourceCulture);
            }
        }
        
        public static string Userisden {
            get {
                return ResourceManager.GetString("Userisden", resourceCulture);
            }
        }
        
        public static string Userlogou {
            get {
                return ResourceManager.GetString("Userlogou", resourceCulture);
            }
        }
        
        public static string UserNotif {
            get {
                return ResourceManager.GetString("UserNotif", resourceCulture);
            }
        }
        
        public static string UserProfi {
            get {
                return ResourceManager.GetString("UserProfi", resourceCulture);
            }
        }
        
        public static string UsersAssi {
            get {
                return ResourceManager.GetString("UsersAssi", resourceCulture);
            }
        }
        
        public static string USERSuser {
            get {
                return ResourceManager.GetString("USERSuser", resourceCulture);
            }
        }
        
        public static string Usesitega {
            get {
                return ResourceManager.GetString("Usesitega", resourceCulture);
            }
        }
        
        public static string UseSorted {
            get {
                return ResourceManager.GetString("UseSorted", resourceCulture);
            }
        }
        
        public static string Usingcust {
            get {
                return ResourceManager.GetString("Usingcust", resourceCulture);
            }
        }
        
        public static string Usingdefa {
            get {
                return ResourceManager.GetString("Usingdefa", resourceCulture);
            }
        }
        
        public static string Usingorgs {
            get {
                return ResourceManager.GetString("Usingorgs", resourceCulture);
            }
        }
        
        public static string Validated {
            get {
                return ResourceManager.GetString("Validated", resourceCulture);
            }
        }
        
        public static string Validmobi {
            get {
                return ResourceManager.GetString("Validmobi", resourceCulture);
            }
        }
        
        public static string Variant {
            get {
                return ResourceManager.GetString("Variant", resourceCulture);
            }
        }
    }
}
