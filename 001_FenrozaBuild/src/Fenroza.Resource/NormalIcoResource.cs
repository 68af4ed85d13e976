/*
 * Holds the lazily created ResourceManager and the optional culture override read by every icon
 * getter in the other part of this partial class.
 */
namespace Fenroza.Resource {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等：资源管理器及区域性（其余部分为各图标属性）。
    /// </summary>
    public partial class NormalIcoResource {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal NormalIcoResource() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        public static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded manifest name minus ".resources".
                    // Later reads reuse this one instance.
                    resourceMan = new ResourceManager("Fenroza.Resource.NormalIcoResource", typeof(NormalIcoResource).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   为使用此强类型资源类的所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        public static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Setting this to null returns lookups to CurrentUICulture.
                resourceCulture = value;
            }
        }
    }
}
