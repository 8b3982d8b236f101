/*
 * Plays the host: loads the CMS module, prints its exceptions and a validation text. Args: name [culture]
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.CMS;
using QuaviNia.XTime.CMS.Exceptions;
using QuaviNia.XTime.CMS.Localization;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;

// Culture is the second argument and defaults to en; using disposes the application at exit.
using var application = ExampleModule.Start(args.ElementAtOrDefault(1) ?? "en");
var exceptionLocalizer = application.ServiceProvider.GetRequiredService<BusinessExceptionLocalizer>();
// The name in args[0] is required: with no arguments this line throws IndexOutOfRangeException.
foreach (var exception in ExampleModule.Raise(args[0]))
{
    Console.WriteLine($"{exception.Code} {exception.LogLevel} {exceptionLocalizer.Localize(exception)}");
}
// The key is looked up in CMSResource, then in its base resources, and its {0} is filled with the
// name.
Console.WriteLine(application.ServiceProvider.GetRequiredService<IStringLocalizer<CMSResource>>()["The {0} field is required.", args[0]]);

[DependsOn(typeof(CMSDomainSharedModule))]
public class ExampleModule : AbpModule
{
    public static IAbpApplicationWithInternalServiceProvider Start(string culture)
    {
        // The stub localizer reads CurrentUICulture on each lookup, so only the UI culture
        // matters.
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        var application = AbpApplicationFactory.Create<ExampleModule>();
        application.Initialize();
        return application;
    }

    /// <summary>
    /// Each exception gets the same name; the tests expect this order, with codes CMS:00001 to
    /// CMS:00006.
    /// </summary>
    public static BusinessException[] Raise(string name) =>
    [
        new ParameterTypeErrorException(name), new ParameterValueErrorException(name), new DataNotExistsErrorException(name),
        new CodeAlreadyExistsErrorException(name), new DataAlreadyExistsErrorException(name), new OrderBuyLimitErrorException(name)
    ];
}
