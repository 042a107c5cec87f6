using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Public.Dtos
{
	/// <summary>
	/// Public list item for one article, without the content body.
	/// </summary>
	[Serializable]
	public class ArticlesPageDto:EntityDto<Guid>
	{
		/// <summary>
		/// Site and channel are returned as bare ids rather than nested objects.
		/// </summary>
		public Guid SiteId { get; set; }
		public Guid ChannelId { get; set; }
		/// <summary>
		/// 标题
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// 作者名称
		/// </summary>
		public string AuthorName { get; set; }

		/// <summary>
		/// 来源名称
		/// </summary>
		public string SourceName { get; set; }

		/// <summary>
		/// URL
		/// </summary>
		public string Url { get; set; }

		/// <summary>
		/// 缩略图
		/// </summary>
		public string Thumb { get; set; }

		/// <summary>
		/// 分享图片
		/// </summary>
		public string ShareICO { get; set; }

		/// <summary>
		/// SEO标题
		/// </summary>
		public string SEOTitle { get; set; }

		/// <summary>
		/// SEO关键词
		/// </summary>
		public string SEOKeywords { get; set; }

		/// <summary>
		/// SEO描述
		/// </summary>
		public string SEODescription { get; set; }

		/// <summary>
		/// 简介
		/// </summary>
		public string Synopsis { get; set; }

		/// <summary>
		/// 代码
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// 查看数量
		/// </summary>
		public int ViewCount { get; set; }

		/// <summary>
		/// 评论数量
		/// </summary>
		public int CommentCount { get; set; }

		/// <summary>
		/// 收藏数量
		/// </summary>
		public int FavoriteCount { get; set; }

		/// <summary>
		/// 图片数量
		/// </summary>
		public int ImagesCount { get; set; }

		/// <summary>
		/// 文章状态
		/// </summary>
		public Enum.Article.ArticleStatus Status { get; set; }

		/// <summary>
		/// 是否置顶
		/// </summary>
		public int IsTop { get; set; }

		/// <summary>
		/// 是否热门
		/// </summary>
		public int IsHot { get; set; }

		/// <summary>
		/// 评分
		/// </summary>
		public decimal RatingScore { get; set; }

		/// <summary>
		/// 发布时间
		/// </summary>
		public DateTime PublishDate { get; set; }

		/// <summary>
		/// 排序
		/// </summary>
		public int Sort { get; set; }

		/// <summary>
		/// Unlike the detail view these lists have no initializer and stay null unless the mapping
		/// fills them.
		/// </summary>
		public List<ArticlesPageDtoCategory> Categories { get; set; }
		public List<ArticlesPageDtoTag> Tags { get; set; }
	}
	
	/// <summary>
	/// Category entry in a list item, identified by its Id.
	/// </summary>
	public class ArticlesPageDtoCategory : EntityDto<Guid>
	{
		public string Title { get; set; }
	}

	/// <summary>
	/// Tag entry in a list item, identified by its Id.
	/// </summary>
	public class ArticlesPageDtoTag : EntityDto<Guid>
	{
		public string Name { get; set; }
	}
}
