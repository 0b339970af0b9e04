namespace JaltaVex.StringLocalization.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class LocStrings {
        
        public static string FilterbyS {
            get {
                return ResourceManager.GetString("FilterbyS", resourceCulture);
            }
        }
        
        public static string GEAWSEnab {
            get {
                return ResourceManager.GetString("GEAWSEnab", resourceCulture);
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
        
        public static string HideSpeec {
            get {
                return ResourceManager.GetString("HideSpeec", resourceCulture);
            }
        }
        
        public static string Lady {
            get {
                return ResourceManager.GetString("Lady", resourceCulture);
            }
        }
        
        public static string LaunchAlt {
            get {
                return ResourceManager.GetString("LaunchAlt", resourceCulture);
            }
        }
        
        public static string Lord {
            get {
                return ResourceManager.GetString("Lord", resourceCulture);
            }
        }
        
        public static string Miss {
            get {
                return ResourceManager.GetString("Miss", resourceCulture);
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
        
        public static string Nofolders {
            get {
                return ResourceManager.GetString("Nofolders", resourceCulture);
            }
        }
        
        public static string Prof {
            get {
                return ResourceManager.GetString("Prof", resourceCulture);
            }
        }
        
    }
}
