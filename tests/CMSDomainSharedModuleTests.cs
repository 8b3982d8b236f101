/*
 * Tests the CMS module inside the example's ABP application.
 */
using System.ComponentModel;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class CMSDomainSharedModuleTests
{
    [Fact]
    public void Each_exception_raises_its_code_at_warning_with_the_name_in_its_localized_message()
    {
        using var application = ExampleModule.Start("en");
        var localizer = application.ServiceProvider.GetRequiredService<BusinessExceptionLocalizer>();
        var exceptions = ExampleModule.Raise("Title");
        // Range(1, 6) yields 1 to 6, so CMS:00001 to CMS:00006 must match Raise's order exactly,
        // and the four-zero prefix fits only single-digit i.
        Assert.Equal(Enumerable.Range(1, 6).Select(i => $"CMS:0000{i}"), exceptions.Select(e => e.Code));
        // Each exception must log at Warning and keep the name under the Data key name, which
        // Localize substitutes for {name}.
        Assert.All(exceptions, e => Assert.Equal((LogLevel.Warning, "Title"), (e.LogLevel, e.Data["name"])));
        // This passes when each message text holds the {name} placeholder that Localize replaces
        // with Title.
        Assert.All(exceptions, e => Assert.Contains("Title", localizer.Localize(e)));
    }

    [Fact]
    public void Without_texts_for_the_culture_CMS_texts_come_in_English_and_validation_texts_are_inherited()
    {
        // The test's premise is that CMSResource has no zh-Hans texts, so lookups fall back to its
        // default culture.
        using var application = ExampleModule.Start("zh-Hans");
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<CMSResource>>();
        // The plain string localizer does no Data substitution, so the English text keeps its
        // {name} placeholder.
        Assert.Equal("{name} does not exist.", localizer[CMSErrorCodes.DataNotExistsError]);
        // This key comes from a base resource rather than CMSResource, and {0} becomes Title, so
        // only the start is checked.
        Assert.StartsWith("Title ", localizer["The {0} field is required.", "Title"]);
    }

    [Fact]
    public void Article_enums_give_their_values_and_descriptions()
    {
        System.Enum[] values = [ArticleStatus.Normal, ArticleStatus.Disable, ArticleActionType.Share, ArticleActionType.Collect];
        // Convert.ToInt32 on a boxed enum gives its underlying number, such as 1 for Normal.
        Assert.Equal([1, 2, 1, 2], values.Select(Convert.ToInt32));
        // Each description is read from the field named by the value's ToString, so a value
        // without such a field would throw here.
        Assert.Equal(["正常", "禁用", "分享", "收藏"], values.Select(v => v.GetType().GetField($"{v}")!.GetCustomAttribute<DescriptionAttribute>()!.Description));
    }
}
