using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Public.Dtos
{
	/// <summary>
	/// Full public view of one article, with content and the related user, channel, site,
	/// categories and tags.
	/// </summary>
	[Serializable]
	public class ArticlesDto : AuditedEntityDto<Guid>
	{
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
		public bool IsTop { get; set; }

		/// <summary>
		/// 是否热门
		/// </summary>
		public bool IsHot { get; set; }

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
		/// 内容
		/// </summary>
		public string Content { get; set; }

		/// <summary>
		/// Starts as an empty object, so callers get a non-null User even when no author is mapped.
		/// </summary>
		public ArticlesDtoUser User { get; set; } = new();

		/// <summary>
		/// Starts empty; Id stays Guid.Empty when no channel is mapped.
		/// </summary>
		public ArticlesDtoChannel Channel { get; set; } = new();

		/// <summary>
		/// Starts empty; Id stays Guid.Empty when no site is mapped.
		/// </summary>
		public ArticlesDtoSite Site { get; set; } = new();

		/// <summary>
		/// Starts as an empty list so an article without categories serializes as an empty array.
		/// </summary>
		public List<ArticlesDtoCategories> Categories { get; set; } = new();

		/// <summary>
		/// Starts as an empty list so an article without tags serializes as an empty array.
		/// </summary>
		public List<ArticlesDtoTags> Tags { get; set; } = new();
	}

	/// <summary>
	/// The user Id is nullable, so an article may carry no user.
	/// </summary>
	public class ArticlesDtoUser
	{
		public Guid? Id { get; set; }
		public string Name { get; set; }
	}

	/// <summary>
	/// Channel summary shown with a public article.
	/// </summary>
	public class ArticlesDtoChannel
	{
		public Guid Id { get; set; }
		public string Title { get; set; }
	}

	/// <summary>
	/// Site summary shown with a public article.
	/// </summary>
	public class ArticlesDtoSite
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
	}

	/// <summary>
	/// One category an article belongs to.
	/// </summary>
	public class ArticlesDtoCategories
	{
		public Guid Id { get; set; }
		public string Title { get; set; }
	}

	/// <summary>
	/// One tag attached to an article.
	/// </summary>
	public class ArticlesDtoTags
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
	}
}
