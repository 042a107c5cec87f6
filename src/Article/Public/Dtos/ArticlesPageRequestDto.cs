using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.CMS.Article.Public.Dtos;

/// <summary>
/// Paging request for public listings; channel is required, and a null flag or filter leaves that
/// condition out.
/// </summary>
[Serializable]
public class ArticlesPageRequestDto : PagingBase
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

	/// <summary>
	/// 是否置顶
	/// </summary>
	public bool? IsTop { get; set; }

	/// <summary>
	/// 是否热门
	/// </summary>
	public bool? IsHot { get; set; }
}
