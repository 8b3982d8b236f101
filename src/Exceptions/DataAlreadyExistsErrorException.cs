/*
 * Raised with code CMS:00005 at warning log level, with the given value stored under the data key
 * name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class DataAlreadyExistsErrorException : BusinessException
{
    public DataAlreadyExistsErrorException(string name)
        : base(CMSErrorCodes.DataAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
