using System;
using System.ComponentModel;

namespace QuaviNia.XTime.CMS.Article.App.Dtos
{
	/// <summary>
	///  文章标签创建 用来接收前台请求的数据
	/// </summary>
	[Serializable]
	public class ArticleTagsCreateDto
	{
		
				/// <summary>
		/// 文章唯一标识
		/// </summary>    
				[DisplayName("ArticleTagsArticleId")]
    	public System.Guid ArticleId { get; set; } 		
		
				/// <summary>
		/// 标签编号
		/// </summary>    
				[DisplayName("ArticleTagsTagId")]
    	public System.Guid TagId { get; set; } 		
		
				/// <summary>
		/// 标签名称
		/// </summary>    
				[DisplayName("ArticleTagsTagName")]
    	public string TagName { get; set; } 		
		
				/// <summary>
		/// 是否已删除
		/// </summary>    
				[DisplayName("ArticleTagsIsDeleted")]
    	public bool IsDeleted { get; set; } 			
	}
}
