namespace Members.Resources.LanguageResources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // 这个类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class ApplicationStrings {

        public static string YouCannotMoveTableToExistingOne {
            get {
                return ResourceManager.GetString("YouCannotMoveTableToExistingOne", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类似 你不能使用宏“新单”此时 的本地化字符串。
        /// </summary>
        public static string YouCantUseMacro {
            get {
                return ResourceManager.GetString("YouCantUseMacro", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 您必须将金额填写到数量框中的所有文章首先的本地化字符串。
        /// </summary>
        public static string YouMustFillAmountsForAllArticles {
            get {
                return ResourceManager.GetString("YouMustFillAmountsForAllArticles", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 你现在已经达到%1的本地化字符串。
        /// </summary>
        public static string YouNowHaveReached {
            get {
                return ResourceManager.GetString("YouNowHaveReached", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 归零的本地化字符串。
        /// </summary>
        public static string Zeroed {
            get {
                return ResourceManager.GetString("Zeroed", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 拉链的本地化字符串。
        /// </summary>
        public static string ZIP {
            get {
                return ResourceManager.GetString("ZIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 Z报告的本地化字符串。
        /// </summary>
        public static string ZReport {
            get {
                return ResourceManager.GetString("ZReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 Z报告的本地化字符串。
        /// </summary>
        public static string ZReportCustomerName {
            get {
                return ResourceManager.GetString("ZReportCustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 你需要关闭当前的Z报表，关闭所有收银机，结束营业时间。
        /// 确定继续。 
        ///的本地化字符串。
        /// </summary>
        public static string ZReportEndCashierSessionsQuestion {
            get {
                return ResourceManager.GetString("ZReportEndCashierSessionsQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 Z报表已打印的本地化字符串。
        /// </summary>
        public static string ZReportsAlreadyPrinted {
            get {
                return ResourceManager.GetString("ZReportsAlreadyPrinted", resourceCulture);
            }
        }
        
        /// <summary>
        /// 查找类似 有一个打印Z报表示还没有因为仍有收银机在运行。
        /// 显示Z形式delsessions。 
        ///的本地化字符串。
        /// </summary>
        public static string ZReportsUnprintedExists {
            get {
                return ResourceManager.GetString("ZReportsUnprintedExists", resourceCulture);
            }
        }
    }
}
