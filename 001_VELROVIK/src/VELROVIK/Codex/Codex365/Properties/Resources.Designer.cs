namespace VELROVIK.Codex.Codex365.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The images are blank placeholders (Resources.resx beside this file), compiled by Mono's resgen at build time.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VELROVIK.Codex.Codex365.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Aboutcopyright24 {
            get {
                object obj = ResourceManager.GetObject("Aboutcopyright24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Aboutcopyright32 {
            get {
                object obj = ResourceManager.GetObject("Aboutcopyright32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Aboutcopyright48 {
            get {
                object obj = ResourceManager.GetObject("Aboutcopyright48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CBlu24 {
            get {
                object obj = ResourceManager.GetObject("CBlu24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CBlu32 {
            get {
                object obj = ResourceManager.GetObject("CBlu32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CBlu48 {
            get {
                object obj = ResourceManager.GetObject("CBlu48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CBlu64 {
            get {
                object obj = ResourceManager.GetObject("CBlu64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CBlu96 {
            get {
                object obj = ResourceManager.GetObject("CBlu96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CGL_144 {
            get {
                object obj = ResourceManager.GetObject("CGL_144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CGL_192 {
            get {
                object obj = ResourceManager.GetObject("CGL_192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CGL_240 {
            get {
                object obj = ResourceManager.GetObject("CGL_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CGL_96 {
            get {
                object obj = ResourceManager.GetObject("CGL_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CRed24 {
            get {
                object obj = ResourceManager.GetObject("CRed24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CRed32 {
            get {
                object obj = ResourceManager.GetObject("CRed32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CRed48 {
            get {
                object obj = ResourceManager.GetObject("CRed48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CW24 {
            get {
                object obj = ResourceManager.GetObject("CW24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CW32 {
            get {
                object obj = ResourceManager.GetObject("CW32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CW48 {
            get {
                object obj = ResourceManager.GetObject("CW48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CodexNewIcon_32 {
            get {
                object obj = ResourceManager.GetObject("CodexNewIcon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CodexSplashR41 {
            get {
                object obj = ResourceManager.GetObject("CodexSplashR41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Codex_144 {
            get {
                object obj = ResourceManager.GetObject("Codex_144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Codex_192 {
            get {
                object obj = ResourceManager.GetObject("Codex_192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Codex_240 {
            get {
                object obj = ResourceManager.GetObject("Codex_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Codex_96 {
            get {
                object obj = ResourceManager.GetObject("Codex_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ex_Splash_100 {
            get {
                object obj = ResourceManager.GetObject("Ex_Splash_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ex_Splash_150 {
            get {
                object obj = ResourceManager.GetObject("Ex_Splash_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ex_Splash_200 {
            get {
                object obj = ResourceManager.GetObject("Ex_Splash_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ex_Splash_250 {
            get {
                object obj = ResourceManager.GetObject("Ex_Splash_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Favstar24 {
            get {
                object obj = ResourceManager.GetObject("Favstar24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Favstar32 {
            get {
                object obj = ResourceManager.GetObject("Favstar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Favstar48 {
            get {
                object obj = ResourceManager.GetObject("Favstar48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICG_144 {
            get {
                object obj = ResourceManager.GetObject("ICG_144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICG_192 {
            get {
                object obj = ResourceManager.GetObject("ICG_192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICG_240 {
            get {
                object obj = ResourceManager.GetObject("ICG_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ICG_96 {
            get {
                object obj = ResourceManager.GetObject("ICG_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rolling2_200 {
            get {
                object obj = ResourceManager.GetObject("Rolling2_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rolling2_250 {
            get {
                object obj = ResourceManager.GetObject("Rolling2_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rolling2_400 {
            get {
                object obj = ResourceManager.GetObject("Rolling2_400", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rolling2_500 {
            get {
                object obj = ResourceManager.GetObject("Rolling2_500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rolling_200 {
            get {
                object obj = ResourceManager.GetObject("Rolling_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Splash_100 {
            get {
                object obj = ResourceManager.GetObject("Splash_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Splash_150 {
            get {
                object obj = ResourceManager.GetObject("Splash_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Splash_200 {
            get {
                object obj = ResourceManager.GetObject("Splash_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Splash_250 {
            get {
                object obj = ResourceManager.GetObject("Splash_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Word_32 {
            get {
                object obj = ResourceManager.GetObject("Word_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap button_circle_blue_right {
            get {
                object obj = ResourceManager.GetObject("button_circle_blue_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap codex_icon_32 {
            get {
                object obj = ResourceManager.GetObject("codex_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap codex_icon_48 {
            get {
                object obj = ResourceManager.GetObject("codex_icon_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap codex_icon_64 {
            get {
                object obj = ResourceManager.GetObject("codex_icon_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap codex_icon_96 {
            get {
                object obj = ResourceManager.GetObject("codex_icon_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap document_flat {
            get {
                object obj = ResourceManager.GetObject("document_flat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap folder_open {
            get {
                object obj = ResourceManager.GetObject("folder_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap time24 {
            get {
                object obj = ResourceManager.GetObject("time24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap time32 {
            get {
                object obj = ResourceManager.GetObject("time32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap time48 {
            get {
                object obj = ResourceManager.GetObject("time48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap window_panel_left1 {
            get {
                object obj = ResourceManager.GetObject("window_panel_left1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap word_48 {
            get {
                object obj = ResourceManager.GetObject("word_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap word_64 {
            get {
                object obj = ResourceManager.GetObject("word_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap word_96 {
            get {
                object obj = ResourceManager.GetObject("word_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
