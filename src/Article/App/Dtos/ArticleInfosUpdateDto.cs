using System;
using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Article.App.Dtos
{
	/// <summary>
	///  文章详情更新 用来接收前台请求的数据
	/// </summary>
	[Serializable]
	public class ArticleInfosUpdateDto
	{
				/// <summary>
		/// 文章唯一标识
		/// </summary>    
				[DisplayName("ArticleInfosArticleId")]
    	public System.Guid ArticleId { get; set; } 		
		
				/// <summary>
		/// 文章内容
		/// </summary>    
				[DisplayName("ArticleInfosContent")]
    	public string Content { get; set; } 		
		
		
				/// <summary>
		/// 是否已删除
		/// </summary>    
				[DisplayName("ArticleInfosIsDeleted")]
    	public bool IsDeleted { get; set; } 			
	}
}
