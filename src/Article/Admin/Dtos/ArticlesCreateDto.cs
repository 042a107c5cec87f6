using QuaviNia.XTime.CMS.Enum.Article;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	/// <summary>
	/// Admin input for a new article; site, counters and rating are not taken from the caller.
	/// </summary>
	[Serializable]
	public class ArticlesCreateDto
	{

		/// <summary>
		/// 频道ID
		/// </summary>
		public Guid ChannelId { get; set; }

		/// <summary>
		/// 标题
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// 副标题
		/// </summary>
		public string SubTitle { get; set; }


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
		/// 文章状态
		/// </summary>
		public QuaviNia.XTime.CMS.Enum.Article.ArticleStatus Status { get; set; }

		/// <summary>
		/// 是否置顶
		/// </summary>
		public bool IsTop { get; set; }

		/// <summary>
		/// 是否热门
		/// </summary>
		public bool IsHot { get; set; }

		/// <summary>
		/// 虚拟浏览量（阅读量）
		/// </summary>
		public int VirtualViewCount { get; set; }

		/// <summary>
		/// 虚拟收藏量
		/// </summary>
		public int VirtualFavoriteCount { get; set; }

		/// <summary>
		/// 虚拟分享量
		/// </summary>
		public int VirtualShareCount { get; set; }

		/// <summary>
		/// 发布时间
		/// </summary>
		public DateTime? PublishDate { get; set; }

		/// <summary>
		/// 排序
		/// </summary>
		public int Sort { get; set; }

		/// <summary>
		/// 内容
		/// </summary>
		public string Content { get; set; }

		/// <summary>
		/// 标签
		/// </summary>
		public List<string>? TagList { get; set; }

		/// <summary>
		/// 分类ID
		/// </summary>
		public List<Guid>? CategoryList { get; set; }
	}
}
