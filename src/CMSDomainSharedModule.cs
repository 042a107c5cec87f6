using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS;

/// <summary>
/// Holds the types shared by every CMS layer: enums, paging and the localization resource.
/// </summary>
public class CMSDomainSharedModule : AbpModule
{
}
