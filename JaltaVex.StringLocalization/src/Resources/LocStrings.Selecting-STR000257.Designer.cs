namespace JaltaVex.StringLocalization.Resources {
    using System;
    
    
    public partial class LocStrings {
        
        public static string Selecting {
            get {
                return ResourceManager.GetString("Selecting", resourceCulture);
            }
        }
        
        public static string Selectone {
            get {
                return ResourceManager.GetString("Selectone", resourceCulture);
            }
        }
        
        public static string Selectrea {
            get {
                return ResourceManager.GetString("Selectrea", resourceCulture);
            }
        }
        
        public static string Selectrec {
            get {
                return ResourceManager.GetString("Selectrec", resourceCulture);
            }
        }
        
        public static string SelectStu {
            get {
                return ResourceManager.GetString("SelectStu", resourceCulture);
            }
        }
        
        public static string Selecttyp {
            get {
                return ResourceManager.GetString("Selecttyp", resourceCulture);
            }
        }
        
        public static string SelfPay {
            get {
                return ResourceManager.GetString("SelfPay", resourceCulture);
            }
        }
        
        public static string SendHL7Or {
            get {
                return ResourceManager.GetString("SendHL7Or", resourceCulture);
            }
        }
        
        public static string SendSMSwi {
            get {
                return ResourceManager.GetString("SendSMSwi", resourceCulture);
            }
        }
        
        public static string SendToDIC {
            get {
                return ResourceManager.GetString("SendToDIC", resourceCulture);
            }
        }
        
        public static string Serbia {
            get {
                return ResourceManager.GetString("Serbia", resourceCulture);
            }
        }
        
        public static string SeriesUnl {
            get {
                return ResourceManager.GetString("SeriesUnl", resourceCulture);
            }
        }
        
        public static string ServiceEp {
            get {
                return ResourceManager.GetString("ServiceEp", resourceCulture);
            }
        }
        
        public static string SessionMa {
            get {
                return ResourceManager.GetString("SessionMa", resourceCulture);
            }
        }
        
        public static string Setappoin {
            get {
                return ResourceManager.GetString("Setappoin", resourceCulture);
            }
        }
        
        public static string Setasprim {
            get {
                return ResourceManager.GetString("Setasprim", resourceCulture);
            }
        }
        
        public static string Setoperat {
            get {
                return ResourceManager.GetString("Setoperat", resourceCulture);
            }
        }
        
        public static string SetPermis {
            get {
                return ResourceManager.GetString("SetPermis", resourceCulture);
            }
        }
        
        public static string SetPriori {
            get {
                return ResourceManager.GetString("SetPriori", resourceCulture);
            }
        }
        
        public static string Setscoret {
            get {
                return ResourceManager.GetString("Setscoret", resourceCulture);
            }
        }
        
        public static string Settables {
            get {
                return ResourceManager.GetString("Settables", resourceCulture);
            }
        }
        
        public static string Setuprequ {
            get {
                return ResourceManager.GetString("Setuprequ", resourceCulture);
            }
        }
        
        public static string SetUpYour {
            get {
                return ResourceManager.GetString("SetUpYour", resourceCulture);
            }
        }
        
        public static string Sex {
            get {
                return ResourceManager.GetString("Sex", resourceCulture);
            }
        }
        
        public static string ShareStud {
            get {
                return ResourceManager.GetString("ShareStud", resourceCulture);
            }
        }
        
        public static string ShortcutS {
            get {
                return ResourceManager.GetString("ShortcutS", resourceCulture);
            }
        }
        
        public static string ShortcutS2 {
            get {
                return ResourceManager.GetString("ShortcutS2", resourceCulture);
            }
        }
        
        public static string Showall {
            get {
                return ResourceManager.GetString("Showall", resourceCulture);
            }
        }
        
        public static string ShowCadFe {
            get {
                return ResourceManager.GetString("ShowCadFe", resourceCulture);
            }
        }
        
        public static string Showcolum {
            get {
                return ResourceManager.GetString("Showcolum", resourceCulture);
            }
        }
        
        public static string ShowDenta {
            get {
                return ResourceManager.GetString("ShowDenta", resourceCulture);
            }
        }
        
        public static string ShowDICOM {
            get {
                return ResourceManager.GetString("ShowDICOM", resourceCulture);
            }
        }
        
        public static string ShowEmail {
            get {
                return ResourceManager.GetString("ShowEmail", resourceCulture);
            }
        }
        
        public static string ShowinRIS {
            get {
                return ResourceManager.GetString("ShowinRIS", resourceCulture);
            }
        }
        
        public static string Showless {
            get {
                return ResourceManager.GetString("Showless", resourceCulture);
            }
        }
        
        public static string ShowMammo {
            get {
                return ResourceManager.GetString("ShowMammo", resourceCulture);
            }
        }
        
        public static string ShowMGQua {
            get {
                return ResourceManager.GetString("ShowMGQua", resourceCulture);
            }
        }
        
        public static string Showmore {
            get {
                return ResourceManager.GetString("Showmore", resourceCulture);
            }
        }
        
        public static string Showperda {
            get {
                return ResourceManager.GetString("Showperda", resourceCulture);
            }
        }
        
        public static string ShowSideP {
            get {
                return ResourceManager.GetString("ShowSideP", resourceCulture);
            }
        }
        
        public static string Showstudi {
            get {
                return ResourceManager.GetString("Showstudi", resourceCulture);
            }
        }
        
        public static string ShowStudy {
            get {
                return ResourceManager.GetString("ShowStudy", resourceCulture);
            }
        }
        
        public static string ShowViewe {
            get {
                return ResourceManager.GetString("ShowViewe", resourceCulture);
            }
        }
        
        public static string Signadden {
            get {
                return ResourceManager.GetString("Signadden", resourceCulture);
            }
        }
        
        public static string SignalInt {
            get {
                return ResourceManager.GetString("SignalInt", resourceCulture);
            }
        }
        
        public static string SignAndNe {
            get {
                return ResourceManager.GetString("SignAndNe", resourceCulture);
            }
        }
        
        public static string SignedOff2 {
            get {
                return ResourceManager.GetString("SignedOff2", resourceCulture);
            }
        }
        
        public static string Significa {
            get {
                return ResourceManager.GetString("Significa", resourceCulture);
            }
        }
        
        public static string Signing {
            get {
                return ResourceManager.GetString("Signing", resourceCulture);
            }
        }
        
        public static string SignRepor {
            get {
                return ResourceManager.GetString("SignRepor", resourceCulture);
            }
        }
        
        public static string Signrepor2 {
            get {
                return ResourceManager.GetString("Signrepor2", resourceCulture);
            }
        }
        
        public static string Single {
            get {
                return ResourceManager.GetString("Single", resourceCulture);
            }
        }
        
        public static string Singleexa {
            get {
                return ResourceManager.GetString("Singleexa", resourceCulture);
            }
        }
        
        public static string SingleSer {
            get {
                return ResourceManager.GetString("SingleSer", resourceCulture);
            }
        }
        
        public static string SliceThic {
            get {
                return ResourceManager.GetString("SliceThic", resourceCulture);
            }
        }
        
        public static string Slow {
            get {
                return ResourceManager.GetString("Slow", resourceCulture);
            }
        }
        
        public static string Smallest {
            get {
                return ResourceManager.GetString("Smallest", resourceCulture);
            }
        }
        
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        public static string SMSLog {
            get {
                return ResourceManager.GetString("SMSLog", resourceCulture);
            }
        }
        
        public static string SMSwithAc {
            get {
                return ResourceManager.GetString("SMSwithAc", resourceCulture);
            }
        }
        
        public static string Somefield {
            get {
                return ResourceManager.GetString("Somefield", resourceCulture);
            }
        }
        
        public static string Somepermi {
            get {
                return ResourceManager.GetString("Somepermi", resourceCulture);
            }
        }
        
        public static string Someselec {
            get {
                return ResourceManager.GetString("Someselec", resourceCulture);
            }
        }
        
        public static string Someselec2 {
            get {
                return ResourceManager.GetString("Someselec2", resourceCulture);
            }
        }
        
        public static string SortBy {
            get {
                return ResourceManager.GetString("SortBy", resourceCulture);
            }
        }
        
        public static string Specialit {
            get {
                return ResourceManager.GetString("Specialit", resourceCulture);
            }
        }
        
        public static string Specialit2 {
            get {
                return ResourceManager.GetString("Specialit2", resourceCulture);
            }
        }
        
        public static string Specialit3 {
            get {
                return ResourceManager.GetString("Specialit3", resourceCulture);
            }
        }
        
        public static string Specialit4 {
            get {
                return ResourceManager.GetString("Specialit4", resourceCulture);
            }
        }
        
        public static string Specialit5 {
            get {
                return ResourceManager.GetString("Specialit5", resourceCulture);
            }
        }
        
        public static string Specialit6 {
            get {
                return ResourceManager.GetString("Specialit6", resourceCulture);
            }
        }
        
        public static string Species {
            get {
                return ResourceManager.GetString("Species", resourceCulture);
            }
        }
        
        public static string Sphere {
            get {
                return ResourceManager.GetString("Sphere", resourceCulture);
            }
        }
        
        public static string SpineLabe {
            get {
                return ResourceManager.GetString("SpineLabe", resourceCulture);
            }
        }
        
        public static string Spokentop {
            get {
                return ResourceManager.GetString("Spokentop", resourceCulture);
            }
        }
        
        public static string Sponsor {
            get {
                return ResourceManager.GetString("Sponsor", resourceCulture);
            }
        }
        
        public static string SSN {
            get {
                return ResourceManager.GetString("SSN", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        public static string Startvoic {
            get {
                return ResourceManager.GetString("Startvoic", resourceCulture);
            }
        }
        
        public static string STAT {
            get {
                return ResourceManager.GetString("STAT", resourceCulture);
            }
        }
        
        public static string Statuses {
            get {
                return ResourceManager.GetString("Statuses", resourceCulture);
            }
        }
        
        public static string StatusFil {
            get {
                return ResourceManager.GetString("StatusFil", resourceCulture);
            }
        }
        
        public static string Steps {
            get {
                return ResourceManager.GetString("Steps", resourceCulture);
            }
        }
        
        public static string StorageQo {
            get {
                return ResourceManager.GetString("StorageQo", resourceCulture);
            }
        }
        
        public static string STR000001 {
            get {
                return ResourceManager.GetString("STR000001", resourceCulture);
            }
        }
        
        public static string STR000002 {
            get {
                return ResourceManager.GetString("STR000002", resourceCulture);
            }
        }
        
        public static string STR000003 {
            get {
                return ResourceManager.GetString("STR000003", resourceCulture);
            }
        }
        
        public static string STR000004 {
            get {
                return ResourceManager.GetString("STR000004", resourceCulture);
            }
        }
        
        public static string STR000005 {
            get {
                return ResourceManager.GetString("STR000005", resourceCulture);
            }
        }
        
        public static string STR000006 {
            get {
                return ResourceManager.GetString("STR000006", resourceCulture);
            }
        }
        
        public static string STR000007 {
            get {
                return ResourceManager.GetString("STR000007", resourceCulture);
            }
        }
        
        public static string STR000008 {
            get {
                return ResourceManager.GetString("STR000008", resourceCulture);
            }
        }
        
        public static string STR000009 {
            get {
                return ResourceManager.GetString("STR000009", resourceCulture);
            }
        }
        
        public static string STR000010 {
            get {
                return ResourceManager.GetString("STR000010", resourceCulture);
            }
        }
        
        public static string STR000011 {
            get {
                return ResourceManager.GetString("STR000011", resourceCulture);
            }
        }
        
        public static string STR000012 {
            get {
                return ResourceManager.GetString("STR000012", resourceCulture);
            }
        }
        
        public static string STR000013 {
            get {
                return ResourceManager.GetString("STR000013", resourceCulture);
            }
        }
        
        public static string STR000015 {
            get {
                return ResourceManager.GetString("STR000015", resourceCulture);
            }
        }
        
        public static string STR000016 {
            get {
                return ResourceManager.GetString("STR000016", resourceCulture);
            }
        }
        
        public static string STR000018 {
            get {
                return ResourceManager.GetString("STR000018", resourceCulture);
            }
        }
        
        public static string STR000019 {
            get {
                return ResourceManager.GetString("STR000019", resourceCulture);
            }
        }
        
        public static string STR000020 {
            get {
                return ResourceManager.GetString("STR000020", resourceCulture);
            }
        }
        
        public static string STR000021 {
            get {
                return ResourceManager.GetString("STR000021", resourceCulture);
            }
        }
        
        public static string STR000022 {
            get {
                return ResourceManager.GetString("STR000022", resourceCulture);
            }
        }
        
        public static string STR000023 {
            get {
                return ResourceManager.GetString("STR000023", resourceCulture);
            }
        }
        
        public static string STR000026 {
            get {
                return ResourceManager.GetString("STR000026", resourceCulture);
            }
        }
        
        public static string STR000027 {
            get {
                return ResourceManager.GetString("STR000027", resourceCulture);
            }
        }
        
        public static string STR000030 {
            get {
                return ResourceManager.GetString("STR000030", resourceCulture);
            }
        }
        
        public static string STR000031 {
            get {
                return ResourceManager.GetString("STR000031", resourceCulture);
            }
        }
        
        public static string STR000032 {
            get {
                return ResourceManager.GetString("STR000032", resourceCulture);
            }
        }
        
        public static string STR000033 {
            get {
                return ResourceManager.GetString("STR000033", resourceCulture);
            }
        }
        
        public static string STR000034 {
            get {
                return ResourceManager.GetString("STR000034", resourceCulture);
            }
        }
        
        public static string STR000035 {
            get {
                return ResourceManager.GetString("STR000035", resourceCulture);
            }
        }
        
        public static string STR000036 {
            get {
                return ResourceManager.GetString("STR000036", resourceCulture);
            }
        }
        
        public static string STR000037 {
            get {
                return ResourceManager.GetString("STR000037", resourceCulture);
            }
        }
        
        public static string STR000038 {
            get {
                return ResourceManager.GetString("STR000038", resourceCulture);
            }
        }
        
        public static string STR000039 {
            get {
                return ResourceManager.GetString("STR000039", resourceCulture);
            }
        }
        
        public static string STR000040 {
            get {
                return ResourceManager.GetString("STR000040", resourceCulture);
            }
        }
        
        public static string STR000041 {
            get {
                return ResourceManager.GetString("STR000041", resourceCulture);
            }
        }
        
        public static string STR000042 {
            get {
                return ResourceManager.GetString("STR000042", resourceCulture);
            }
        }
        
        public static string STR000043 {
            get {
                return ResourceManager.GetString("STR000043", resourceCulture);
            }
        }
        
        public static string STR000044 {
            get {
                return ResourceManager.GetString("STR000044", resourceCulture);
            }
        }
        
        public static string STR000045 {
            get {
                return ResourceManager.GetString("STR000045", resourceCulture);
            }
        }
        
        public static string STR000046 {
            get {
                return ResourceManager.GetString("STR000046", resourceCulture);
            }
        }
        
        public static string STR000047 {
            get {
                return ResourceManager.GetString("STR000047", resourceCulture);
            }
        }
        
        public static string STR000048 {
            get {
                return ResourceManager.GetString("STR000048", resourceCulture);
            }
        }
        
        public static string STR000049 {
            get {
                return ResourceManager.GetString("STR000049", resourceCulture);
            }
        }
        
        public static string STR000050 {
            get {
                return ResourceManager.GetString("STR000050", resourceCulture);
            }
        }
        
        public static string STR000051 {
            get {
                return ResourceManager.GetString("STR000051", resourceCulture);
            }
        }
        
        public static string STR000052 {
            get {
                return ResourceManager.GetString("STR000052", resourceCulture);
            }
        }
        
        public static string STR000053 {
            get {
                return ResourceManager.GetString("STR000053", resourceCulture);
            }
        }
        
        public static string STR000054 {
            get {
                return ResourceManager.GetString("STR000054", resourceCulture);
            }
        }
        
        public static string STR000055 {
            get {
                return ResourceManager.GetString("STR000055", resourceCulture);
            }
        }
        
        public static string STR000056 {
            get {
                return ResourceManager.GetString("STR000056", resourceCulture);
            }
        }
        
        public static string STR000057 {
            get {
                return ResourceManager.GetString("STR000057", resourceCulture);
            }
        }
        
        public static string STR000058 {
            get {
                return ResourceManager.GetString("STR000058", resourceCulture);
            }
        }
        
        public static string STR000059 {
            get {
                return ResourceManager.GetString("STR000059", resourceCulture);
            }
        }
        
        public static string STR000060 {
            get {
                return ResourceManager.GetString("STR000060", resourceCulture);
            }
        }
        
        public static string STR000063 {
            get {
                return ResourceManager.GetString("STR000063", resourceCulture);
            }
        }
        
        public static string STR000065 {
            get {
                return ResourceManager.GetString("STR000065", resourceCulture);
            }
        }
        
        public static string STR000067 {
            get {
                return ResourceManager.GetString("STR000067", resourceCulture);
            }
        }
        
        public static string STR000068 {
            get {
                return ResourceManager.GetString("STR000068", resourceCulture);
            }
        }
        
        public static string STR000069 {
            get {
                return ResourceManager.GetString("STR000069", resourceCulture);
            }
        }
        
        public static string STR000075 {
            get {
                return ResourceManager.GetString("STR000075", resourceCulture);
            }
        }
        
        public static string STR000076 {
            get {
                return ResourceManager.GetString("STR000076", resourceCulture);
            }
        }
        
        public static string STR000077 {
            get {
                return ResourceManager.GetString("STR000077", resourceCulture);
            }
        }
        
        public static string STR000079 {
            get {
                return ResourceManager.GetString("STR000079", resourceCulture);
            }
        }
        
        public static string STR000080 {
            get {
                return ResourceManager.GetString("STR000080", resourceCulture);
            }
        }
        
        public static string STR000081 {
            get {
                return ResourceManager.GetString("STR000081", resourceCulture);
            }
        }
        
        public static string STR000082 {
            get {
                return ResourceManager.GetString("STR000082", resourceCulture);
            }
        }
        
        public static string STR000083 {
            get {
                return ResourceManager.GetString("STR000083", resourceCulture);
            }
        }
        
        public static string STR000084 {
            get {
                return ResourceManager.GetString("STR000084", resourceCulture);
            }
        }
        
        public static string STR000085 {
            get {
                return ResourceManager.GetString("STR000085", resourceCulture);
            }
        }
        
        public static string STR000087 {
            get {
                return ResourceManager.GetString("STR000087", resourceCulture);
            }
        }
        
        public static string STR000088 {
            get {
                return ResourceManager.GetString("STR000088", resourceCulture);
            }
        }
        
        public static string STR000089 {
            get {
                return ResourceManager.GetString("STR000089", resourceCulture);
            }
        }
        
        public static string STR000090 {
            get {
                return ResourceManager.GetString("STR000090", resourceCulture);
            }
        }
        
        public static string STR000091 {
            get {
                return ResourceManager.GetString("STR000091", resourceCulture);
            }
        }
        
        public static string STR000092 {
            get {
                return ResourceManager.GetString("STR000092", resourceCulture);
            }
        }
        
        public static string STR000093 {
            get {
                return ResourceManager.GetString("STR000093", resourceCulture);
            }
        }
        
        public static string STR000094 {
            get {
                return ResourceManager.GetString("STR000094", resourceCulture);
            }
        }
        
        public static string STR000095 {
            get {
                return ResourceManager.GetString("STR000095", resourceCulture);
            }
        }
        
        public static string STR000097 {
            get {
                return ResourceManager.GetString("STR000097", resourceCulture);
            }
        }
        
        public static string STR000098 {
            get {
                return ResourceManager.GetString("STR000098", resourceCulture);
            }
        }
        
        public static string STR000099 {
            get {
                return ResourceManager.GetString("STR000099", resourceCulture);
            }
        }
        
        public static string STR000100 {
            get {
                return ResourceManager.GetString("STR000100", resourceCulture);
            }
        }
        
        public static string STR0001002 {
            get {
                return ResourceManager.GetString("STR0001002", resourceCulture);
            }
        }
        
        public static string STR000104 {
            get {
                return ResourceManager.GetString("STR000104", resourceCulture);
            }
        }
        
        public static string STR000105 {
            get {
                return ResourceManager.GetString("STR000105", resourceCulture);
            }
        }
        
        public static string STR000106 {
            get {
                return ResourceManager.GetString("STR000106", resourceCulture);
            }
        }
        
        public static string STR000107 {
            get {
                return ResourceManager.GetString("STR000107", resourceCulture);
            }
        }
        
        public static string STR000109 {
            get {
                return ResourceManager.GetString("STR000109", resourceCulture);
            }
        }
        
        public static string STR000110 {
            get {
                return ResourceManager.GetString("STR000110", resourceCulture);
            }
        }
        
        public static string STR000115 {
            get {
                return ResourceManager.GetString("STR000115", resourceCulture);
            }
        }
        
        public static string STR000117 {
            get {
                return ResourceManager.GetString("STR000117", resourceCulture);
            }
        }
        
        public static string STR000120 {
            get {
                return ResourceManager.GetString("STR000120", resourceCulture);
            }
        }
        
        public static string STR000121 {
            get {
                return ResourceManager.GetString("STR000121", resourceCulture);
            }
        }
        
        public static string STR000122 {
            get {
                return ResourceManager.GetString("STR000122", resourceCulture);
            }
        }
        
        public static string STR000123 {
            get {
                return ResourceManager.GetString("STR000123", resourceCulture);
            }
        }
        
        public static string STR000127 {
            get {
                return ResourceManager.GetString("STR000127", resourceCulture);
            }
        }
        
        public static string STR000129 {
            get {
                return ResourceManager.GetString("STR000129", resourceCulture);
            }
        }
        
        public static string STR000131 {
            get {
                return ResourceManager.GetString("STR000131", resourceCulture);
            }
        }
        
        public static string STR000132 {
            get {
                return ResourceManager.GetString("STR000132", resourceCulture);
            }
        }
        
        public static string STR000134 {
            get {
                return ResourceManager.GetString("STR000134", resourceCulture);
            }
        }
        
        public static string STR000138 {
            get {
                return ResourceManager.GetString("STR000138", resourceCulture);
            }
        }
        
        public static string STR000139 {
            get {
                return ResourceManager.GetString("STR000139", resourceCulture);
            }
        }
        
        public static string STR000141 {
            get {
                return ResourceManager.GetString("STR000141", resourceCulture);
            }
        }
        
        public static string STR000142 {
            get {
                return ResourceManager.GetString("STR000142", resourceCulture);
            }
        }
        
        public static string STR000143 {
            get {
                return ResourceManager.GetString("STR000143", resourceCulture);
            }
        }
        
        public static string STR000144 {
            get {
                return ResourceManager.GetString("STR000144", resourceCulture);
            }
        }
        
        public static string STR000146 {
            get {
                return ResourceManager.GetString("STR000146", resourceCulture);
            }
        }
        
        public static string STR000147 {
            get {
                return ResourceManager.GetString("STR000147", resourceCulture);
            }
        }
        
        public static string STR000149 {
            get {
                return ResourceManager.GetString("STR000149", resourceCulture);
            }
        }
        
        public static string STR000151 {
            get {
                return ResourceManager.GetString("STR000151", resourceCulture);
            }
        }
        
        public static string STR000153 {
            get {
                return ResourceManager.GetString("STR000153", resourceCulture);
            }
        }
        
        public static string STR000154 {
            get {
                return ResourceManager.GetString("STR000154", resourceCulture);
            }
        }
        
        public static string STR000156 {
            get {
                return ResourceManager.GetString("STR000156", resourceCulture);
            }
        }
        
        public static string STR000157 {
            get {
                return ResourceManager.GetString("STR000157", resourceCulture);
            }
        }
        
        public static string STR000158 {
            get {
                return ResourceManager.GetString("STR000158", resourceCulture);
            }
        }
        
        public static string STR000162 {
            get {
                return ResourceManager.GetString("STR000162", resourceCulture);
            }
        }
        
        public static string STR000163 {
            get {
                return ResourceManager.GetString("STR000163", resourceCulture);
            }
        }
        
        public static string STR000164 {
            get {
                return ResourceManager.GetString("STR000164", resourceCulture);
            }
        }
        
        public static string STR000165 {
            get {
                return ResourceManager.GetString("STR000165", resourceCulture);
            }
        }
        
        public static string STR000167 {
            get {
                return ResourceManager.GetString("STR000167", resourceCulture);
            }
        }
        
        public static string STR000168 {
            get {
                return ResourceManager.GetString("STR000168", resourceCulture);
            }
        }
        
        public static string STR000169 {
            get {
                return ResourceManager.GetString("STR000169", resourceCulture);
            }
        }
        
        public static string STR000170 {
            get {
                return ResourceManager.GetString("STR000170", resourceCulture);
            }
        }
        
        public static string STR000171 {
            get {
                return ResourceManager.GetString("STR000171", resourceCulture);
            }
        }
        
        public static string STR000172 {
            get {
                return ResourceManager.GetString("STR000172", resourceCulture);
            }
        }
        
        public static string STR000173 {
            get {
                return ResourceManager.GetString("STR000173", resourceCulture);
            }
        }
        
        public static string STR000174 {
            get {
                return ResourceManager.GetString("STR000174", resourceCulture);
            }
        }
        
        public static string STR000176 {
            get {
                return ResourceManager.GetString("STR000176", resourceCulture);
            }
        }
        
        public static string STR000179 {
            get {
                return ResourceManager.GetString("STR000179", resourceCulture);
            }
        }
        
        public static string STR000180 {
            get {
                return ResourceManager.GetString("STR000180", resourceCulture);
            }
        }
        
        public static string STR000183 {
            get {
                return ResourceManager.GetString("STR000183", resourceCulture);
            }
        }
        
        public static string STR000184 {
            get {
                return ResourceManager.GetString("STR000184", resourceCulture);
            }
        }
        
        public static string STR000185 {
            get {
                return ResourceManager.GetString("STR000185", resourceCulture);
            }
        }
        
        public static string STR000186 {
            get {
                return ResourceManager.GetString("STR000186", resourceCulture);
            }
        }
        
        public static string STR000187 {
            get {
                return ResourceManager.GetString("STR000187", resourceCulture);
            }
        }
        
        public static string STR000188 {
            get {
                return ResourceManager.GetString("STR000188", resourceCulture);
            }
        }
        
        public static string STR000190 {
            get {
                return ResourceManager.GetString("STR000190", resourceCulture);
            }
        }
        
        public static string STR000191 {
            get {
                return ResourceManager.GetString("STR000191", resourceCulture);
            }
        }
        
        public static string STR000192 {
            get {
                return ResourceManager.GetString("STR000192", resourceCulture);
            }
        }
        
        public static string STR000194 {
            get {
                return ResourceManager.GetString("STR000194", resourceCulture);
            }
        }
        
        public static string STR000195 {
            get {
                return ResourceManager.GetString("STR000195", resourceCulture);
            }
        }
        
        public static string STR000196 {
            get {
                return ResourceManager.GetString("STR000196", resourceCulture);
            }
        }
        
        public static string STR000197 {
            get {
                return ResourceManager.GetString("STR000197", resourceCulture);
            }
        }
        
        public static string STR000198 {
            get {
                return ResourceManager.GetString("STR000198", resourceCulture);
            }
        }
        
        public static string STR000199 {
            get {
                return ResourceManager.GetString("STR000199", resourceCulture);
            }
        }
        
        public static string STR000200 {
            get {
                return ResourceManager.GetString("STR000200", resourceCulture);
            }
        }
        
        public static string STR000201 {
            get {
                return ResourceManager.GetString("STR000201", resourceCulture);
            }
        }
        
        public static string STR000202 {
            get {
                return ResourceManager.GetString("STR000202", resourceCulture);
            }
        }
        
        public static string STR000203 {
            get {
                return ResourceManager.GetString("STR000203", resourceCulture);
            }
        }
        
        public static string STR000204 {
            get {
                return ResourceManager.GetString("STR000204", resourceCulture);
            }
        }
        
        public static string STR000205 {
            get {
                return ResourceManager.GetString("STR000205", resourceCulture);
            }
        }
        
        public static string STR000206 {
            get {
                return ResourceManager.GetString("STR000206", resourceCulture);
            }
        }
        
        public static string STR000211 {
            get {
                return ResourceManager.GetString("STR000211", resourceCulture);
            }
        }
        
        public static string STR000212 {
            get {
                return ResourceManager.GetString("STR000212", resourceCulture);
            }
        }
        
        public static string STR000213 {
            get {
                return ResourceManager.GetString("STR000213", resourceCulture);
            }
        }
        
        public static string STR000214 {
            get {
                return ResourceManager.GetString("STR000214", resourceCulture);
            }
        }
        
        public static string STR000217 {
            get {
                return ResourceManager.GetString("STR000217", resourceCulture);
            }
        }
        
        public static string STR000218 {
            get {
                return ResourceManager.GetString("STR000218", resourceCulture);
            }
        }
        
        public static string STR000219 {
            get {
                return ResourceManager.GetString("STR000219", resourceCulture);
            }
        }
        
        public static string STR000221 {
            get {
                return ResourceManager.GetString("STR000221", resourceCulture);
            }
        }
        
        public static string STR000222 {
            get {
                return ResourceManager.GetString("STR000222", resourceCulture);
            }
        }
        
        public static string STR000223 {
            get {
                return ResourceManager.GetString("STR000223", resourceCulture);
            }
        }
        
        public static string STR000224 {
            get {
                return ResourceManager.GetString("STR000224", resourceCulture);
            }
        }
        
        public static string STR000225 {
            get {
                return ResourceManager.GetString("STR000225", resourceCulture);
            }
        }
        
        public static string STR000226 {
            get {
                return ResourceManager.GetString("STR000226", resourceCulture);
            }
        }
        
        public static string STR000227 {
            get {
                return ResourceManager.GetString("STR000227", resourceCulture);
            }
        }
        
        public static string STR000228 {
            get {
                return ResourceManager.GetString("STR000228", resourceCulture);
            }
        }
        
        public static string STR000229 {
            get {
                return ResourceManager.GetString("STR000229", resourceCulture);
            }
        }
        
        public static string STR000230 {
            get {
                return ResourceManager.GetString("STR000230", resourceCulture);
            }
        }
        
        public static string STR000231 {
            get {
                return ResourceManager.GetString("STR000231", resourceCulture);
            }
        }
        
        public static string STR000233 {
            get {
                return ResourceManager.GetString("STR000233", resourceCulture);
            }
        }
        
        public static string STR000234 {
            get {
                return ResourceManager.GetString("STR000234", resourceCulture);
            }
        }
        
        public static string STR000235 {
            get {
                return ResourceManager.GetString("STR000235", resourceCulture);
            }
        }
        
        public static string STR000236 {
            get {
                return ResourceManager.GetString("STR000236", resourceCulture);
            }
        }
        
        public static string STR000238 {
            get {
                return ResourceManager.GetString("STR000238", resourceCulture);
            }
        }
        
        public static string STR000239 {
            get {
                return ResourceManager.GetString("STR000239", resourceCulture);
            }
        }
        
        public static string STR000240 {
            get {
                return ResourceManager.GetString("STR000240", resourceCulture);
            }
        }
        
        public static string STR000241 {
            get {
                return ResourceManager.GetString("STR000241", resourceCulture);
            }
        }
        
        public static string STR000242 {
            get {
                return ResourceManager.GetString("STR000242", resourceCulture);
            }
        }
        
        public static string STR000243 {
            get {
                return ResourceManager.GetString("STR000243", resourceCulture);
            }
        }
        
        public static string STR000244 {
            get {
                return ResourceManager.GetString("STR000244", resourceCulture);
            }
        }
        
        public static string STR000245 {
            get {
                return ResourceManager.GetString("STR000245", resourceCulture);
            }
        }
        
        public static string STR000246 {
            get {
                return ResourceManager.GetString("STR000246", resourceCulture);
            }
        }
        
        public static string STR000247 {
            get {
                return ResourceManager.GetString("STR000247", resourceCulture);
            }
        }
        
        public static string STR000248 {
            get {
                return ResourceManager.GetString("STR000248", resourceCulture);
            }
        }
        
        public static string STR000249 {
            get {
                return ResourceManager.GetString("STR000249", resourceCulture);
            }
        }
        
        public static string STR000250 {
            get {
                return ResourceManager.GetString("STR000250", resourceCulture);
            }
        }
        
        public static string STR000251 {
            get {
                return ResourceManager.GetString("STR000251", resourceCulture);
            }
        }
        
        public static string STR000252 {
            get {
                return ResourceManager.GetString("STR000252", resourceCulture);
            }
        }
        
        public static string STR000253 {
            get {
                return ResourceManager.GetString("STR000253", resourceCulture);
            }
        }
        
        public static string STR000255 {
            get {
                return ResourceManager.GetString("STR000255", resourceCulture);
            }
        }
        
        public static string STR000256 {
            get {
                return ResourceManager.GetString("STR000256", resourceCulture);
            }
        }
        
        public static string STR000257 {
            get {
                return ResourceManager.GetString("STR000257", resourceCulture);
            }
        }
    }
}
