// Stand-in for Volo.Abp.Validation, which is not served here: its module and messages.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpValidationModule : AbpModule
    {
        /// <summary>
        /// ABP's module also registers validation services, while this stub only adds its embedded
        /// messages.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
            Configure<AbpLocalizationOptions>(options =>
                options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Volo/Abp/Validation/Localization"));
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}
