/*
 * Reader-facing article reads and counters with no permission check: the listings force Published
 * status into the shared query and the single read asks for published articles only, while each
 * counter method loads the tracked article, adds the given amount and saves.
 */
using QuaviNia.XTime.CMS;
using QuaviNia.XTime.CMS.Article.Public.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.Article;

/// <summary>
/// 文章公共接口: readers see published articles only; no permission is checked.
/// </summary>
public class ArticlesPublicAppService : CMSAppService, IArticlesPublicAppService
{
	public ArticlesPublicAppService(CMSDbContext dbContext, IPermissionChecker permissionChecker)
		: base(dbContext, permissionChecker)
	{
	}

	public async Task<PagedResultDto<ArticlesPageDto>> GetPageAsync(ArticlesPageRequestDto input)
	{
		var query = QueryArticles(input.ChannelId.Value, input.CategoryId, input.TagId, input.Keyword, ArticleStatus.Published, input.IsTop, input.IsHot);
		return await GetArticlePageAsync<ArticlesPageDto>(query, input);
	}

	public async Task<PagedResultDto<ArticlesPageDto>> GetPageNewestAsync(ArticlesNewestPageRequestDto input)
	{
		var query = QueryArticles(input.ChannelId.Value, input.CategoryId, input.TagId, input.Keyword, ArticleStatus.Published);
		// Orders by publish date alone, ignoring top and Sort, and cannot filter on top or hot.
		return await GetArticlePageAsync<ArticlesPageDto>(query, input, newestOnly: true);
	}

	public async Task<ArticlesDto> GetAsync(Guid id)
	{
		// A draft id fails with the same not-found error as an unknown id.
		return await GetArticleAsync<ArticlesDto>(id, publishedOnly: true);
	}

	public async Task UpdateCommentCountAsync(Guid id, int addCount)
	{
		// addCount may be negative: a count of 5 with addCount -2 becomes 3.
		await UpdateArticleAsync(id, article => article.CommentCount += addCount);
	}

	public async Task UpdateViewCountAsync(Guid id, int addCount)
	{
		await UpdateArticleAsync(id, article => article.ViewCount += addCount);
	}

	public async Task UpdateFavoriteCountAsync(Guid id, int addCount)
	{
		await UpdateArticleAsync(id, article => article.FavoriteCount += addCount);
	}

	public async Task UpdateShareCountAsync(Guid id, int addCount)
	{
		await UpdateArticleAsync(id, article => article.ShareCount += addCount);
	}
}
