/*
 * Stand-in for Volo.Abp.Ddd.Domain.Shared (not served here): an empty module.
 */
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainSharedModule : AbpModule
{
}
