/*
 * Gives typed static access to bitmaps embedded in the assembly. A single ResourceManager for the
 * base name "zelcdchar.Properties.Resources" is created on first use and reused. Each Bitmap
 * property looks up its key through it with the optional Culture override and casts the result.
 * Culture is null until set, and a null culture makes lookups use the current UI culture.
 */
namespace zelcdchar.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        /// <summary>
        /// Cached manager, created by the ResourceManager getter on first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture passed to every lookup; when null, ResourceManager falls back to the current UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Built only when nothing is cached; the base name must match the embedded
                // resource set, or each later lookup throws MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("zelcdchar.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Changing Culture changes which localized variant every later property read returns;
            // the cached manager stays the same.
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap clear {
            get {
                // GetObject returns null for an unknown key, and casting null gives null without
                // throwing; a stored value that is not a Bitmap would throw InvalidCastException
                // here.
                object obj = ResourceManager.GetObject("clear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Lookups match keys case-sensitively by default, so the key string, not the property
        /// name, decides what is found; Copy reads "copy".
        /// </summary>
        internal static global::System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Cut {
            get {
                object obj = ResourceManager.GetObject("cut", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Fill {
            get {
                object obj = ResourceManager.GetObject("fill", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap inverse {
            get {
                object obj = ResourceManager.GetObject("inverse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap mirrorh {
            get {
                object obj = ResourceManager.GetObject("mirrorh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap mirrorv {
            get {
                object obj = ResourceManager.GetObject("mirrorv", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap paste {
            get {
                object obj = ResourceManager.GetObject("paste", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The Rotate properties read the short keys "rob", "rol", "ror" and "rot"; renaming a
        /// property leaves the key it looks up unchanged.
        /// </summary>
        internal static global::System.Drawing.Bitmap RotateDown {
            get {
                object obj = ResourceManager.GetObject("rob", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RotateLeft {
            get {
                object obj = ResourceManager.GetObject("rol", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RotateRight {
            get {
                object obj = ResourceManager.GetObject("ror", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RotateUp {
            get {
                object obj = ResourceManager.GetObject("rot", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
