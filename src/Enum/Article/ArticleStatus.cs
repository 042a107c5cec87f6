namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章状态
/// </summary>
public enum ArticleStatus
{
	/// <summary>
	/// 草稿: not shown to readers.
	/// </summary>
	Draft = 0,

	/// <summary>
	/// 已发布: shown in the public listings.
	/// </summary>
	Published = 1
}
