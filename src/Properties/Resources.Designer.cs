namespace Player.Properties {
    
    /// <summary>
    /// The program's images (blank placeholders), from Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Player.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ear {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ear", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap power_on {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("power_on", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap power_off {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("power_off", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap gears {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("gears", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap list {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("list", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap exit {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("exit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap text {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("text", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap video {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("video", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap track {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("track", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap word {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("word", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap help {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("help", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap check {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("check", resourceCulture))); }
        }
    }
}
