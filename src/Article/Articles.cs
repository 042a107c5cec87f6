using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章: the stored article with its content. SiteCode and ChannelCode are kept as redundant copies
/// of the codes of its site and channel.
/// </summary>
public class Articles
{
	public Guid Id { get; set; }
	public Guid SiteId { get; set; }
	public string SiteCode { get; set; }
	public Guid ChannelId { get; set; }
	public string ChannelCode { get; set; }
	public string Title { get; set; }
	public string SubTitle { get; set; }
	public string AuthorName { get; set; }
	public string SourceName { get; set; }
	public string Url { get; set; }
	public string Thumb { get; set; }
	public string ShareICO { get; set; }
	public string SEOTitle { get; set; }
	public string SEOKeyword { get; set; }
	public string SEODescription { get; set; }
	public string Synopsis { get; set; }
	public string Code { get; set; }
	public int ViewCount { get; set; }
	public int VirtualViewCount { get; set; }
	public int CommentCount { get; set; }
	public int FavoriteCount { get; set; }
	public int VirtualFavoriteCount { get; set; }
	public int ShareCount { get; set; }
	public int VirtualShareCount { get; set; }
	public int ImagesCount { get; set; }
	public ArticleStatus Status { get; set; }
	public bool IsTop { get; set; }
	public bool IsHot { get; set; }
	public decimal RatingScore { get; set; }
	public DateTime PublishDate { get; set; }
	public int Sort { get; set; }
	public string Content { get; set; }

	public Sites Site { get; set; }
	public Channels Channel { get; set; }

	/// <summary>
	/// Reached through the article-category links.
	/// </summary>
	public List<Categories> Categories { get; set; } = new();

	/// <summary>
	/// Reached through the article-tag links.
	/// </summary>
	public List<Tags> Tags { get; set; } = new();
}
