namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {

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
        
        public static string STR002129 {
            get {
                return ResourceManager.GetString("STR002129", resourceCulture);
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
        
        public static string STR002148 {
            get {
                return ResourceManager.GetString("STR002148", resourceCulture);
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
        
        public static string STR002178 {
            get {
                return ResourceManager.GetString("STR002178", resourceCulture);
            }
        }
        
        public static string STR002187 {
            get {
                return ResourceManager.GetString("STR002187", resourceCulture);
            }
        }
        
        public static string STR002191 {
            get {
                return ResourceManager.GetString("STR002191", resourceCulture);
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
        
        public static string STR002208 {
            get {
                return ResourceManager.GetString("STR002208", resourceCulture);
            }
        }
        
        public static string STR002211 {
            get {
                return ResourceManager.GetString("STR002211", resourceCulture);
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
        
        public static string STR002219 {
            get {
                return ResourceManager.GetString("STR002219", resourceCulture);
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
        
        public static string STR002230 {
            get {
                return ResourceManager.GetString("STR002230", resourceCulture);
            }
        }
        
        public static string Studybrow {
            get {
                return ResourceManager.GetString("Studybrow", resourceCulture);
            }
        }
        
        public static string Studyneed {
            get {
                return ResourceManager.GetString("Studyneed", resourceCulture);
            }
        }
        
        public static string Therearen {
            get {
                return ResourceManager.GetString("Therearen", resourceCulture);
            }
        }
        
        public static string TheRtHon {
            get {
                return ResourceManager.GetString("TheRtHon", resourceCulture);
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
        
    }
}
