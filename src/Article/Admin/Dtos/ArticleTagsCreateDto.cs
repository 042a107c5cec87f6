using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
    /// <summary>
    /// 文章标签Dto
    /// </summary>
    public class ArticleTagsCreateDto
    {
        /// <summary>
        /// 文章Id
        /// </summary>
        public Guid ArticleId { get; set; }
        /// <summary>
        /// 站点Id
        /// </summary>
        public Guid SiteId { get; set; }
        /// <summary>
        /// 频道Id
        /// </summary>
        public Guid ChannelId { get; set; }
        /// <summary>
        /// 标签名称
        /// </summary>
        public List<string> TagNames { get; set; }
    }
}
