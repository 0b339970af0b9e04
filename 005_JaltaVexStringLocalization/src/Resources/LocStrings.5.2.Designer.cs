namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {

        public static string STR002092 {
            get {
                return ResourceManager.GetString("STR002092", resourceCulture);
            }
        }
        
        public static string STR002093 {
            get {
                return ResourceManager.GetString("STR002093", resourceCulture);
            }
        }
        
        public static string STR002094 {
            get {
                return ResourceManager.GetString("STR002094", resourceCulture);
            }
        }
        
        public static string STR002095 {
            get {
                return ResourceManager.GetString("STR002095", resourceCulture);
            }
        }
        
        public static string STR002096 {
            get {
                return ResourceManager.GetString("STR002096", resourceCulture);
            }
        }
        
        public static string STR002097 {
            get {
                return ResourceManager.GetString("STR002097", resourceCulture);
            }
        }
        
        public static string STR002098 {
            get {
                return ResourceManager.GetString("STR002098", resourceCulture);
            }
        }
        
        public static string STR002099 {
            get {
                return ResourceManager.GetString("STR002099", resourceCulture);
            }
        }
        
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
        
        public static string STR002102 {
            get {
                return ResourceManager.GetString("STR002102", resourceCulture);
            }
        }
        
        public static string STR002103 {
            get {
                return ResourceManager.GetString("STR002103", resourceCulture);
            }
        }
        
        public static string STR002104 {
            get {
                return ResourceManager.GetString("STR002104", resourceCulture);
            }
        }
        
        public static string STR002105 {
            get {
                return ResourceManager.GetString("STR002105", resourceCulture);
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
        
        public static string STR002109 {
            get {
                return ResourceManager.GetString("STR002109", resourceCulture);
            }
        }
        
        public static string STR002110 {
            get {
                return ResourceManager.GetString("STR002110", resourceCulture);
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
        
        public static string STR002124 {
            get {
                return ResourceManager.GetString("STR002124", resourceCulture);
            }
        }
        
        public static string STR002125 {
            get {
                return ResourceManager.GetString("STR002125", resourceCulture);
            }
        }
        
        public static string STR002126 {
            get {
                return ResourceManager.GetString("STR002126", resourceCulture);
            }
        }
        
        public static string STR002127 {
            get {
                return ResourceManager.GetString("STR002127", resourceCulture);
            }
        }
        
        public static string STR002128 {
            get {
                return ResourceManager.GetString("STR002128", resourceCulture);
            }
        }
        
        public static string STR002129 {
            get {
                return ResourceManager.GetString("STR002129", resourceCulture);
            }
        }
        
        public static string STR002130 {
            get {
                return ResourceManager.GetString("STR002130", resourceCulture);
            }
        }
        
        public static string STR002131 {
            get {
                return ResourceManager.GetString("STR002131", resourceCulture);
            }
        }
        
        public static string STR002132 {
            get {
                return ResourceManager.GetString("STR002132", resourceCulture);
            }
        }
        
        public static string STR002134 {
            get {
                return ResourceManager.GetString("STR002134", resourceCulture);
            }
        }
        
        public static string STR002135 {
            get {
                return ResourceManager.GetString("STR002135", resourceCulture);
            }
        }
        
        public static string STR002136 {
            get {
                return ResourceManager.GetString("STR002136", resourceCulture);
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
        
        public static string STR002148 {
            get {
                return ResourceManager.GetString("STR002148", resourceCulture);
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
        
        public static string STR002151 {
            get {
                return ResourceManager.GetString("STR002151", resourceCulture);
            }
        }
        
        public static string STR002152 {
            get {
                return ResourceManager.GetString("STR002152", resourceCulture);
            }
        }
        
        public static string STR002153 {
            get {
                return ResourceManager.GetString("STR002153", resourceCulture);
            }
        }
        
        public static string STR002154 {
            get {
                return ResourceManager.GetString("STR002154", resourceCulture);
            }
        }
        
        public static string STR002155 {
            get {
                return ResourceManager.GetString("STR002155", resourceCulture);
            }
        }
        
        public static string STR002156 {
            get {
                return ResourceManager.GetString("STR002156", resourceCulture);
            }
        }
        
        public static string STR002157 {
            get {
                return ResourceManager.GetString("STR002157", resourceCulture);
            }
        }
        
        public static string STR002158 {
            get {
                return ResourceManager.GetString("STR002158", resourceCulture);
            }
        }
        
        public static string STR002159 {
            get {
                return ResourceManager.GetString("STR002159", resourceCulture);
            }
        }
        
        public static string STR002160 {
            get {
                return ResourceManager.GetString("STR002160", resourceCulture);
            }
        }
        
        public static string STR002161 {
            get {
                return ResourceManager.GetString("STR002161", resourceCulture);
            }
        }
        
        public static string STR002162 {
            get {
                return ResourceManager.GetString("STR002162", resourceCulture);
            }
        }
        
        public static string STR002163 {
            get {
                return ResourceManager.GetString("STR002163", resourceCulture);
            }
        }
        
        public static string STR002164 {
            get {
                return ResourceManager.GetString("STR002164", resourceCulture);
            }
        }
        
        public static string STR002165 {
            get {
                return ResourceManager.GetString("STR002165", resourceCulture);
            }
        }
        
        public static string STR002166 {
            get {
                return ResourceManager.GetString("STR002166", resourceCulture);
            }
        }
        
        public static string STR002167 {
            get {
                return ResourceManager.GetString("STR002167", resourceCulture);
            }
        }
        
        public static string STR002168 {
            get {
                return ResourceManager.GetString("STR002168", resourceCulture);
            }
        }
        
        public static string STR002169 {
            get {
                return ResourceManager.GetString("STR002169", resourceCulture);
            }
        }
        
        public static string STR002170 {
            get {
                return ResourceManager.GetString("STR002170", resourceCulture);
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
        
        public static string STR002178 {
            get {
                return ResourceManager.GetString("STR002178", resourceCulture);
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
        
        public static string STR002187 {
            get {
                return ResourceManager.GetString("STR002187", resourceCulture);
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
        
        public static string STR002191 {
            get {
                return ResourceManager.GetString("STR002191", resourceCulture);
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
        
        public static string STR002200 {
            get {
                return ResourceManager.GetString("STR002200", resourceCulture);
            }
        }
        
        public static string STR002201 {
            get {
                return ResourceManager.GetString("STR002201", resourceCulture);
            }
        }
        
        public static string STR002202 {
            get {
                return ResourceManager.GetString("STR002202", resourceCulture);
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
        
        public static string STR002208 {
            get {
                return ResourceManager.GetString("STR002208", resourceCulture);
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
        
        public static string STR002211 {
            get {
                return ResourceManager.GetString("STR002211", resourceCulture);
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
        
        public static string STR002215 {
            get {
                return ResourceManager.GetString("STR002215", resourceCulture);
            }
        }
        
        public static string STR002216 {
            get {
                return ResourceManager.GetString("STR002216", resourceCulture);
            }
        }
        
        public static string STR002217 {
            get {
                return ResourceManager.GetString("STR002217", resourceCulture);
            }
        }
        
        public static string STR002218 {
            get {
                return ResourceManager.GetString("STR002218", resourceCulture);
            }
        }
        
        public static string STR002219 {
            get {
                return ResourceManager.GetString("STR002219", resourceCulture);
            }
        }
        
        public static string STR002220 {
            get {
                return ResourceManager.GetString("STR002220", resourceCulture);
            }
        }
        
        public static string STR002221 {
            get {
                return ResourceManager.GetString("STR002221", resourceCulture);
            }
        }
        
        public static string STR002222 {
            get {
                return ResourceManager.GetString("STR002222", resourceCulture);
            }
        }
        
        public static string STR002223 {
            get {
                return ResourceManager.GetString("STR002223", resourceCulture);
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
        
        public static string STR002230 {
            get {
                return ResourceManager.GetString("STR002230", resourceCulture);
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
        
        public static string Studybrow {
            get {
                return ResourceManager.GetString("Studybrow", resourceCulture);
            }
        }
        
        public static string StudyExpi {
            get {
                return ResourceManager.GetString("StudyExpi", resourceCulture);
            }
        }
        
        public static string StudyInse {
            get {
                return ResourceManager.GetString("StudyInse", resourceCulture);
            }
        }
        
        public static string Studyneed {
            get {
                return ResourceManager.GetString("Studyneed", resourceCulture);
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
        
        public static string StudyType {
            get {
                return ResourceManager.GetString("StudyType", resourceCulture);
            }
        }
        
        public static string Submit {
            get {
                return ResourceManager.GetString("Submit", resourceCulture);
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
        
        public static string Theappoin {
            get {
                return ResourceManager.GetString("Theappoin", resourceCulture);
            }
        }
        
        public static string Thefollow {
            get {
                return ResourceManager.GetString("Thefollow", resourceCulture);
            }
        }
        
        public static string Therearen {
            get {
                return ResourceManager.GetString("Therearen", resourceCulture);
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
        
        public static string TheRtHon {
            get {
                return ResourceManager.GetString("TheRtHon", resourceCulture);
            }
        }
        
        public static string Thesewill {
            get {
                return ResourceManager.GetString("Thesewill", resourceCulture);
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
        
        public static string Thisisana {
            get {
                return ResourceManager.GetString("Thisisana", resourceCulture);
            }
        }
        
        public static string Thismonth {
            get {
                return ResourceManager.GetString("Thismonth", resourceCulture);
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
        
        public static string Thiswillo {
            get {
                return ResourceManager.GetString("Thiswillo", resourceCulture);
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
        
        public static string Treatallw {
            get {
                return ResourceManager.GetString("Treatallw", resourceCulture);
            }
        }
        
        public static string TTR {
            get {
                return ResourceManager.GetString("TTR", resourceCulture);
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
        
        public static string Uploading {
            get {
                return ResourceManager.GetString("Uploading", resourceCulture);
            }
        }
        
        public static string UploadSca {
            get {
                return ResourceManager.GetString("UploadSca", resourceCulture);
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
        
        public static string UserNotif {
            get {
                return ResourceManager.GetString("UserNotif", resourceCulture);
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
        
        public static string Vecuroniu {
            get {
                return ResourceManager.GetString("Vecuroniu", resourceCulture);
            }
        }
        
        public static string Viewappen {
            get {
                return ResourceManager.GetString("Viewappen", resourceCulture);
            }
        }
        
        public static string ViewerSta {
            get {
                return ResourceManager.GetString("ViewerSta", resourceCulture);
            }
        }
        
        public static string Viewnew {
            get {
                return ResourceManager.GetString("Viewnew", resourceCulture);
            }
        }
        
        public static string Viscount {
            get {
                return ResourceManager.GetString("Viscount", resourceCulture);
            }
        }
        
        public static string Viscounte {
            get {
                return ResourceManager.GetString("Viscounte", resourceCulture);
            }
        }
        
        public static string Visible {
            get {
                return ResourceManager.GetString("Visible", resourceCulture);
            }
        }
        
        public static string Volume {
            get {
                return ResourceManager.GetString("Volume", resourceCulture);
            }
        }
        
        public static string Volumecm {
            get {
                return ResourceManager.GetString("Volumecm", resourceCulture);
            }
        }
        
        public static string WashInWas {
            get {
                return ResourceManager.GetString("WashInWas", resourceCulture);
            }
        }
        
        public static string Werecomme {
            get {
                return ResourceManager.GetString("Werecomme", resourceCulture);
            }
        }
        
        public static string Willshowi {
            get {
                return ResourceManager.GetString("Willshowi", resourceCulture);
            }
        }
        
        public static string WLSync {
            get {
                return ResourceManager.GetString("WLSync", resourceCulture);
            }
        }
        
        public static string WorkingHo {
            get {
                return ResourceManager.GetString("WorkingHo", resourceCulture);
            }
        }
        
        public static string Youaredel {
            get {
                return ResourceManager.GetString("Youaredel", resourceCulture);
            }
        }
        
        public static string Youcanfin {
            get {
                return ResourceManager.GetString("Youcanfin", resourceCulture);
            }
        }
        
        public static string Youhavesu {
            get {
                return ResourceManager.GetString("Youhavesu", resourceCulture);
            }
        }
        
        public static string Youmustch {
            get {
                return ResourceManager.GetString("Youmustch", resourceCulture);
            }
        }
        
        public static string Youraccou {
            get {
                return ResourceManager.GetString("Youraccou", resourceCulture);
            }
        }
        
        public static string Youraccou2 {
            get {
                return ResourceManager.GetString("Youraccou2", resourceCulture);
            }
        }
        
        public static string Yourauthe {
            get {
                return ResourceManager.GetString("Yourauthe", resourceCulture);
            }
        }
        
        public static string Yourchang {
            get {
                return ResourceManager.GetString("Yourchang", resourceCulture);
            }
        }
        
        public static string Yourchang2 {
            get {
                return ResourceManager.GetString("Yourchang2", resourceCulture);
            }
        }
        
        public static string Yourpassw {
            get {
                return ResourceManager.GetString("Yourpassw", resourceCulture);
            }
        }
        
        public static string Yourpassw2 {
            get {
                return ResourceManager.GetString("Yourpassw2", resourceCulture);
            }
        }
        
        public static string Yoursessi {
            get {
                return ResourceManager.GetString("Yoursessi", resourceCulture);
            }
        }
    }
}
