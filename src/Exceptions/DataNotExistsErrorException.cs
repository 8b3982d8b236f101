/*
 * Raised with code CMS:00003 at warning log level, storing the given value under data key name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(CMSErrorCodes.DataNotExistsError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
