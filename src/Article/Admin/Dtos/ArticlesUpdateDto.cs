using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Volo.Abp.Application.Dtos;

using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.Common;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos;

/// <summary>
/// 说明
/// </summary>
[Serializable]
public class ArticlesUpdateDto
{
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; set; }
    /// <summary>
    /// 副标题
    /// </summary>
    public string SubTitle { get; set; }
    /// <summary>
    /// 作者
    /// </summary>
    public string AuthorName { get; set; }
    /// <summary>
    /// 来源
    /// </summary>
    public string SourceName { get; set; }
    /// <summary>
    /// 链接
    /// </summary>
    public string Url { get; set; }
    /// <summary>
    /// 缩略图
    /// </summary>
    public string? Thumb { get; set; }
    /// <summary>
    /// 分享图片
    /// </summary>
    public string ShareICO { get; set; }
    /// <summary>
    /// seoTitle
    /// </summary>
    public string SEOTitle { get; set; }
    /// <summary>
    /// 关键字
    /// </summary>
    public string SEOKeywords { get; set; }
    /// <summary>
    /// seo描述
    /// </summary>
    public string SEODescription { get; set; }
    /// <summary>
    /// 摘要
    /// </summary>
    public string Synopsis { get; set; }
    ///// <summary>
    ///// 文章编号
    ///// </summary>
    public string Code { get; set; }


    /// <summary>
    /// 状态
    /// </summary>
    public ArticleStatus Status { get; set; }

    /// <summary>
    /// 是否置顶
    /// </summary>
    public bool IsTop { get; set; }
    /// <summary>
    /// 是否热门
    /// </summary>
    public bool IsHot { get; set; }


    ///// <summary>
    ///// 虚拟浏览数
    ///// </summary>
    public int VirtualViewCount { get; set; }
    ///// <summary>
    ///// 虚拟点赞数
    ///// </summary>
    public int VirtualFavoriteCount { get; set; }
    ///// <summary>
    ///// 虚拟分享数
    ///// </summary>
    public int VirtualShareCount { get; set; }

    /// <summary>
    /// 发布时间
    /// </summary>
    public DateTime? PublishDate { get; set; }

    ///// <summary>
    ///// 推荐排序，升序
    ///// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 文章内容
    /// </summary>
    public string Content { get; set; }
    /// <summary>
    /// 标签
    /// </summary>
    public List<string> TagList { get; set; }
    /// <summary>
    /// Category ids to attach to the article. Unlike the other collections in this module, the list
    /// has no default, so it is null when the caller leaves it out. It takes ids, while TagList
    /// above takes plain tag names; the response returns tags as id/name pairs. PublishDate is
    /// nullable here but not in the response, so an omitted date must be filled in somewhere before
    /// it is returned. Counters cover only the virtual values; real counts are changed elsewhere.
    /// </summary>
    public List <Guid> CategoryList { get; set; }


}
