/*
 * Stand-in for Volo.Abp's exception localization (not served here) and the host's message step.
 */
using System.Collections;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
{
    public void MapCodeNamespace(string errorCodeNamespace, Type type) => this[errorCodeNamespace] = type;
}

public class BusinessExceptionLocalizer(IOptions<AbpExceptionLocalizationOptions> options, IStringLocalizerFactory factory)
    : ITransientDependency
{
    public string Localize(BusinessException exception)
    {
        var code = exception.Code!;
        // An unmapped namespace throws KeyNotFoundException here; ABP's converter leaves the
        // message unlocalized.
        string message = factory.Create(options.Value[code.Split(':')[0]])[code];
        foreach (DictionaryEntry entry in exception.Data)
        {
            message = message.Replace($"{{{entry.Key}}}", $"{entry.Value}");
        }
        return message;
    }
}
