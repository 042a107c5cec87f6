using QuaviNia.XTime.CMS.Enum.Article;
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	/// <summary>
	/// Admin list row for one article, without content, SEO fields or counters.
	/// </summary>
	[Serializable]
	public class ArticlesPageDto : AuditedEntityDto<Guid>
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
		/// 缩略图
		/// </summary>
		public string Thumb { get; set; }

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
		/// 发布时间
		/// </summary>
		public DateTime PublishDate { get; set; }

		/// <summary>
		/// 排序
		/// </summary>
		public int Sort { get; set; }

		/// <summary>
		/// No initializer, so User, Channel and Site stay null unless the mapping fills them.
		/// </summary>
		public ArticlesPageDtoUser User { get; set; }

		public ArticlesPageDtoChannel Channel { get; set; }

		public ArticlesPageDtoSite Site { get; set; }
	}

	/// <summary>
	/// The user Id is nullable, so a row may carry no user.
	/// </summary>
	public class ArticlesPageDtoUser
	{
		public Guid? Id { get; set; }
		public string Name { get; set; }
	}

	/// <summary>
	/// Channel summary shown in an admin list row.
	/// </summary>
	public class ArticlesPageDtoChannel
	{
		public Guid Id { get; set; }
		public string Title { get; set; }
	}

	/// <summary>
	/// Site summary shown in an admin list row.
	/// </summary>
	public class ArticlesPageDtoSite
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
	}

}
