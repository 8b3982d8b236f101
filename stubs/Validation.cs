/*
 * Stand-in for Volo.Abp.Validation (not served here): registers its resource with one JSON text.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation;

public class AbpValidationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Localization/Validation"));
    }
}
