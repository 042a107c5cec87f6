using QuaviNia.XTime.CMS.Enum.Article;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	/// <summary>
	/// Admin paging request; channel is required, and a null status, flag or filter leaves that
	/// condition out.
	/// </summary>
	[Serializable]
	public class ArticlesPageRequestDto: PagingBase
	{
		/// <summary>
		/// 频道ID
		/// </summary>
		[Required(ErrorMessage = "{0}不能为空。")]
		public Guid? ChannelId { get; set; }

		/// <summary>
		/// 分类ID
		/// </summary>
		public Guid? CategoryId { get; set; }

		/// <summary>
		/// 标签ID
		/// </summary>
		public Guid? TagId { get; set; }


		/// <summary>
		/// 关键词
		/// </summary>
		public string? Keyword { get; set; }

		/// <summary>
		/// 文章状态
		/// </summary>
		public ArticleStatus? Status { get; set; }

		/// <summary>
		/// 是否置顶
		/// </summary>
		[DisplayName("ArticlesIsTop")]
		public bool? IsTop { get; set; }

		/// <summary>
		/// 是否热门
		/// </summary>
		[DisplayName("ArticlesIsHot")]
		public bool? IsHot { get; set; }
	}
}
