/*
 * Exercises the tag and category link services on an article made through the admin article
 * service, then reads the links back through the admin GetAsync, so each check sees what was
 * stored and not only what the link call returned. Names and titles are sorted before comparing
 * because the tests fix the set, not the order.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class ArticleTagsAndCategoriesTests : CMSTestBase
{
	private IArticleTagsAdminAppService ArticleTags => Get<IArticleTagsAdminAppService>();
	private IArticleCategoriesAdminAppService ArticleCategories => Get<IArticleCategoriesAdminAppService>();

	/// <summary>
	/// Builds tag input for the seeded site and channel; callers pass the article id and raw names,
	/// including blanks or null, to check how they are cleaned.
	/// </summary>
	private ArticleTagsCreateDto TagInput(Guid articleId, List<string> names) =>
		new() { ArticleId = articleId, SiteId = Site.Id, ChannelId = Channel.Id, TagNames = names };

	private async Task<string[]> TagNamesAsync(Guid articleId) =>
		(await Get<IArticlesAdminAppService>().GetAsync(articleId)).Tags.Select(tag => tag.Name).Order().ToArray();

	private async Task<string[]> CategoryTitlesAsync(Guid articleId) =>
		(await Get<IArticlesAdminAppService>().GetAsync(articleId)).Categories.Select(category => category.Title).Order().ToArray();

	[Fact]
	public async Task Tag_retag_and_untag_an_article()
	{
		var article = await CreateArticleAsync("Tagged");

		// The padded " sun " is expected back trimmed and the empty name dropped, so exactly two
		// links result.
		var links = await ArticleTags.InsertAsync(TagInput(article.Id, [" sun ", "sea", ""]));
		Assert.Equal(["sea", "sun"], links.Select(link => link.TagName).Order());
		Assert.All(links, link => Assert.Equal(article.Id, link.ArticleId));
		Assert.Equal(["sea", "sun"], await TagNamesAsync(article.Id));

		// Update replaces the whole set: "sun" goes, "sand" is added and "sea" stays.
		await ArticleTags.Update(TagInput(article.Id, ["sea", "sand"]));
		Assert.Equal(["sand", "sea"], await TagNamesAsync(article.Id));

		// A delete that names another channel is expected to leave the article's tags in place;
		// only the matching channel clears them.
		await ArticleTags.DeleteAsync(new ArticleTagsDeleteRequestDto { ArticleId = article.Id, ChannelId = Guid.NewGuid() });
		Assert.Equal(["sand", "sea"], await TagNamesAsync(article.Id));
		await ArticleTags.DeleteAsync(new ArticleTagsDeleteRequestDto { ArticleId = article.Id, ChannelId = Channel.Id });
		Assert.Empty(await TagNamesAsync(article.Id));
	}

	[Fact]
	public async Task A_used_tag_name_is_reused_and_a_repeated_insert_doubles_nothing()
	{
		var first = await CreateArticleAsync("First", tags: ["sun"]);
		var second = await CreateArticleAsync("Second");

		await ArticleTags.InsertAsync(TagInput(second.Id, ["sun"]));
		// The second insert repeats "sun" and adds null; one link is expected, pointing at the tag
		// first made for the other article, and the Tags table still holds one row.
		var links = await ArticleTags.InsertAsync(TagInput(second.Id, ["sun", null]));

		Assert.Equal(first.TagList.Single().Id, links.Single().TagId);
		Assert.Single(await Get<CMSDbContext>().Tags.ToListAsync());
		// Null names for an unknown article are expected to give an empty result, not an error.
		Assert.Empty(await ArticleTags.InsertAsync(TagInput(Guid.NewGuid(), null)));
	}

	[Fact]
	public async Task File_refile_and_unfile_an_article()
	{
		var article = await CreateArticleAsync("Filed");

		await ArticleCategories.InsertAsync(new ArticleCategoriesCreateDto { ArticleId = article.Id, CategoryIds = [News.Id] });
		Assert.Equal(["News"], await CategoryTitlesAsync(article.Id));

		await ArticleCategories.Update(new ArticleCategoriesCreateDto { ArticleId = article.Id, CategoryIds = [Sport.Id] });
		Assert.Equal(["Sport"], await CategoryTitlesAsync(article.Id));

		await ArticleCategories.DeleteAsync(article.Id);
		Assert.Empty(await CategoryTitlesAsync(article.Id));
	}

	[Fact]
	public async Task A_repeated_category_insert_doubles_nothing_and_null_ids_link_none()
	{
		var article = await CreateArticleAsync("Filed", categories: [News.Id]);

		// News is already linked and Sport is listed twice, yet only one new link is expected; the
		// insert with null ids after it links nothing.
		await ArticleCategories.InsertAsync(new ArticleCategoriesCreateDto { ArticleId = article.Id, CategoryIds = [News.Id, Sport.Id, Sport.Id] });
		await ArticleCategories.InsertAsync(new ArticleCategoriesCreateDto { ArticleId = article.Id, CategoryIds = null });

		Assert.Equal(["News", "Sport"], await CategoryTitlesAsync(article.Id));
		Assert.Equal(2, await Get<CMSDbContext>().ArticleCategories.CountAsync());
	}
}
