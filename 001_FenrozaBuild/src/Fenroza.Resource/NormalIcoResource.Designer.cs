namespace Fenroza.Resource {
    using System.Runtime.CompilerServices;
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    public partial class NormalIcoResource 
    {
        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Wizard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Wizard", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Word_Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Word_Count", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Word_Wrap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Word_Wrap", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Word_Wrap_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Word_Wrap_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_Auto_Format
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_Auto_Format", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_Delete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_New
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_New", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_Options
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_Options", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_Protect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_Protect", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Work_Sheet_Rename
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Work_Sheet_Rename", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Zoom_In
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Zoom_In", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   查找类似 System.Drawing.Icon 的类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Zoom_Out
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Zoom_Out", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
