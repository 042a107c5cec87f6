using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS.Example;

/// <summary>
/// The host application's module: it loads the CMS module and nothing else.
/// </summary>
[DependsOn(typeof(CMSApplicationModule))]
public class CMSExampleModule : AbpModule
{
}
