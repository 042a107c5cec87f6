using QuaviNia.XTime.CMS.Enum.Article;
using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

/// <summary>
/// Same fields as the create input, so every field is replaced on update.
/// </summary>
[Serializable]
public class ArticleActionsUpdateDto
{
	/// <summary>
	/// 站点ID
	/// </summary>
	[DisplayName("ArticleActionsSiteId")]
	public Guid SiteId { get; set; }

	/// <summary>
	/// 频道ID
	/// </summary>
	[DisplayName("ArticleActionsChannelId")]
	public Guid ChannelId { get; set; }

	/// <summary>
	/// 文章ID
	/// </summary>
	[DisplayName("ArticleActionsArticleId")]
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 用户ID
	/// </summary>
	[DisplayName("ArticleActionsUserId")]
	public Guid UserId { get; set; }


	/// <summary>
	/// 类型
	/// </summary>
	[DisplayName("ArticleActionsType")]
	public ArticleActionType Type { get; set; }

	/// <summary>
	/// 创建时间
	/// </summary>
	[DisplayName("ArticleActionsCreateDate")]
	public DateTime CreateDate { get; set; }

}
