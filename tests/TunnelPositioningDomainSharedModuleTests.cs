/*
 * Checks that the shared domain module resolves texts through base resources and reports unknown
 * keys. It also checks that it maps the "TunnelPositioning" error code namespace to its resource
 * and embeds its English JSON. The helper builds and initializes a new application on every call,
 * so each service comes from a separate container.
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.TunnelPositioning.Localization;

namespace Zalvotia.Ics.TunnelPositioning.Tests;

public class TunnelPositioningDomainSharedModuleTests
{
    private static T GetRequiredService<T>()
    {
        var application = AbpApplicationFactory.Create<TunnelPositioningDomainSharedModule>();
        application.Initialize();
        return application.ServiceProvider.GetRequiredService<T>();
    }

    [Fact]
    public void Localizer_FallsBackToValidationMessages_AndReportsMissingNames()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("de");
        var localizer = GetRequiredService<IStringLocalizer<TunnelPositioningResource>>();

        // With UI culture "de", the localizer tries "de" texts, then the resource's default
        // culture, then its base resources in order. The English result shows the key was found in
        // a default-culture text, with "{0}" filled by string.Format.
        Assert.Equal("The Tunnel field is required.", localizer["The {0} field is required.", "Tunnel"].Value);
        // A key found in no resource gives a string whose value is the key itself, flagged as not
        // found.
        Assert.True(localizer["Missing"].ResourceNotFound);
    }

    [Fact]
    public void ErrorCodeNamespace_LeadsToTunnelPositioningResource()
    {
        var resourceType = GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
            .Value.ErrorCodeNamespaceMappings["TunnelPositioning"];

        Assert.Equal(typeof(TunnelPositioningResource), resourceType);
        // Creating by type through the factory reads the JSON files again, giving the same lookup
        // as the generic localizer.
        Assert.False(GetRequiredService<IStringLocalizerFactory>().Create(resourceType)["The {0} field is required."].ResourceNotFound);
    }

    [Fact]
    public void FileSets_HoldTheLocalizationJson()
    {
        var options = GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value;

        Assert.Contains(options.FileSets, fileSet => fileSet.GetFileInfo("/Localization/TunnelPositioning/en.json").Exists);
    }
}
