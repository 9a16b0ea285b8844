/*
 * Gives typed access to named images in the assembly's embedded resources through one
 * ResourceManager, created on first use.
 */
namespace calroNo.Properties {

    /// <summary>
    /// Images of the program's own resources (Properties/Resources.resx).
    /// </summary>
    internal class Resources {

        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    // The base name must match the embedded resource's name, or lookups fail with
                    // MissingManifestResourceException.
                    resourceMan = new System.Resources.ResourceManager("calroNo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap locked {
            get {
                // An absent name yields null, and an object that is not a Bitmap throws
                // InvalidCastException.
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("locked")));
            }
        }

        internal static System.Drawing.Bitmap Cancel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancel")));
            }
        }
    }
}
