/*
 * Empty marker type whose attribute names the Hydrology localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Hydrology.Localization;

[LocalizationResourceName("Hydrology")]
public class HydrologyResource
{
}
