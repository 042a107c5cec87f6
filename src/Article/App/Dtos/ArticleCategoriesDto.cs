using Volo.Abp.Application.Dtos;
using System;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

/// <summary>
/// Link row between an article and a category; it has no single Id and is keyed by
/// ArticleCategoriesKey.
/// </summary>
[Serializable]
public class ArticleCategoriesDto : EntityDto
{
	/// <summary>
	/// 文章
	/// </summary>
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 分类
	/// </summary>
	public Guid CategoryId { get; set; }

	/// <summary>
	/// 共享
	/// </summary>
	public bool IsDeleted { get; set; }

}

/// <summary>
/// 复合主键类型
/// </summary>
public class ArticleCategoriesKey
{
	/// <summary>
	/// 文章
	/// </summary>
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 分类
	/// </summary>
	public Guid CategoryId { get; set; }

}
