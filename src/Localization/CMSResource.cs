namespace QuaviNia.XTime.CMS.Localization;

/// <summary>
/// The module's localization resource; permission display names are its keys.
/// </summary>
public class CMSResource
{
}
