namespace QuaviNia.XTime.Site;

/// <summary>
/// 站点, written by the Site module; the CMS only reads it.
/// </summary>
public class Sites
{
	public Guid Id { get; set; }
	public string Code { get; set; }
	public string Name { get; set; }
}
