namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {
        
        public static string Vecuroniu {
            get {
                return ResourceManager.GetString("Vecuroniu", resourceCulture);
            }
        }

        public static string Vertebral {
            get {
                return ResourceManager.GetString("Vertebral", resourceCulture);
            }
        }
        
        public static string VesselVie {
            get {
                return ResourceManager.GetString("VesselVie", resourceCulture);
            }
        }
        
        public static string via {
            get {
                return ResourceManager.GetString("via", resourceCulture);
            }
        }
        
        public static string Viewappen {
            get {
                return ResourceManager.GetString("Viewappen", resourceCulture);
            }
        }
        
        public static string ViewerCon {
            get {
                return ResourceManager.GetString("ViewerCon", resourceCulture);
            }
        }
        
        public static string ViewerInt {
            get {
                return ResourceManager.GetString("ViewerInt", resourceCulture);
            }
        }
        
        public static string Viewermus {
            get {
                return ResourceManager.GetString("Viewermus", resourceCulture);
            }
        }
        
        public static string Viewerser {
            get {
                return ResourceManager.GetString("Viewerser", resourceCulture);
            }
        }
        
        public static string ViewerSet {
            get {
                return ResourceManager.GetString("ViewerSet", resourceCulture);
            }
        }
        
        public static string ViewerSta {
            get {
                return ResourceManager.GetString("ViewerSta", resourceCulture);
            }
        }
        
        public static string ViewerWin {
            get {
                return ResourceManager.GetString("ViewerWin", resourceCulture);
            }
        }

        public static string Viewnew {
            get {
                return ResourceManager.GetString("Viewnew", resourceCulture);
            }
        }
        
        public static string ViewportF {
            get {
                return ResourceManager.GetString("ViewportF", resourceCulture);
            }
        }
        
        public static string ViewToVie {
            get {
                return ResourceManager.GetString("ViewToVie", resourceCulture);
            }
        }
        
        public static string Visible {
            get {
                return ResourceManager.GetString("Visible", resourceCulture);
            }
        }
        
        public static string VisibleCo {
            get {
                return ResourceManager.GetString("VisibleCo", resourceCulture);
            }
        }
        
        public static string VisibleMo {
            get {
                return ResourceManager.GetString("VisibleMo", resourceCulture);
            }
        }
        
        public static string VisittheO {
            get {
                return ResourceManager.GetString("VisittheO", resourceCulture);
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
        
        public static string VolumeCou {
            get {
                return ResourceManager.GetString("VolumeCou", resourceCulture);
            }
        }
        
        public static string Volumetri {
            get {
                return ResourceManager.GetString("Volumetri", resourceCulture);
            }
        }
        
        public static string VRViewpor {
            get {
                return ResourceManager.GetString("VRViewpor", resourceCulture);
            }
        }
        
        public static string WashInWas {
            get {
                return ResourceManager.GetString("WashInWas", resourceCulture);
            }
        }
        
        public static string WebAccess {
            get {
                return ResourceManager.GetString("WebAccess", resourceCulture);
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
        
        public static string Workinpro {
            get {
                return ResourceManager.GetString("Workinpro", resourceCulture);
            }
        }
        
        public static string WorklistP {
            get {
                return ResourceManager.GetString("WorklistP", resourceCulture);
            }
        }
        
        public static string WorklistT {
            get {
                return ResourceManager.GetString("WorklistT", resourceCulture);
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
        
        public static string Youcannot {
            get {
                return ResourceManager.GetString("Youcannot", resourceCulture);
            }
        }
        
        public static string Youdonoth {
            get {
                return ResourceManager.GetString("Youdonoth", resourceCulture);
            }
        }
        
        public static string Youdonoth2 {
            get {
                return ResourceManager.GetString("Youdonoth2", resourceCulture);
            }
        }
        
        public static string Youhavebe {
            get {
                return ResourceManager.GetString("Youhavebe", resourceCulture);
            }
        }
        
        public static string Youhavech {
            get {
                return ResourceManager.GetString("Youhavech", resourceCulture);
            }
        }
        
        public static string Youhavesu {
            get {
                return ResourceManager.GetString("Youhavesu", resourceCulture);
            }
        }
        
        public static string Youhaveun {
            get {
                return ResourceManager.GetString("Youhaveun", resourceCulture);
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
        
        public static string Yourselec {
            get {
                return ResourceManager.GetString("Yourselec", resourceCulture);
            }
        }
        
        public static string Yoursessi {
            get {
                return ResourceManager.GetString("Yoursessi", resourceCulture);
            }
        }
        
        public static string Yourworkm {
            get {
                return ResourceManager.GetString("Yourworkm", resourceCulture);
            }
        }
        
        public static string Youwillus {
            get {
                return ResourceManager.GetString("Youwillus", resourceCulture);
            }
        }
        
        public static string Youwillus2 {
            get {
                return ResourceManager.GetString("Youwillus2", resourceCulture);
            }
        }
        
        public static string ZoomSync {
            get {
                return ResourceManager.GetString("ZoomSync", resourceCulture);
            }
        }
        
        public static string Zoomtofit {
            get {
                return ResourceManager.GetString("Zoomtofit", resourceCulture);
            }
        }
    }
}
