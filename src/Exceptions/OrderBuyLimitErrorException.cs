/*
 * Raised with code CMS:00006 at warning log level, storing the given value under data key name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class OrderBuyLimitErrorException : BusinessException
{
    public OrderBuyLimitErrorException(string name)
        : base(CMSErrorCodes.ExceededQuantityLimitError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
