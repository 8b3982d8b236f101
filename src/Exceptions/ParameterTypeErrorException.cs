/*
 * Raised with code CMS:00001 at warning log level, storing the given value under data key name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class ParameterTypeErrorException : BusinessException
{
    public ParameterTypeErrorException(string name)
        : base(CMSErrorCodes.ParameterTypeError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
