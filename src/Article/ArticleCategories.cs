namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章分类: links an article to a category.
/// </summary>
public class ArticleCategories
{
	public Guid ArticleId { get; set; }
	public Guid CategoryId { get; set; }
}
