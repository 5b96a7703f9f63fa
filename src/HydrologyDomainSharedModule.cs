/*
 * ABP module that registers the Hydrology localization resource from embedded JSON files and ties
 * it to exception codes, loading after the validation module.
 */
using Zalvotia.Ics.Hydrology.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Hydrology;

[DependsOn(typeof(AbpValidationModule))]
public class HydrologyDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding makes the /Localization/Hydrology JSON files reachable through the virtual
            // file system.
            options.FileSets.AddEmbedded<HydrologyDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<HydrologyResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Hydrology");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes in the Hydrology namespace take their messages from this resource.
            options.MapCodeNamespace("Hydrology", typeof(HydrologyResource));
        });
    }
}
