using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos;

/// <summary>
/// 文章标签Dto
/// </summary>
public class ArticleTagsDto
{
    /// <summary>
    /// 文章ID
    /// </summary>
    public Guid ArticleId { get; private set; }

    /// <summary>
    /// 标签ID，不允许为空
    /// </summary>
    public Guid TagId { get; private set; }

    /// <summary>
    /// 标签名称，允许为空，最大长度200
    /// </summary>
    [MaxLength(200)]
    public string TagName { get; private set; }
}
