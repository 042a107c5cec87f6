using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Permissions;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.CMS.Article;

/// <summary>
/// 文章分类关系-后台管理: files an article under categories.
/// </summary>
public class ArticleCategoriesAdminAppService : CMSAppService, IArticleCategoriesAdminAppService
{
	public ArticleCategoriesAdminAppService(CMSDbContext dbContext, IPermissionChecker permissionChecker)
		: base(dbContext, permissionChecker)
	{
	}

	public async Task InsertAsync(ArticleCategoriesCreateDto input)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleCategories.Create);
		await LinkCategoriesAsync(input.ArticleId, input.CategoryIds, replace: false);
		await DbContext.SaveChangesAsync();
	}

	/// <summary>
	/// Removes all the article's category links.
	/// </summary>
	public async Task DeleteAsync(Guid articleId)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleCategories.Delete);
		await LinkCategoriesAsync(articleId, [], replace: true);
		await DbContext.SaveChangesAsync();
	}

	/// <summary>
	/// The article's categories become exactly the given ids.
	/// </summary>
	public async Task Update(ArticleCategoriesCreateDto input)
	{
		await CheckPolicyAsync(CMSPermissions.ArticleCategories.Update);
		await LinkCategoriesAsync(input.ArticleId, input.CategoryIds, replace: true);
		await DbContext.SaveChangesAsync();
	}
}
