/*
 * Boots the Hydrology shared module, resolves its string localizer, and prints the localized text
 * of each command-line argument on its own line.
 */
#:project ../src/Zalvotia.Ics.Hydrology.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.Hydrology;
using Zalvotia.Ics.Hydrology.Localization;

using var application = AbpApplicationFactory.Create<HydrologyDomainSharedModule>();
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<HydrologyResource>>();
foreach (var key in args)
{
    Console.WriteLine(localizer[key]);
}
