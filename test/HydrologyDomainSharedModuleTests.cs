/*
 * Boots HydrologyDomainSharedModule and checks three things: its localizer finds a known key, it
 * reports an unknown key as not found, and error codes under the Hydrology namespace map to
 * HydrologyResource.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.Hydrology.Localization;

namespace Zalvotia.Ics.Hydrology;

public class HydrologyDomainSharedModuleTests
{
    [Fact]
    public void Starts_localizes_and_maps_error_codes()
    {
        using var application = AbpApplicationFactory.Create<HydrologyDomainSharedModule>();
        application.Initialize();
        var services = application.ServiceProvider;

        var localizer = services.GetRequiredService<IStringLocalizer<HydrologyResource>>();
        Assert.False(localizer["ThisFieldIsRequired."].ResourceNotFound);
        // An unknown key still yields a LocalizedString, with the key as its value and
        // ResourceNotFound set, rather than throwing.
        Assert.True(localizer["NoSuchKey"].ResourceNotFound);
        var options = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
        Assert.Equal(typeof(HydrologyResource), options.ErrorCodeNamespaceMappings["Hydrology"]);
    }
}
