using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Services;

using QuaviNia.XTime.CMS.Article.Admin.Dtos;

namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章分类关系-后端管理接口
/// </summary>
public interface IArticleCategoriesAdminAppService : IApplicationService
{
    /// <summary>
    /// 插入
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task InsertAsync(ArticleCategoriesCreateDto input);
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="articleId"></param>
    /// <returns></returns>
    Task DeleteAsync(Guid articleId);
    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task Update(ArticleCategoriesCreateDto input);
}
