/*
 * Error code constants, each built from the module prefix, a colon and a five-digit number, such
 * as CMS:00003, which the exception classes raise.
 */
namespace QuaviNia.XTime.CMS
{
    public static class CMSErrorCodes
    {
        /// <summary>
        /// Changing this prefix breaks the CMS code namespace mapping in the module.
        /// </summary>
        public const string ModuleName = "CMS";

        // 参数类型错误异常
        public const string ParameterTypeError = ModuleName + ":00001";

        // 参数值错误异常
        public const string ParameterValueError = ModuleName + ":00002";

        // 数据不存在异常
        public const string DataNotExistsError = ModuleName + ":00003";

        // 编码已经存在异常
        public const string CodeAlreadyExistsError = ModuleName + ":00004";

        // 数据已经存在异常
        public const string DataAlreadyExistsError = ModuleName + ":00005";

        // 超出购买数量限制
        public const string ExceededQuantityLimitError = ModuleName + ":00006";
    }
}
