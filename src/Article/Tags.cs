namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 标签: a tag name used in one channel of one site.
/// </summary>
public class Tags
{
	public Guid Id { get; set; }
	public Guid SiteId { get; set; }
	public Guid ChannelId { get; set; }
	public string Name { get; set; }
}
