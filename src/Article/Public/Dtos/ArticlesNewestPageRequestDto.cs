using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.CMS.Article.Public.Dtos;

/// <summary>
/// Paging request for the newest articles in a channel; category, tag and keyword filters are
/// optional.
/// </summary>
[Serializable]
public class ArticlesNewestPageRequestDto : PagingBase
{
	/// <summary>
	/// 频道Id
	/// </summary>
	[Required(ErrorMessage = "{0}不能为空。")]
	public Guid? ChannelId { get; set; }

	/// <summary>
	/// 分类Id
	/// </summary>
	public Guid? CategoryId { get; set; }

	/// <summary>
	/// 标签Id
	/// </summary>
	public Guid? TagId { get; set; }

	/// <summary>
	/// 关键词
	/// </summary>
	public string? Keyword { get; set; }


}
