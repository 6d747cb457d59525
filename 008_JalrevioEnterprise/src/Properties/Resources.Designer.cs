namespace Jalrevio.Enterprise.Properties {
    /// <summary>
    ///   The program's images (Properties/Resources.resx): the start page background, the about and
    ///   technical support pictures and the visitor "prepare" picture. The resx ships a plain white
    ///   background only; the others read null and the screens show no picture.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Jalrevio.Enterprise.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap img_main_background {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_main_background"); }
        }
        
        internal static global::System.Drawing.Bitmap img_appinfo {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_appinfo"); }
        }
        
        internal static global::System.Drawing.Bitmap img_techsupport {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_techsupport"); }
        }
        
        internal static global::System.Drawing.Bitmap img_prepare {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_prepare"); }
        }
    }
}
