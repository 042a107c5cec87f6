using QuaviNia.XTime.CMS.Enum.Article;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	/// <summary>
	/// Article as returned after creation, including site and channel codes along with their ids.
	/// </summary>
	[Serializable]
	public class ArticlesCreateResponseDto : AuditedEntityDto<Guid>
	{
		/// <summary>
		/// 站点ID
		/// </summary>
		public Guid SiteId { get; set; }

		/// <summary>
		/// 站点Code编码（冗余字段）
		/// </summary>
		public string SiteCode { get; set; }

		/// <summary>
		/// 频道ID
		/// </summary>
		public Guid ChannelId { get; set; }

		/// <summary>
		/// 频道Code编码（冗余字段）
		/// </summary>
		public string ChannelCode { get; set; }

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
		public ArticleStatus Status { get; set; }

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
		/// Tags come back with ids and names, while the create input sent plain tag names.
		/// </summary>
		public List<ArticlesCreateResponseDtoTag> TagList { get; set; }
		/// <summary>
		/// Category ids as linked to the new article.
		/// </summary>
		public List<Guid> CategoryList { get; set; }
	}
	/// <summary>
	/// Tag with its id, as returned after creation.
	/// </summary>
	public class ArticlesCreateResponseDtoTag : EntityDto<Guid>
	{
		public string Name { get; set; }
	}
}
