using System;
using Volo.Abp.Application.Dtos;


namespace QuaviNia.XTime.CMS.Article.App.Dtos
{
	/// <summary>
	/// 文章标签传输对象 用来传输数据给前台
	/// </summary>
	[Serializable]
	public class ArticleTagsDto : EntityDto
	{
				/// <summary>
		/// 文章唯一标识
		/// </summary>    
    	public System.Guid ArticleId { get; set; } 		
		
				/// <summary>
		/// 标签编号
		/// </summary>    
    	public System.Guid TagId { get; set; } 		
		
				/// <summary>
		/// 标签名称
		/// </summary>    
    	public string TagName { get; set; } 		
		
				/// <summary>
		/// 是否已删除
		/// </summary>    
    	public bool IsDeleted { get; set; } 			
	}

	/// <summary>
	/// 文章标签的Key 用来传输数据给前台
	/// </summary>
	public class ArticleTagsKey
	{

		/// <summary>
		/// 文章唯一标识
		/// </summary>    
		public System.Guid ArticleId { get; set; }

		/// <summary>
		/// 标签编号
		/// </summary>    
		public System.Guid TagId { get; set; }

	}
}
