/*
 * Checks the public article service, which shows only published articles. It covers two list
 * orders, a single-article read with details, filters and paging, and counters moved by a signed
 * amount. Articles come from the base class helper, which goes through the admin service and
 * publishes by default.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Article;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article.Public.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class ArticlesPublicAppServiceTests : CMSTestBase
{
	private IArticlesPublicAppService Articles => Get<IArticlesPublicAppService>();

	[Fact]
	public async Task GetPage_lists_published_articles_with_flags_as_numbers()
	{
		// Inserted through the admin service to set status, top flag, SEO keywords, tag and
		// category in one call.
		var created = await Get<IArticlesAdminAppService>().InsertAsync(new()
		{
			ChannelId = Channel.Id, Title = "Shown", Status = ArticleStatus.Published, IsTop = true, SEOKeywords = "seo", TagList = ["city"], CategoryList = [News.Id]
		});

		var page = await Articles.GetPageAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id });

		var item = Assert.Single(page.Items);
		// IsTop and IsHot are expected back as numbers, 1 for set and 0 for unset.
		Assert.Equal((created.Id, Site.Id, Channel.Id, 1, 0, "seo"), (item.Id, item.SiteId, item.ChannelId, item.IsTop, item.IsHot, item.SEOKeywords));
		Assert.Equal((News.Id, "News"), (item.Categories.Single().Id, item.Categories.Single().Title));
		Assert.Equal((created.TagList.Single().Id, "city"), (item.Tags.Single().Id, item.Tags.Single().Name));
	}

	[Fact]
	public async Task Newest_order_differs_from_top_first_order()
	{
		// Top-first puts Top but old first, then Sorted (sort 0) before Newest (sort 9) although
		// Newest is newer; newest-first orders by publish date alone, ignoring top and sort.
		var topOld = await CreateArticleAsync("Top but old", isTop: true, publishDate: DateTime.Now.AddDays(-3));
		var newest = await CreateArticleAsync("Newest", sort: 9, publishDate: DateTime.Now);
		var sorted = await CreateArticleAsync("Sorted", publishDate: DateTime.Now.AddDays(-1));

		var topFirst = await Articles.GetPageAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id });
		var newestFirst = await Articles.GetPageNewestAsync(new ArticlesNewestPageRequestDto { ChannelId = Channel.Id });

		Assert.Equal([topOld.Id, sorted.Id, newest.Id], topFirst.Items.Select(item => item.Id));
		Assert.Equal([newest.Id, sorted.Id, topOld.Id], newestFirst.Items.Select(item => item.Id));
	}

	[Fact]
	public async Task Get_returns_a_published_article_with_its_details()
	{
		var created = await CreateArticleAsync("Read me", tags: ["city"], categories: [Sport.Id]);

		var article = await Articles.GetAsync(created.Id);

		Assert.Equal(("Read me", Channel.Id, "Daily", "Main site"), (article.Title, article.Channel.Id, article.Channel.Title, article.Site.Name));
		Assert.Equal(["Sport"], article.Categories.Select(category => category.Title));
		Assert.Equal(["city"], article.Tags.Select(tag => tag.Name));
	}

	[Fact]
	public async Task A_draft_is_left_out_of_both_lists_and_refused_by_get()
	{
		var draft = await CreateArticleAsync("Draft", ArticleStatus.Draft);
		await CreateArticleAsync("Published");

		// The draft is expected to be missing from both lists, and GetAsync refuses it with its id
		// in the message, as for an unknown id.
		Assert.Equal(["Published"], (await Articles.GetPageAsync(new() { ChannelId = Channel.Id })).Items.Select(item => item.Title));
		Assert.Equal(["Published"], (await Articles.GetPageNewestAsync(new() { ChannelId = Channel.Id })).Items.Select(item => item.Title));
		var error = await Assert.ThrowsAsync<AbpException>(() => Articles.GetAsync(draft.Id));
		Assert.Contains(draft.Id.ToString(), error.Message);
	}

	[Fact]
	public async Task Filters_narrow_and_paging_splits()
	{
		var storm = await CreateArticleAsync("Storm", isTop: true, tags: ["weather"], categories: [News.Id]);
		await CreateArticleAsync("Storm again", categories: [News.Id]);
		await CreateArticleAsync("Calm", tags: ["weather"]);

		async Task<long> CountAsync(ArticlesPageRequestDto input) => (await Articles.GetPageAsync(input)).TotalCount;
		Assert.Equal(2, await CountAsync(new() { ChannelId = Channel.Id, CategoryId = News.Id }));
		// Storm and Calm carry "weather"; Storm again has no tag.
		Assert.Equal(2, await CountAsync(new() { ChannelId = Channel.Id, TagId = storm.TagList.Single().Id }));
		// Filters combine: of the two tagged articles only Storm matches the keyword, so the count
		// is 1.
		Assert.Equal(1, await CountAsync(new() { ChannelId = Channel.Id, Keyword = "Storm", TagId = storm.TagList.Single().Id }));
		Assert.Equal(1, await CountAsync(new() { ChannelId = Channel.Id, IsTop = true }));
		// No article was made hot, so nothing counts.
		Assert.Equal(0, await CountAsync(new() { ChannelId = Channel.Id, IsHot = true }));

		// Two articles match "Storm"; page two of size one holds one of them while TotalCount
		// stays 2.
		var newest = await Articles.GetPageNewestAsync(new() { ChannelId = Channel.Id, Keyword = "Storm", PageNumber = 2, PageSize = 1 });
		Assert.Equal(2, newest.TotalCount);
		Assert.Single(newest.Items);
	}

	[Fact]
	public async Task Both_lists_without_a_channel_fail_validation_and_list_nothing()
	{
		var page = new ArticlesPageRequestDto();
		var newest = new ArticlesNewestPageRequestDto();

		Assert.False(Validator.TryValidateObject(page, new ValidationContext(page), null, true));
		Assert.False(Validator.TryValidateObject(newest, new ValidationContext(newest), null, true));
		// A missing ChannelId fails annotation validation, and both direct calls are expected to
		// throw InvalidOperationException.
		await Assert.ThrowsAsync<InvalidOperationException>(() => Articles.GetPageAsync(page));
		await Assert.ThrowsAsync<InvalidOperationException>(() => Articles.GetPageNewestAsync(newest));
	}

	[Fact]
	public async Task Each_counter_moves_by_its_own_amount()
	{
		var created = await CreateArticleAsync("Counted");

		await Articles.UpdateCommentCountAsync(created.Id, 1);
		await Articles.UpdateViewCountAsync(created.Id, 2);
		await Articles.UpdateFavoriteCountAsync(created.Id, 3);
		await Articles.UpdateShareCountAsync(created.Id, 4);
		// A negative amount subtracts, so the share count goes from 4 to 3.
		await Articles.UpdateShareCountAsync(created.Id, -1);

		// AsNoTracking reads the row from the database instead of an entity the context already
		// tracks; SingleAsync holds because this test stores one article.
		var article = await Get<CMSDbContext>().Articles.AsNoTracking().SingleAsync();
		Assert.Equal((1, 2, 3, 3), (article.CommentCount, article.ViewCount, article.FavoriteCount, article.ShareCount));
	}

	[Fact]
	public async Task A_counter_of_an_unknown_id_fails()
	{
		var unknown = Guid.NewGuid();

		// Counter updates on an unknown id are expected to fail with AbpException naming the id.
		var error = await Assert.ThrowsAsync<AbpException>(() => Articles.UpdateViewCountAsync(unknown, 1));

		Assert.Contains(unknown.ToString(), error.Message);
	}
}
