using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

using QuaviNia.XTime.CMS.Article.Admin.Dtos;

namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章标签 接口
/// </summary>
public interface IArticleTagsAdminAppService : IApplicationService
{
    /// <summary>
    /// 添加标签
    /// </summary>
    /// <param name="input"></param>
    Task<List<ArticleTagsDto>> InsertAsync(ArticleTagsCreateDto input);

    /// <summary>
    /// 删除标签
    /// </summary>
    /// <param name="input"></param>
    Task DeleteAsync(ArticleTagsDeleteRequestDto input);

    /// <summary>
    /// 文章标签更新操作
    /// </summary>
    /// <param name="input"></param>
    Task<List<ArticleTagsDto>> Update(ArticleTagsCreateDto input);
}
