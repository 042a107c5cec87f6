namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 文章标签请求Dto
    /// </summary>
    public class ArticleTagsDeleteRequestDto
    {
        /// <summary>
        /// 文章ID
        /// </summary>
        [Required]
        public Guid ArticleId { get; set; }

        /// <summary>
        /// 频道ID
        /// </summary>
        [Required]
        public Guid ChannelId { get; set; }
    }
}
