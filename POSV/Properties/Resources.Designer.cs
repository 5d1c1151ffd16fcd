namespace POSV.Properties
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new PlaceholderResourceManager("POSV.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap alipay
        {
            get
            {
                object obj = ResourceManager.GetObject("alipay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap canyinThemeA
        {
            get
            {
                object obj = ResourceManager.GetObject("canyinThemeA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap fiber
        {
            get
            {
                object obj = ResourceManager.GetObject("fiber", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap garnetraImage
        {
            get
            {
                object obj = ResourceManager.GetObject("garnetraImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap left
        {
            get
            {
                object obj = ResourceManager.GetObject("left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap qqpay
        {
            get
            {
                object obj = ResourceManager.GetObject("qqpay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap right
        {
            get
            {
                object obj = ResourceManager.GetObject("right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.String 类型的本地化字符串。
        /// </summary>
        internal static string RSAPublicKey
        {
            get
            {
                return ResourceManager.GetString("RSAPublicKey", resourceCulture);
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap teaThemeA
        {
            get
            {
                object obj = ResourceManager.GetObject("teaThemeA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap weightThemeA
        {
            get
            {
                object obj = ResourceManager.GetObject("weightThemeA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap wxpay
        {
            get
            {
                object obj = ResourceManager.GetObject("wxpay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap 巨为logo
        {
            get
            {
                object obj = ResourceManager.GetObject("巨为logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap 巨为新餐饮管理系统
        {
            get
            {
                object obj = ResourceManager.GetObject("巨为新餐饮管理系统", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap 退格键
        {
            get
            {
                object obj = ResourceManager.GetObject("退格键", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap 面条
        {
            get
            {
                object obj = ResourceManager.GetObject("面条", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar
        {
            get
            {
                object obj = ResourceManager.GetObject("calendar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap jwydImage
        {
            get
            {
                object obj = ResourceManager.GetObject("jwydImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static global::System.Drawing.Bitmap splash
        {
            get
            {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
