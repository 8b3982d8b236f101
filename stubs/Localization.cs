/*
 * Stand-in for Volo.Abp.Localization (not served here): JSON-text resources as IStringLocalizer.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = [];
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName);
}

public class LocalizationResource(string defaultCultureName)
{
    public readonly string DefaultCultureName = defaultCultureName;

    public readonly List<Type> BaseTypes = [];

    public readonly List<string> JsonFolders = [];

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string folder)
    {
        JsonFolders.Add(folder);
        return this;
    }
}

public class JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> localization, IOptions<AbpVirtualFileSystemOptions> files)
    : IStringLocalizerFactory, ISingletonDependency
{
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, Read);

    private IStringLocalizer Read(Type resourceSource)
    {
        // An unregistered type throws KeyNotFoundException here; ABP's factory passes such types
        // to its inner factory.
        var resource = localization.Value.Resources[resourceSource];
        var texts = new Dictionary<(string, string), string>();
        foreach (var file in resource.JsonFolders.SelectMany(folder => files.Value.FileSets.SelectMany(set => set.GetDirectoryContents(folder))))
        {
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            var culture = json.RootElement.GetProperty("culture").GetString()!;
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[(culture, text.Name)] = text.Value.GetString()!;
            }
        }
        return new JsonStringLocalizer(resource, texts, this);
    }

    /// <summary>
    /// Always throws in this stub, while ABP's factory delegates this overload to an inner factory.
    /// </summary>
    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();
}

public class JsonStringLocalizer(LocalizationResource resource, Dictionary<(string, string), string> texts, IStringLocalizerFactory factory)
    : IStringLocalizer
{
    /// <summary>
    /// Only the exact UI culture and then the default culture are tried, while ABP also tries the
    /// language without its subtag, such as zh for zh-Hans.
    /// </summary>
    public LocalizedString this[string name] =>
        texts.TryGetValue((CultureInfo.CurrentUICulture.Name, name), out var text) || texts.TryGetValue((resource.DefaultCultureName, name), out text)
            ? new(name, text)
            : resource.BaseTypes.Select(type => factory.Create(type)[name]).FirstOrDefault(found => !found.ResourceNotFound)
                ?? new LocalizedString(name, name, resourceNotFound: true);

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var found = this[name];
            return new(name, string.Format(found.Value, arguments), found.ResourceNotFound);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
