using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using System;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

/// <summary>
/// Stored reader action, tying one user and one action type to an article within a site and
/// channel.
/// </summary>
[Serializable]
public class ArticleActionsDto : EntityDto<Guid>
{
	/// <summary>
	/// 站点ID
	/// </summary>
	public Guid SiteId { get; set; }

	/// <summary>
	/// 频道ID
	/// </summary>
	public Guid ChannelId { get; set; }

	/// <summary>
	/// 文章ID
	/// </summary>
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 用户ID
	/// </summary>
	public Guid UserId { get; set; }

	/// <summary>
	/// 类型
	/// </summary>
	public ArticleActionType Type { get; set; }

	/// <summary>
	/// 创建时间
	/// </summary>
	public DateTime CreateDate { get; set; }

}
