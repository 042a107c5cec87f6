namespace QuaviNia.XTime.Common;

/// <summary>
/// Base of the page requests: which page to return and how many items a page holds.
/// </summary>
[Serializable]
public class PagingBase
{
	/// <summary>
	/// 页码, counted from 1.
	/// </summary>
	public int PageNumber { get; set; } = 1;

	/// <summary>
	/// 每页数量
	/// </summary>
	public int PageSize { get; set; } = 10;
}
