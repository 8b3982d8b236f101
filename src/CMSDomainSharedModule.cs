/*
 * Registers the CMS localization resource with English as its default culture. Its texts come from
 * JSON under the embedded /Localization/CMS path, and it inherits the validation texts. Error
 * codes in the CMS namespace are tied to this resource, so the business exceptions below get
 * localized messages.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.CMS.Localization;
using Volo.Abp.Domain;
using Volo.Abp.Localization.ExceptionHandling;

namespace QuaviNia.XTime.CMS;

[DependsOn(typeof(AbpValidationModule))]
[DependsOn(typeof(AbpDddDomainSharedModule))]
public class CMSDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => { options.FileSets.AddEmbedded<CMSDomainSharedModule>(); });
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<CMSResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/CMS");
        });
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // A code such as CMS:00003 takes its message text from the CMSResource texts by this
            // prefix match.
            options.MapCodeNamespace("CMS", typeof(CMSResource));
        });
    }
}
