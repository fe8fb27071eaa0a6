// Stand-in for Volo.Abp.Localization, which is not served here: JSON resources and their localizers.
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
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
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        return this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
    }
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;
    public List<Type> BaseResourceTypes { get; } = [];
    public List<string> VirtualJsonPaths { get; } = [];

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
    }
}

public class AbpStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory
{
    public IStringLocalizer Create(Type resourceSource)
    {
        // A resource type that was never added throws KeyNotFoundException here, whereas ABP's
        // factory hands such types to its inner factory.
        var resource = localizationOptions.Value.Resources[resourceSource];
        var texts = new Dictionary<(string, string), string>();
        foreach (var file in resource.VirtualJsonPaths
            .SelectMany(path => virtualFileSystemOptions.Value.FileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path)))
            .Where(file => file.Name.EndsWith(".json")))
        {
            using var json = JsonDocument.Parse(file.CreateReadStream());
            var culture = json.RootElement.GetProperty("culture").GetString();
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[(culture, text.Name)] = text.Value.GetString();
            }
        }
        return new AbpStringLocalizer(resource.DefaultCultureName, texts, resource.BaseResourceTypes.Select(Create).ToList());
    }

    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();
}

public class AbpStringLocalizer(
    string defaultCultureName,
    Dictionary<(string, string), string> texts,
    List<IStringLocalizer> baseLocalizers) : IStringLocalizer
{
    public LocalizedString this[string name] => this[name, []];

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            // Only the exact UI culture name and then the default culture are tried, whereas ABP
            // also tries the parent culture, such as "de" for "de-DE".
            if (texts.TryGetValue((CultureInfo.CurrentUICulture.Name, name), out var text)
                || texts.TryGetValue((defaultCultureName, name), out text))
            {
                return new LocalizedString(name, arguments.Length == 0 ? text : string.Format(text, arguments));
            }
            return baseLocalizers.Select(localizer => localizer[name, arguments]).FirstOrDefault(localized => !localized.ResourceNotFound)
                ?? new LocalizedString(name, name, resourceNotFound: true);
        }
    }

    /// <summary>
    /// This stub throws here, whereas ABP's localizer returns the resource's strings.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
