namespace QuaviNia.XTime.Site;

/// <summary>
/// 分类, written by the Site module; the CMS only reads it.
/// </summary>
public class Categories
{
	public Guid Id { get; set; }
	public string Title { get; set; }
}
