// Stand-in for the package Volo.Abp.Identity.Application.Contracts, which no registry here serves.
// Sign-in is not rebuilt: this holds only the module that CMSApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace Volo.Abp.Identity;

public class AbpIdentityApplicationContractsModule : AbpModule
{
}
