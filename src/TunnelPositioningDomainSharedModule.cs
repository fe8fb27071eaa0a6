/*
 * An ABP module for the shared layer. While services are configured, it embeds its own files into
 * the virtual file system. It then registers the localization resource with English as the default
 * culture, inheriting validation texts. Finally, it maps exception codes to that resource.
 */
using Zalvotia.Ics.TunnelPositioning.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.TunnelPositioning;

/// <summary>
/// The validation module must be loaded so that AbpValidationResource, used below as a base type,
/// is available.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule)
    )]
public class TunnelPositioningDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding the assembly's files lets the "/Localization/TunnelPositioning" JSON path
            // below resolve from the virtual file system.
            options.FileSets.AddEmbedded<TunnelPositioningDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<TunnelPositioningResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/TunnelPositioning");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes in the "TunnelPositioning" namespace take their messages from this
            // resource.
            options.MapCodeNamespace("TunnelPositioning", typeof(TunnelPositioningResource));
        });
    }
}
