/*
 * Admin article operations: every method first checks an admin article permission through the base
 * class (Default for reads and the view count; Create, Update or Delete for changes) and throws
 * before touching data when it is refused. Changes go through tracked entities. Insert and update
 * stage the article, its tags and its category links, save them in one SaveChangesAsync, then read
 * the article back with its details and map it to the response.
 */
using Mapster;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Permissions;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.CMS.Admin.Article;

/// <summary>
/// 文章-后台管理: each method checks its admin article permission before it reads or changes.
/// </summary>
public class ArticlesAdminAppService : CMSAppService, IArticlesAdminAppService
{
	public ArticlesAdminAppService(CMSDbContext dbContext, IPermissionChecker permissionChecker)
		: base(dbContext, permissionChecker)
	{
	}

	public async Task<ArticlesDto> GetAsync(Guid id)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Default);
		return await GetArticleAsync<ArticlesDto>(id);
	}

	public async Task AddViewCountAsync(Guid id)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Default);
		await UpdateArticleAsync(id, article => article.ViewCount++);
	}

	public async Task<PagedResultDto<ArticlesPageDto>> GetPageAsync(ArticlesPageRequestDto input)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Default);
		// ChannelId.Value throws when no channel is given; status, top and hot stay optional here,
		// so admins also see drafts.
		var query = QueryArticles(input.ChannelId.Value, input.CategoryId, input.TagId, input.Keyword, input.Status, input.IsTop, input.IsHot);
		return await GetArticlePageAsync<ArticlesPageDto>(query, input);
	}

	/// <summary>
	/// The channel gives the site and the codes; a missing publish date means now.
	/// </summary>
	public async Task<ArticlesCreateResponseDto> InsertAsync(ArticlesCreateDto input)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Create);
		var channel = await DbContext.Channels.FindAsync(input.ChannelId)
			?? throw new AbpException($"There is no channel with id {input.ChannelId}.");
		// A missing site leaves SiteCode null instead of failing.
		var site = await DbContext.Sites.FindAsync(channel.SiteId);

		// The mapping ignores PublishDate and fills SEOKeyword from SEOKeywords; the Id is set
		// before the links so that they can point at it.
		var article = input.Adapt<Articles>(Mapper);
		article.Id = Guid.NewGuid();
		article.SiteId = channel.SiteId;
		article.SiteCode = site?.Code;
		article.ChannelCode = channel.Code;
		article.PublishDate = input.PublishDate ?? DateTime.Now;
		DbContext.Articles.Add(article);
		// Nothing is saved until the SaveChangesAsync below, so the article, any new tags and all
		// links are written in that one call.
		await LinkTagsAsync(article.Id, article.SiteId, article.ChannelId, input.TagList, replace: false);
		await LinkCategoriesAsync(article.Id, input.CategoryList, replace: false);
		await DbContext.SaveChangesAsync();
		return await GetArticleAsync<ArticlesCreateResponseDto>(article.Id);
	}

	/// <summary>
	/// Replaces the fields, and the tags and categories with the given lists; a missing publish
	/// date keeps the one the article has.
	/// </summary>
	public async Task<ArticlesUpdateResponseDto> UpdateAsync(Guid id, ArticlesUpdateDto input)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Update);
		var article = await FindArticleAsync(id);
		// FindArticleAsync returns a tracked entity, so mapping onto it marks the changed fields
		// for the save.
		input.Adapt(article, Mapper);
		article.PublishDate = input.PublishDate ?? article.PublishDate;
		// Tags are looked up in the article's site and channel as they stand after the mapping;
		// with replace, for existing links to a and b and names [b, c], the link to a goes, b
		// stays and c is added.
		await LinkTagsAsync(id, article.SiteId, article.ChannelId, input.TagList, replace: true);
		await LinkCategoriesAsync(id, input.CategoryList, replace: true);
		await DbContext.SaveChangesAsync();
		return await GetArticleAsync<ArticlesUpdateResponseDto>(id);
	}

	public async Task UpdateStatusAsync(Guid id, ArticleStatus status)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Update);
		await UpdateArticleAsync(id, article => article.Status = status);
	}

	public async Task UpdateTopAsync(Guid id, bool isTop)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Update);
		await UpdateArticleAsync(id, article => article.IsTop = isTop);
	}

	public async Task UpdateHotAsync(Guid id, bool isHot)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Update);
		await UpdateArticleAsync(id, article => article.IsHot = isHot);
	}

	/// <summary>
	/// Removes the article; the database removes its tag and category links with it.
	/// </summary>
	public async Task DeleteAsync(Guid id)
	{
		await CheckPolicyAsync(CMSAdminPermissions.Articles.Delete);
		DbContext.Articles.Remove(await FindArticleAsync(id));
		await DbContext.SaveChangesAsync();
	}
}
