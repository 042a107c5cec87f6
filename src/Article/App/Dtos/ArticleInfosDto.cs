using Volo.Abp.Application.Dtos;
using System;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

/// <summary>
/// Content record of one article, keyed by its article id through ArticleInfosKey.
/// </summary>
[Serializable]
public class ArticleInfosDto : EntityDto
{
	/// <summary>
	/// 文章
	/// </summary>
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 内容
	/// </summary>
	public string Content { get; set; }

	/// <summary>
	/// 共享
	/// </summary>
	public bool IsDeleted { get; set; }

}

/// <summary>
/// 复合主键类型
/// </summary>
public class ArticleInfosKey
{
	/// <summary>
	/// 文章
	/// </summary>
	public Guid ArticleId { get; set; }

}
