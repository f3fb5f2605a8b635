namespace Zenveza.Global.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the images of Resources.resx (blank placeholders).
    /// </summary>
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Zenveza.Global.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static global::System.Drawing.Bitmap add {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap folder {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap copy {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("copy", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap find_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("find_32", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap save_32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("save_32", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap view_refresh {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("view_refresh", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap deletered {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("deletered", resourceCulture)));
            }
        }
    }
}
