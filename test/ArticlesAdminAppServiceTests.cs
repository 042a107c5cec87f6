/*
 * Checks the admin article service against the seeded site, channel and two categories. Insert
 * fills derived fields and cleans tag names. Get joins channel, site, categories and tags. The
 * page lists one channel with optional filters in a fixed order. Update, the flag setters, view
 * counting and delete act on the stored rows. Unknown ids are expected to fail with AbpException
 * naming the id.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.Site.Enum.Channel;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class ArticlesAdminAppServiceTests : CMSTestBase
{
	private IArticlesAdminAppService Articles => Get<IArticlesAdminAppService>();

	[Fact]
	public async Task Insert_takes_site_from_channel_and_links_tags_and_categories()
	{
		// Only the channel is given; the site id and the site and channel codes are expected to be
		// copied from the seeded rows.
		var created = await Articles.InsertAsync(new ArticlesCreateDto
		{
			ChannelId = Channel.Id, Title = "Hello", SEOKeywords = "greeting", TagList = [" city ", "city", "", null, "rain"], CategoryList = [News.Id]
		});

		Assert.NotEqual(Guid.Empty, created.Id);
		Assert.Equal((Site.Id, "main", "daily"), (created.SiteId, created.SiteCode, created.ChannelCode));
		// " city " trims to "city" and merges with the second "city", and the empty and null names
		// are dropped, leaving two tags.
		Assert.Equal(["city", "rain"], created.TagList.Select(tag => tag.Name).Order());
		Assert.All(created.TagList, tag => Assert.NotEqual(Guid.Empty, tag.Id));
		Assert.Equal([News.Id], created.CategoryList);
		Assert.Equal((0, 0, 0, 0m), (created.ViewCount, created.CommentCount, created.FavoriteCount, created.RatingScore));
		Assert.Equal("greeting", created.SEOKeywords);
		// No publish date was sent, so it is expected to default to the current time, checked
		// within the last minute.
		Assert.InRange(created.PublishDate, DateTime.Now.AddMinutes(-1), DateTime.Now);
	}

	[Fact]
	public async Task Insert_with_null_lists_links_nothing()
	{
		var created = await CreateArticleAsync("Bare");

		Assert.Empty(created.TagList);
		Assert.Empty(created.CategoryList);
	}

	[Fact]
	public async Task Insert_into_unknown_channel_fails_and_stores_nothing()
	{
		var unknown = Guid.NewGuid();
		var error = await Assert.ThrowsAsync<AbpException>(() => Articles.InsertAsync(new ArticlesCreateDto { ChannelId = unknown, Title = "Lost", TagList = ["x"] }));

		Assert.Contains(unknown.ToString(), error.Message);
		var dbContext = Get<CMSDbContext>();
		// The failed insert must leave neither the article nor its "x" tag behind.
		Assert.Empty(await dbContext.Articles.ToListAsync());
		Assert.Empty(await dbContext.Tags.ToListAsync());
	}

	[Fact]
	public async Task Get_returns_content_channel_site_categories_and_tags()
	{
		var created = await Articles.InsertAsync(new ArticlesCreateDto
		{
			ChannelId = Channel.Id, Title = "Full", Content = "<p>body</p>", SEOKeywords = "k1,k2", TagList = ["city"], CategoryList = [News.Id, Sport.Id]
		});

		var article = await Articles.GetAsync(created.Id);

		Assert.Equal(("Full", "<p>body</p>", "k1,k2"), (article.Title, article.Content, article.SEOKeywords));
		Assert.Equal((Channel.Id, "Daily", ChannelType.Page), (article.Channel.Id, article.Channel.Title, article.Channel.Type));
		Assert.Equal((Site.Id, "Main site"), (article.Site.Id, article.Site.Name));
		Assert.Equal(["News", "Sport"], article.Categories.Select(category => category.Title).Order());
		// The tag read back carries the same id that the insert returned.
		Assert.Equal((created.TagList[0].Id, "city"), (article.Tags.Single().Id, article.Tags.Single().Name));
	}

	[Fact]
	public async Task Get_of_unknown_id_fails_naming_it()
	{
		var unknown = Guid.NewGuid();
		var error = await Assert.ThrowsAsync<AbpException>(() => Articles.GetAsync(unknown));

		Assert.Contains(unknown.ToString(), error.Message);
	}

	[Fact]
	public async Task GetPage_lists_the_channel_top_first_then_by_sort_then_newest()
	{
		var old = await CreateArticleAsync("Old", publishDate: DateTime.Now.AddDays(-2));
		var recent = await CreateArticleAsync("Recent", publishDate: DateTime.Now.AddDays(-1));
		var first = await CreateArticleAsync("First", sort: -1);
		var top = await CreateArticleAsync("Top", isTop: true, sort: 5);

		// With only the channel set, all four articles are listed.
		var page = await Articles.GetPageAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id });

		Assert.Equal(4, page.TotalCount);
		Assert.Equal([top.Id, first.Id, recent.Id, old.Id], page.Items.Select(item => item.Id));
		// Each item is expected to carry the channel title and site name, not just their ids.
		Assert.Equal((Channel.Id, "Daily", Site.Id, "Main site"), (page.Items[0].Channel.Id, page.Items[0].Channel.Title, page.Items[0].Site.Id, page.Items[0].Site.Name));
	}

	[Fact]
	public async Task GetPage_filters_narrow_only_when_set_and_paging_splits()
	{
		var match = await CreateArticleAsync("Storm warning", ArticleStatus.Draft, isTop: true, tags: ["weather"], categories: [News.Id]);
		// Only this article is made hot, so the IsHot false filter further down counts the other
		// two.
		await Articles.UpdateHotAsync(match.Id, true);
		await CreateArticleAsync("Storm over", tags: ["weather"], categories: [News.Id]);
		await CreateArticleAsync("Calm", categories: [Sport.Id]);
		var tagId = match.TagList.Single().Id;

		async Task<long> CountAsync(ArticlesPageRequestDto input) => (await Articles.GetPageAsync(input)).TotalCount;
		// A keyword of a single space is expected to filter nothing, so all three articles count.
		Assert.Equal(3, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, Keyword = " " }));
		Assert.Equal(2, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, CategoryId = News.Id }));
		Assert.Equal(2, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, TagId = tagId }));
		Assert.Equal(2, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, Keyword = "Storm" }));
		// The admin list includes drafts; only the status filter narrows it to the one draft.
		Assert.Equal(1, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, Status = ArticleStatus.Draft }));
		Assert.Equal(1, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, IsTop = true }));
		Assert.Equal(2, await CountAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, IsHot = false }));
		Assert.Equal(0, await CountAsync(new ArticlesPageRequestDto { ChannelId = Guid.NewGuid() }));

		// Page two of size two over three matches holds the last one, while TotalCount still
		// counts all three.
		var second = await Articles.GetPageAsync(new ArticlesPageRequestDto { ChannelId = Channel.Id, PageNumber = 2, PageSize = 2 });
		Assert.Equal(3, second.TotalCount);
		Assert.Single(second.Items);
	}

	[Fact]
	public async Task GetPage_without_a_channel_fails_validation_and_lists_nothing()
	{
		var input = new ArticlesPageRequestDto();

		// With validateAllProperties true, the request's annotations reject the missing ChannelId;
		// the direct service call is expected to throw InvalidOperationException and so list
		// nothing.
		Assert.False(Validator.TryValidateObject(input, new ValidationContext(input), null, true));
		await Assert.ThrowsAsync<InvalidOperationException>(() => Articles.GetPageAsync(input));
	}

	[Fact]
	public async Task Update_replaces_fields_tags_and_categories()
	{
		var created = await CreateArticleAsync("Before", publishDate: new DateTime(2026, 1, 2), tags: ["old", "kept"], categories: [News.Id]);

		// The update sends no publish date, which is expected to leave the stored one as it was.
		var updated = await Articles.UpdateAsync(created.Id, new ArticlesUpdateDto
		{
			Title = "After", Content = "new body", SEOKeywords = "fresh", Sort = 3, TagList = ["kept", "new"], CategoryList = [Sport.Id]
		});

		Assert.Equal(("After", "new body", "fresh", 3), (updated.Title, updated.Content, updated.SEOKeyword, updated.Sort));
		Assert.Equal(new DateTime(2026, 1, 2), updated.PublishDate);
		Assert.Equal(["kept", "new"], updated.TagList.Select(tag => tag.Name).Order());
		// "kept" survives the tag replacement with its original tag id, so update reuses an
		// existing tag rather than making a second one.
		Assert.Equal(created.TagList.Single(tag => tag.Name == "kept").Id, updated.TagList.Single(tag => tag.Name == "kept").Id);
		Assert.Equal([Sport.Id], updated.CategoryList);
		// Reading again through GetAsync confirms the changes were stored, not only returned.
		var article = await Articles.GetAsync(created.Id);
		Assert.Equal(("After", "fresh"), (article.Title, article.SEOKeywords));
		Assert.Equal(["Sport"], article.Categories.Select(category => category.Title));
	}

	[Fact]
	public async Task Status_top_and_hot_are_set_one_at_a_time()
	{
		var created = await CreateArticleAsync("Flags", ArticleStatus.Draft);

		await Articles.UpdateStatusAsync(created.Id, ArticleStatus.Published);
		await Articles.UpdateTopAsync(created.Id, true);
		var article = await Articles.GetAsync(created.Id);
		Assert.Equal((ArticleStatus.Published, true, false), (article.Status, article.IsTop, article.IsHot));

		// Each setter is expected to touch only its own flag: after hot is set and top cleared,
		// the status is still Published.
		await Articles.UpdateHotAsync(created.Id, true);
		await Articles.UpdateTopAsync(created.Id, false);
		article = await Articles.GetAsync(created.Id);
		Assert.Equal((ArticleStatus.Published, false, true), (article.Status, article.IsTop, article.IsHot));
	}

	[Fact]
	public async Task AddViewCount_adds_one()
	{
		var created = await CreateArticleAsync("Seen");

		// Each call adds exactly one, so two calls from the starting 0 give 2.
		await Articles.AddViewCountAsync(created.Id);
		await Articles.AddViewCountAsync(created.Id);

		Assert.Equal(2, (await Articles.GetAsync(created.Id)).ViewCount);
	}

	[Fact]
	public async Task Delete_removes_the_article_and_its_links()
	{
		var created = await CreateArticleAsync("Gone", tags: ["t"], categories: [News.Id]);
		// Both articles share tag "t" and News, so the checks below show that delete removes only
		// the deleted article's links.
		var kept = await CreateArticleAsync("Kept", tags: ["t"], categories: [News.Id]);

		await Articles.DeleteAsync(created.Id);

		await Assert.ThrowsAsync<AbpException>(() => Articles.GetAsync(created.Id));
		var dbContext = Get<CMSDbContext>();
		Assert.All(await dbContext.ArticleTags.ToListAsync(), link => Assert.Equal(kept.Id, link.ArticleId));
		Assert.All(await dbContext.ArticleCategories.ToListAsync(), link => Assert.Equal(kept.Id, link.ArticleId));
	}
}
