/*
 * Looks up localized strings by key through one lazily built ResourceManager over the
 * ApplicationStrings resources embedded in this assembly, in whatever culture was last assigned to
 * Culture.
 */
namespace Members.Resources.LanguageResources {
    using System.Globalization;
    using System.Resources;
    
    
    /// <summary>
    ///   The resource lookup shared by every piece of ApplicationStrings.
    /// </summary>
    public partial class ApplicationStrings {
        
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal ApplicationStrings() {
        }
        
        public static ResourceManager ResourceManager {
            get {
                // The manager is created on first access and the same one is reused by every later
                // lookup.
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("Members.Resources.LanguageResources.ApplicationStrings", typeof(ApplicationStrings).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static CultureInfo Culture {
            get {
                // While this is null, GetString uses the current UI culture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string EmptyResponse {
            get {
                // A key found in no culture, including the neutral one, gives null rather than
                // throwing.
                return ResourceManager.GetString("EmptyResponse", resourceCulture);
            }
        }
        
        public static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }
    }
}
