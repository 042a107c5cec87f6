namespace QuaviNia.XTime.CMS.Enum.Article;

/// <summary>
/// 文章行为类型: the reader actions that the public counters count.
/// </summary>
public enum ArticleActionType
{
	View = 0,
	Comment = 1,
	Favorite = 2,
	Share = 3
}
