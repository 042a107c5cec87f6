using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using QuaviNia.XTime.CMS.Article.Public.Dtos;

namespace QuaviNia.XTime.Article;

/// <summary>
/// 文章公共接口
/// </summary>
public interface IArticlesPublicAppService: IApplicationService
{
    /// <summary>
    /// 获取列表分页(公共接口)
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<PagedResultDto<ArticlesPageDto>> GetPageAsync(ArticlesPageRequestDto input);

    /// <summary>
    /// 按时间降序取文章列表分页（公共接口）
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<PagedResultDto<ArticlesPageDto>> GetPageNewestAsync(ArticlesNewestPageRequestDto input);

    /// <summary>
    /// 根据ID获取信息
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<ArticlesDto> GetAsync(Guid id);

    /// <summary>
    /// 评论数量修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="addCount">计数值</param>
    /// <returns></returns>
    Task UpdateCommentCountAsync(Guid id,int addCount);

    /// <summary>
    /// 浏览数量修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="addCount">计数值</param>
    /// <returns></returns>
    Task UpdateViewCountAsync(Guid id, int addCount);

    /// <summary>
    /// 收藏数量修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="addCount">计数值</param>
    /// <returns></returns>
    Task UpdateFavoriteCountAsync(Guid id, int addCount);
    /// <summary>
    /// 分享数量修改
    /// </summary>
    /// <param name="id"></param>
    /// <param name="addCount">计数值</param>
    /// <returns></returns>
    Task UpdateShareCountAsync(Guid id, int addCount);
}
