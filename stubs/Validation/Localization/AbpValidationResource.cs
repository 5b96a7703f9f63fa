// Stand-in for Volo.Abp.Validation's resource; the package registry here does not serve it.
namespace Volo.Abp.Validation.Localization;

public class AbpValidationResource
{
}
