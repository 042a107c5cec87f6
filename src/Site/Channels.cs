using QuaviNia.XTime.Site.Enum.Channel;

namespace QuaviNia.XTime.Site;

/// <summary>
/// 频道, written by the Site module; the CMS only reads it.
/// </summary>
public class Channels
{
	public Guid Id { get; set; }
	public Guid SiteId { get; set; }
	public string Code { get; set; }
	public string Title { get; set; }
	public ChannelType Type { get; set; }
}
