/*
 * Raised with code CMS:00002 at warning log level, storing the given value under data key name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name)
        : base(CMSErrorCodes.ParameterValueError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
