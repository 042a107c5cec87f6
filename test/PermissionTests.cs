/*
 * Runs with three child permissions granted and their parents withheld. Every call is expected to
 * fail with AbpAuthorizationException naming a permission, leaving stored data unchanged. The
 * article is written straight through the context, so setting it up needs no permission.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Permissions;
using Volo.Abp.Authorization;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

/// <summary>
/// A user who holds the admin update and the tag and category children, but none of their parents.
/// </summary>
public class PermissionTests : CMSTestBase
{
	public PermissionTests()
		: base(CMSAdminPermissions.Articles.Update, CMSPermissions.ArticleTags.Create, CMSPermissions.ArticleCategories.Update)
	{
	}

	private async Task<Articles> StoreArticleAsync()
	{
		var article = new Articles { Id = Guid.NewGuid(), SiteId = Site.Id, ChannelId = Channel.Id, Title = "Kept" };
		var dbContext = Get<CMSDbContext>();
		dbContext.Articles.Add(article);
		await dbContext.SaveChangesAsync();
		return article;
	}

	/// <summary>
	/// A substring match on the message, so the permission name may appear anywhere in the text.
	/// </summary>
	private static async Task AssertRefusedAsync(string permission, Func<Task> call)
	{
		var error = await Assert.ThrowsAsync<AbpAuthorizationException>(call);
		Assert.Contains(permission, error.Message);
	}

	[Fact]
	public async Task Admin_articles_refuse_a_child_without_its_parent_and_an_ungranted_name()
	{
		var article = await StoreArticleAsync();
		var articles = Get<IArticlesAdminAppService>();

		// Update is granted but its parent is not, and both kinds of update are refused.
		await AssertRefusedAsync(CMSAdminPermissions.Articles.Update, () => articles.UpdateAsync(article.Id, new ArticlesUpdateDto { Title = "Changed" }));
		await AssertRefusedAsync(CMSAdminPermissions.Articles.Update, () => articles.UpdateTopAsync(article.Id, true));
		// An unknown id would fail with AbpException if it were looked up; getting
		// AbpAuthorizationException shows the permission is checked first, as with the unknown
		// channel below.
		await AssertRefusedAsync(CMSAdminPermissions.Articles.Default, () => articles.GetAsync(Guid.NewGuid()));
		await AssertRefusedAsync(CMSAdminPermissions.Articles.Delete, () => articles.DeleteAsync(article.Id));
		await AssertRefusedAsync(CMSAdminPermissions.Articles.Create, () => articles.InsertAsync(new ArticlesCreateDto { ChannelId = Guid.NewGuid() }));

		// The refused calls left the stored title and top flag untouched.
		var stored = await Get<CMSDbContext>().Articles.AsNoTracking().SingleAsync();
		Assert.Equal(("Kept", false), (stored.Title, stored.IsTop));
	}

	[Fact]
	public async Task Tag_and_category_services_refuse_and_change_nothing()
	{
		var article = await StoreArticleAsync();

		// ArticleTags.Create alone does not allow the insert, and no tag reaches the Tags table.
		await AssertRefusedAsync(CMSPermissions.ArticleTags.Create, () => Get<IArticleTagsAdminAppService>().InsertAsync(
			new ArticleTagsCreateDto { ArticleId = article.Id, SiteId = Site.Id, ChannelId = Channel.Id, TagNames = ["x"] }));
		await AssertRefusedAsync(CMSPermissions.ArticleCategories.Update, () => Get<IArticleCategoriesAdminAppService>().Update(
			new ArticleCategoriesCreateDto { ArticleId = article.Id, CategoryIds = [News.Id] }));
		// Delete is not granted at all, so this call is refused as well.
		await AssertRefusedAsync(CMSPermissions.ArticleCategories.Delete, () => Get<IArticleCategoriesAdminAppService>().DeleteAsync(article.Id));

		var dbContext = Get<CMSDbContext>();
		Assert.Empty(await dbContext.Tags.ToListAsync());
		Assert.Empty(await dbContext.ArticleCategories.ToListAsync());
	}
}
