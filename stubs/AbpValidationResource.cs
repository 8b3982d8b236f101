/*
 * Stand-in for the validation resource of Volo.Abp.Validation (not served here).
 */
namespace Volo.Abp.Validation.Localization;

public class AbpValidationResource
{
}
