/*
 * Element type of ArticlesUpdateResponseDto.TagList, pairing the inherited Guid Id with a name.
 */
using System;

using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos;

/// <summary>
/// 更新返回dto标签
/// </summary>
public class ArticlesUpdateResponseDtoTag : EntityDto<Guid>
{
    /// <summary>
    /// Unlike TagName in ArticleTagsDto, this name has no MaxLength limit.
    /// </summary>
    public string Name { get; set; }
}
