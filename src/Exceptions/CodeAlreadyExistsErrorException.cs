/*
 * Raised with code CMS:00004 at warning log level, with the given value stored under the data key
 * name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.CMS.Exceptions;

public class CodeAlreadyExistsErrorException : BusinessException
{
    public CodeAlreadyExistsErrorException(string name)
        : base(CMSErrorCodes.CodeAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
