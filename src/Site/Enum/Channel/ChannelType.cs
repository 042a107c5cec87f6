namespace QuaviNia.XTime.Site.Enum.Channel;

/// <summary>
/// 频道类型, from the Site module's shared types.
/// </summary>
public enum ChannelType
{
	/// <summary>
	/// 列表: a channel that lists articles.
	/// </summary>
	List = 0,

	/// <summary>
	/// 单页: a channel that shows one page.
	/// </summary>
	Page = 1
}
