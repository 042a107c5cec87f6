using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;

namespace QuaviNia.XTime.CMS.Admin.Article;

/// <summary>
/// 文章-后台管理接口
/// </summary>
public interface IArticlesAdminAppService : IApplicationService
{
    /// <summary>
    /// 根据ID获取信息
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ArticlesDto> GetAsync(Guid id);
    /// <summary>
    /// 增加浏览量
    /// </summary>
    /// <param name="id"></param>
    Task AddViewCountAsync(Guid id);

    /// <summary>
    /// 获取列表分页
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<PagedResultDto<ArticlesPageDto>> GetPageAsync(ArticlesPageRequestDto input);

    /// <summary>
    /// 创建
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ArticlesCreateResponseDto> InsertAsync(ArticlesCreateDto input);

    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="id"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ArticlesUpdateResponseDto> UpdateAsync(Guid id, ArticlesUpdateDto input);

    /// <summary>
    /// 更新状态
    /// </summary>
    /// <param name="id"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    Task UpdateStatusAsync(Guid id, ArticleStatus status);
    /// <summary>
    /// 修改是否置顶状态
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isTop"></param>
    /// <returns></returns>
    Task UpdateTopAsync(Guid id, bool isTop);
    /// <summary>
    /// 修改是否热门状态
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isHot"></param>
    /// <returns></returns>
    Task UpdateHotAsync(Guid id, bool isHot);
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task DeleteAsync(Guid id);
}
