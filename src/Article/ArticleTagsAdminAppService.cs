using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Permissions;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章标签-后台管理: tags an article by tag names of its site and channel.
/// </summary>
public class ArticleTagsAdminAppService : CMSAppService, IArticleTagsAdminAppService
{
	public ArticleTagsAdminAppService(CMSDbContext dbContext, IPermissionChecker permissionChecker)
		: base(dbContext, permissionChecker)
	{
	}

	public async Task<List<ArticleTagsDto>> InsertAsync(ArticleTagsCreateDto input)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleTags.Create);
		return await LinkAsync(input, replace: false);
	}

	/// <summary>
	/// Removes the article's links to the tags of the channel.
	/// </summary>
	public async Task DeleteAsync(ArticleTagsDeleteRequestDto input)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleTags.Delete);
		DbContext.ArticleTags.RemoveRange(await DbContext.ArticleTags
			.Where(link => link.ArticleId == input.ArticleId
				&& DbContext.Tags.Any(tag => tag.Id == link.TagId && tag.ChannelId == input.ChannelId))
			.ToListAsync());
		await DbContext.SaveChangesAsync();
	}

	/// <summary>
	/// The article's tags become exactly the given names.
	/// </summary>
	public async Task<List<ArticleTagsDto>> Update(ArticleTagsCreateDto input)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleTags.Update);
		return await LinkAsync(input, replace: true);
	}

	private async Task<List<ArticleTagsDto>> LinkAsync(ArticleTagsCreateDto input, bool replace)
	{
		await LinkTagsAsync(input.ArticleId, input.SiteId, input.ChannelId, input.TagNames, replace);
		await DbContext.SaveChangesAsync();
		var links = await DbContext.ArticleTags.AsNoTracking().Where(link => link.ArticleId == input.ArticleId).ToListAsync();
		return links.Adapt<List<ArticleTagsDto>>(Mapper);
	}
}
