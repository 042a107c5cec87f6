/*
 * Declares the contracts module; DependsOn makes ABP load the shared domain, DDD contracts,
 * authorization and identity modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Identity;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS;

[DependsOn(
	typeof(CMSDomainSharedModule),
	typeof(AbpDddApplicationContractsModule),
	typeof(AbpAuthorizationModule),
	typeof(AbpIdentityApplicationContractsModule)
)]
public class CMSApplicationContractsModule : AbpModule
{

}
