// Stand-in for Volo.Abp.Validation's module; the package registry here does not serve it.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation;

public class AbpValidationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Real ABP registers its localizer factory in the localization module, not here.
        context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
        Configure<AbpLocalizationOptions>(options =>
            options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Localization/Validation"));
    }
}
