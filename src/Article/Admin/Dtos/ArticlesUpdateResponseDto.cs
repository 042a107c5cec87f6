using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Volo.Abp.Application.Dtos;

using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos;

/// <summary>
/// 说明
/// </summary>
[Serializable]
public class ArticlesUpdateResponseDto : AuditedEntityDto<Guid>
{

    /// <summary>
    /// Null TenantId means the article belongs to no tenant. Most members below have private or
    /// internal setters, so only this class or its assembly can assign them. Publicly settable
    /// members are TenantId, AuthorName, SourceName, Content, TagList and CategoryList. The
    /// MaxLength limits give a 200-character title, a 50-character code and 500 characters for the
    /// other texts; the {0}/{1} message takes the member name and the limit. Thumb, ShareICO and
    /// Code default to empty strings rather than null. Counters start at 0 and Status starts as
    /// Draft. The keywords member is named SEOKeyword here but SEOKeywords in the update input.
    /// TagList has no default and may be null, while CategoryList starts as an empty list.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 站点ID
    /// </summary>
    public Guid SiteId { get; internal set; }
    /// <summary>
    /// 频道ID
    /// </summary>
    public Guid ChannelId { get; internal set; }

    /// <summary>
    /// 标题
    /// </summary>
    [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Title { get; private set; }
    /// <summary>
    /// 作者
    /// </summary>
    public string AuthorName { get; set; }
    /// <summary>
    /// 来源
    /// </summary>
    public string SourceName { get; set; }
    /// <summary>
    /// 副标题
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SubTitle { get; private set; }
    /// <summary>
    /// 链接
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Url { get; private set; }
    /// <summary>
    /// 缩略图
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Thumb { get; private set; } = string.Empty;
    /// <summary>
    /// 分享图片
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string ShareICO { get; private set; } = string.Empty;
    /// <summary>
    /// seoTitle
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOTitle { get; private set; }
    /// <summary>
    /// 关键字
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEOKeyword { get; private set; }
    /// <summary>
    /// seo描述
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string SEODescription { get; private set; }
    /// <summary>
    /// 摘要
    /// </summary>
    [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Synopsis { get; private set; }
    /// <summary>
    /// 文章编号
    /// </summary>
    [MaxLength(50, ErrorMessage = "{0}长度不能超过{1}。")]
    public string Code { get; internal set; } = string.Empty;

    /// <summary>
    /// 浏览数
    /// </summary>
    public int ViewCount { get; private set; } = 0;
    /// <summary>
    /// 评论数
    /// </summary>
    public int CommentCount { get; private set; } = 0;
    /// <summary>
    /// 收藏数
    /// </summary>
    public int FavoriteCount { get; private set; } = 0;


    /// <summary>
    /// 状态
    /// </summary>
    public ArticleStatus Status { get; private set; } = ArticleStatus.Draft;
    /// <summary>
    /// 图集数量
    /// </summary>
    public int ImagesCount { get; private set; } = 0;
    /// <summary>
    /// 虚拟浏览数
    /// </summary>
    public int VirtualViewCount { get; private set; }
    /// <summary>
    /// 虚拟点赞数
    /// </summary>
    public int VirtualFavoriteCount { get; private set; }
    /// <summary>
    /// 分享数量
    /// </summary>
    public int ShareCount { get; private set; }
    /// <summary>
    /// 虚拟分享数
    /// </summary>
    public int VirtualShareCount { get; private set; }

    /// <summary>
    /// 是否置顶
    /// </summary>
    public bool IsTop { get; private set; }
    /// <summary>
    /// 是否热门
    /// </summary>
    public bool IsHot { get; private set; }
    /// <summary>
    /// 评分
    /// </summary>
    public decimal RatingScore { get; private set; }

    /// <summary>
    /// 发布时间
    /// </summary>
    public DateTime PublishDate { get; private set; }

    /// <summary>
    /// 推荐排序，升序
    /// </summary>
    public int Sort { get; private set; } = 0;

    /// <summary>
    /// 文章内容
    /// </summary>
    public string Content { get; set; }
    /// <summary>
    /// 标签
    /// </summary>
    public List<ArticlesUpdateResponseDtoTag> TagList { get; set; }

    /// <summary>
    /// 分类Id 集合
    /// </summary>
    public List<Guid> CategoryList { get; set; } = new List<Guid>();


}
