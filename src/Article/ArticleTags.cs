namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章标签: links an article to a tag and keeps the tag's name.
/// </summary>
public class ArticleTags
{
	public Guid ArticleId { get; set; }
	public Guid TagId { get; set; }
	public string TagName { get; set; }
}
