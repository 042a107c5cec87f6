using System;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article.App.Dtos
{
	/// <summary>
	/// 文章传输对象 用来传输数据给前台
	/// </summary>
	[Serializable]
	public class ArticlesDto : FullAuditedEntityDto<System.Guid>
	{
				/// <summary>
		/// 站点标识
		/// </summary>    
    	public System.Guid SiteId { get; set; } 		
		
				/// <summary>
		/// 频道ID
		/// </summary>    
    	public System.Guid ChannelId { get; set; } 		
		
				/// <summary>
		/// 标题
		/// </summary>    
    	public string Title { get; set; } 		
		
				/// <summary>
		/// 副标题
		/// </summary>    
    	public string SubTitle { get; set; } 		
		
				/// <summary>
		/// 连接
		/// </summary>    
    	public string Url { get; set; } 		
		
				/// <summary>
		/// 缩略图
		/// </summary>    
    	public string Thumb { get; set; } 		
		
				/// <summary>
		/// 分享用的图标
		/// </summary>    
    	public string ShareICO { get; set; } 		
		
				/// <summary>
		/// SEO标题
		/// </summary>    
    	public string SEOTitle { get; set; } 		
		
				/// <summary>
		/// SEO关键字
		/// </summary>    
    	public string SEOKeyword { get; set; } 		
		
				/// <summary>
		/// SEO描述
		/// </summary>    
    	public string SEODescription { get; set; } 		
		
				/// <summary>
		/// 摘要
		/// </summary>    
    	public string Synopsis { get; set; } 		
		
				/// <summary>
		/// 文章编码
		/// </summary>    
    	public string Code { get; set; } 		
		
				/// <summary>
		/// 文章浏览数量
		/// </summary>    
    	public int ViewCount { get; set; } 		
		
				/// <summary>
		/// 虚假浏览量
		/// </summary>    
    	public int VirtualViewCount { get; set; } 		
		
				/// <summary>
		/// 评论数量
		/// </summary>    
    	public int CommentCount { get; set; } 		
		
				/// <summary>
		/// 文章收藏数量
		/// </summary>    
    	public int FavoriteCount { get; set; } 		
		
				/// <summary>
		/// 虚假收藏数
		/// </summary>    
    	public int VirtualFavoriteCount { get; set; } 		
		
				/// <summary>
		/// 文章分享数量
		/// </summary>    
    	public int ShareCount { get; set; } 		
		
				/// <summary>
		/// 虚假分享数
		/// </summary>    
    	public int VirtualShareCount { get; set; } 		
		
				/// <summary>
		/// 文章正文图片数量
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
		/// 是否热点
		/// </summary>    
    	public bool IsHot { get; set; } 		
		
				/// <summary>
		/// 评分
		/// </summary>    
    	public decimal RatingScore { get; set; } 		
		
				/// <summary>
		/// 发布日期
		/// </summary>    
    	public System.DateTime PublishDate { get; set; } 		
		
				/// <summary>
		/// 权重
		/// </summary>    
    	public int Sort { get; set; } 			
	}
}
