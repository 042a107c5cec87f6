using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.CMS;

/// <summary>
/// Base of the CMS services: permission checks, the article queries and mapping that the admin
/// and public services share, and the tag and category linking.
/// </summary>
public abstract class CMSAppService : ITransientDependency
{
	/// <summary>
	/// Mapping rules for the names that differ between the stored article and the DTOs.
	/// </summary>
	protected static readonly TypeAdapterConfig Mapper = CreateMapper();

	protected CMSDbContext DbContext { get; }

	protected IPermissionChecker PermissionChecker { get; }

	protected CMSAppService(CMSDbContext dbContext, IPermissionChecker permissionChecker)
	{
		DbContext = dbContext;
		PermissionChecker = permissionChecker;
	}

	/// <summary>
	/// Throws AbpAuthorizationException unless the signed-in user is granted the permission.
	/// </summary>
	protected async Task CheckPolicyAsync(string permissionName)
	{
		if (!await PermissionChecker.IsGrantedAsync(permissionName))
		{
			throw new AbpAuthorizationException($"The permission {permissionName} is not granted.");
		}
	}

	/// <summary>
	/// Articles with their site, channel, categories and tags, read without tracking.
	/// </summary>
	protected IQueryable<Articles> ArticlesWithDetails => DbContext.Articles.AsNoTracking()
		.Include(article => article.Site)
		.Include(article => article.Channel)
		.Include(article => article.Categories)
		.Include(article => article.Tags);

	/// <summary>
	/// The articles of a channel; every other condition narrows the list only when it is set.
	/// </summary>
	protected IQueryable<Articles> QueryArticles(Guid channelId, Guid? categoryId, Guid? tagId, string keyword,
		ArticleStatus? status = null, bool? isTop = null, bool? isHot = null)
	{
		return ArticlesWithDetails
			.Where(article => article.ChannelId == channelId)
			.WhereIf(categoryId.HasValue, article => article.Categories.Any(category => category.Id == categoryId))
			.WhereIf(tagId.HasValue, article => article.Tags.Any(tag => tag.Id == tagId))
			.WhereIf(!string.IsNullOrWhiteSpace(keyword), article => article.Title.Contains(keyword))
			.WhereIf(status.HasValue, article => article.Status == status)
			.WhereIf(isTop.HasValue, article => article.IsTop == isTop)
			.WhereIf(isHot.HasValue, article => article.IsHot == isHot);
	}

	/// <summary>
	/// One page of the query: top articles first, then by Sort, then the newest; or only the newest
	/// first. TotalCount counts every match.
	/// </summary>
	protected async Task<PagedResultDto<TDto>> GetArticlePageAsync<TDto>(IQueryable<Articles> query, PagingBase paging, bool newestOnly = false)
	{
		var ordered = newestOnly
			? query.OrderByDescending(article => article.PublishDate)
			: query.OrderByDescending(article => article.IsTop).ThenBy(article => article.Sort).ThenByDescending(article => article.PublishDate);
		var items = await ordered.Skip((paging.PageNumber - 1) * paging.PageSize).Take(paging.PageSize).ToListAsync();
		return new PagedResultDto<TDto>(await query.CountAsync(), items.Adapt<List<TDto>>(Mapper));
	}

	/// <summary>
	/// The article mapped to TDto; an unknown id, or a draft when only published ones are asked
	/// for, is an error.
	/// </summary>
	protected async Task<TDto> GetArticleAsync<TDto>(Guid id, bool publishedOnly = false)
	{
		var article = await ArticlesWithDetails.FirstOrDefaultAsync(article => article.Id == id
			&& (!publishedOnly || article.Status == ArticleStatus.Published));
		return article == null ? throw ArticleNotFound(id) : article.Adapt<TDto>(Mapper);
	}

	/// <summary>
	/// Loads the article for a change, applies it and saves.
	/// </summary>
	protected async Task UpdateArticleAsync(Guid id, Action<Articles> update)
	{
		update(await FindArticleAsync(id));
		await DbContext.SaveChangesAsync();
	}

	protected async Task<Articles> FindArticleAsync(Guid id)
	{
		return await DbContext.Articles.FindAsync(id) ?? throw ArticleNotFound(id);
	}

	/// <summary>
	/// Links each name, trimmed, with blanks and repeats dropped, to the article as a tag of the
	/// site and channel, creating the tags that are missing. A link the article has is not doubled;
	/// with replace the article's other links go. The caller saves.
	/// </summary>
	protected async Task LinkTagsAsync(Guid articleId, Guid siteId, Guid channelId, IEnumerable<string> names, bool replace)
	{
		var wanted = (names ?? []).Where(name => !string.IsNullOrWhiteSpace(name)).Select(name => name.Trim()).Distinct().ToList();
		var tags = await DbContext.Tags
			.Where(tag => tag.SiteId == siteId && tag.ChannelId == channelId && wanted.Contains(tag.Name))
			.ToListAsync();
		foreach (var name in wanted.Except(tags.Select(tag => tag.Name)).ToList())
		{
			var tag = new Tags { Id = Guid.NewGuid(), SiteId = siteId, ChannelId = channelId, Name = name };
			DbContext.Tags.Add(tag);
			tags.Add(tag);
		}

		var links = await DbContext.ArticleTags.Where(link => link.ArticleId == articleId).ToListAsync();
		if (replace)
		{
			DbContext.ArticleTags.RemoveRange(links.Where(link => tags.All(tag => tag.Id != link.TagId)));
		}
		DbContext.ArticleTags.AddRange(tags
			.Where(tag => links.All(link => link.TagId != tag.Id))
			.Select(tag => new ArticleTags { ArticleId = articleId, TagId = tag.Id, TagName = tag.Name }));
	}

	/// <summary>
	/// Links each category id to the article without doubling a link; with replace the article's
	/// other links go. The caller saves.
	/// </summary>
	protected async Task LinkCategoriesAsync(Guid articleId, IEnumerable<Guid> categoryIds, bool replace)
	{
		var wanted = (categoryIds ?? []).Distinct().ToList();
		var links = await DbContext.ArticleCategories.Where(link => link.ArticleId == articleId).ToListAsync();
		if (replace)
		{
			DbContext.ArticleCategories.RemoveRange(links.Where(link => !wanted.Contains(link.CategoryId)));
		}
		DbContext.ArticleCategories.AddRange(wanted
			.Where(categoryId => links.All(link => link.CategoryId != categoryId))
			.Select(categoryId => new ArticleCategories { ArticleId = articleId, CategoryId = categoryId }));
	}

	private static AbpException ArticleNotFound(Guid id)
	{
		return new AbpException($"There is no article with id {id}.");
	}

	private static TypeAdapterConfig CreateMapper()
	{
		var config = new TypeAdapterConfig();
		// The stored article says SEOKeyword, the admin and public DTOs SEOKeywords.
		config.When((source, destination, _) => source == typeof(Articles))
			.Map("SEOKeywords", nameof(Articles.SEOKeyword))
			.Map("TagList", nameof(Articles.Tags));
		// PublishDate is nullable in the inputs: the services fill it in.
		config.When((source, destination, _) => destination == typeof(Articles))
			.Map(nameof(Articles.SEOKeyword), "SEOKeywords")
			.Ignore(nameof(Articles.PublishDate));
		config.NewConfig<Articles, ArticlesCreateResponseDto>()
			.Map(dto => dto.CategoryList, article => article.Categories.Select(category => category.Id).ToList());
		config.NewConfig<Articles, ArticlesUpdateResponseDto>()
			.Map(dto => dto.CategoryList, article => article.Categories.Select(category => category.Id).ToList());
		return config;
	}
}
