/*
 * Holds one article and category pair, so each link needs its own instance, unlike the admin
 * type's ID list; DisplayName keys supply field labels.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

[Serializable]
public class ArticleCategoriesCreateDto
{
	/// <summary>
	/// 文章
	/// </summary>
	[DisplayName("ArticleCategoriesArticleId")]
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 分类
	/// </summary>
	[DisplayName("ArticleCategoriesCategoryId")]
	public Guid CategoryId { get; set; }

	/// <summary>
	/// 共享
	/// </summary>
	[DisplayName("ArticleCategoriesIsDeleted")]
	public bool IsDeleted { get; set; }

}
