using System;
using System.ComponentModel;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article.App.Dtos
{
	/// <summary>
	///  文章创建 用来接收前台请求的数据
	/// </summary>
	[Serializable]
	public class ArticlesCreateDto
	{
				/// <summary>
		/// 站点标识
		/// </summary>    
				[DisplayName("ArticlesSiteId")]
    	public System.Guid SiteId { get; set; } 		
		
				/// <summary>
		/// 频道ID
		/// </summary>    
				[DisplayName("ArticlesChannelId")]
    	public System.Guid ChannelId { get; set; } 		
		
				/// <summary>
		/// 标题
		/// </summary>    
				[DisplayName("ArticlesTitle")]
    	public string Title { get; set; } 		
		
				/// <summary>
		/// 副标题
		/// </summary>    
				[DisplayName("ArticlesSubTitle")]
    	public string SubTitle { get; set; } 		
		
				/// <summary>
		/// 连接
		/// </summary>    
				[DisplayName("ArticlesUrl")]
    	public string Url { get; set; } 		
		
				/// <summary>
		/// 缩略图
		/// </summary>    
				[DisplayName("ArticlesThumb")]
    	public string Thumb { get; set; } 		
		
				/// <summary>
		/// 分享用的图标
		/// </summary>    
				[DisplayName("ArticlesShareICO")]
    	public string ShareICO { get; set; } 		
		
				/// <summary>
		/// SEO标题
		/// </summary>    
				[DisplayName("ArticlesSEOTitle")]
    	public string SEOTitle { get; set; } 		
		
				/// <summary>
		/// SEO关键字
		/// </summary>    
				[DisplayName("ArticlesSEOKeyword")]
    	public string SEOKeyword { get; set; } 		
		
				/// <summary>
		/// SEO描述
		/// </summary>    
				[DisplayName("ArticlesSEODescription")]
    	public string SEODescription { get; set; } 		
		
				/// <summary>
		/// 摘要
		/// </summary>    
				[DisplayName("ArticlesSynopsis")]
    	public string Synopsis { get; set; } 		
		
				/// <summary>
		/// 文章编码
		/// </summary>    
				[DisplayName("ArticlesCode")]
    	public string Code { get; set; } 		
		
				/// <summary>
		/// 文章浏览数量
		/// </summary>    
				[DisplayName("ArticlesViewCount")]
    	public int ViewCount { get; set; } 		
		
				/// <summary>
		/// 虚假浏览量
		/// </summary>    
				[DisplayName("ArticlesVirtualViewCount")]
    	public int VirtualViewCount { get; set; } 		
		
				/// <summary>
		/// 评论数量
		/// </summary>    
				[DisplayName("ArticlesCommentCount")]
    	public int CommentCount { get; set; } 		
		
				/// <summary>
		/// 文章收藏数量
		/// </summary>    
				[DisplayName("ArticlesFavoriteCount")]
    	public int FavoriteCount { get; set; } 		
		
				/// <summary>
		/// 虚假收藏数
		/// </summary>    
				[DisplayName("ArticlesVirtualFavoriteCount")]
    	public int VirtualFavoriteCount { get; set; } 		
		
				/// <summary>
		/// 文章分享数量
		/// </summary>    
				[DisplayName("ArticlesShareCount")]
    	public int ShareCount { get; set; } 		
		
				/// <summary>
		/// 虚假分享数
		/// </summary>    
				[DisplayName("ArticlesVirtualShareCount")]
    	public int VirtualShareCount { get; set; } 		
		
				/// <summary>
		/// 文章正文图片数量
		/// </summary>    
				[DisplayName("ArticlesImagesCount")]
    	public int ImagesCount { get; set; } 		
		
				/// <summary>
		/// 文章状态
		/// </summary>    
				[DisplayName("ArticlesStatus")]
    	public ArticleStatus Status { get; set; } 		
		
				/// <summary>
		/// 是否置顶
		/// </summary>    
				[DisplayName("ArticlesIsTop")]
    	public bool IsTop { get; set; } 		
		
				/// <summary>
		/// 是否热点
		/// </summary>    
				[DisplayName("ArticlesIsHot")]
    	public bool IsHot { get; set; } 		
		
				/// <summary>
		/// 评分
		/// </summary>    
				[DisplayName("ArticlesRatingScore")]
    	public decimal RatingScore { get; set; } 		
		
				/// <summary>
		/// 发布日期
		/// </summary>    
				[DisplayName("ArticlesPublishDate")]
    	public System.DateTime PublishDate { get; set; } 		
		
				/// <summary>
		/// 权重
		/// </summary>    
				[DisplayName("ArticlesSort")]
    	public int Sort { get; set; } 			
	}
}
