using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Article.App.Dtos;

/// <summary>
/// Input for the content record of an article.
/// </summary>
[Serializable]
public class ArticleInfosCreateDto
{
	/// <summary>
	/// 文章
	/// </summary>
	[DisplayName("ArticleInfosArticleId")]
	public Guid ArticleId { get; set; }

	/// <summary>
	/// 内容
	/// </summary>
	[DisplayName("ArticleInfosContent")]
	public string Content { get; set; }

	/// <summary>
	/// 共享
	/// </summary>
	[DisplayName("ArticleInfosIsDeleted")]
	public bool IsDeleted { get; set; }

}
