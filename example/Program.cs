/*
 * Starts the ABP application, grants the signed-in user every CMS permission, makes sure a site,
 * channel and category exist, then creates and publishes one article through the admin service and
 * lists the channel's published articles through the public service. The order matters:
 * initialization creates the schema the queries need, the grant must come before the admin calls
 * because each one checks a permission, and publishing comes before the listing because the public
 * service returns only published articles.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Article;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Example;
using QuaviNia.XTime.CMS.Permissions;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Site.Enum.Channel;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// appsettings.json beside the program names the database (a file in the working folder) and
// turns ABP's telemetry off.
using var application = await AbpApplicationFactory.CreateAsync<CMSExampleModule>(options =>
	options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();
// Services resolved from this scope share the scope's one CMSDbContext, so the seeding below and
// the app services work on the same context.
using var scope = application.ServiceProvider.CreateScope();
var services = scope.ServiceProvider;

// Sign-in's part: the signed-in user holds every CMS permission.
services.GetRequiredService<PermissionGrantStore>().Grant([.. CMSPermissions.GetAll(), .. CMSAdminPermissions.GetAll()]);

// The Site module's part: one site, one channel and one category.
var dbContext = services.GetRequiredService<CMSDbContext>();
// Each lookup reuses a row matched by code or title, so a rerun against the same database file
// adds no second site, channel or category; a new channel takes the site's Id, which is set here
// before any save.
var site = await dbContext.Sites.FirstOrDefaultAsync(s => s.Code == "main")
	?? dbContext.Sites.Add(new Sites { Id = Guid.NewGuid(), Code = "main", Name = "Main site" }).Entity;
var channel = await dbContext.Channels.FirstOrDefaultAsync(c => c.Code == "news")
	?? dbContext.Channels.Add(new Channels { Id = Guid.NewGuid(), SiteId = site.Id, Code = "news", Title = "News", Type = ChannelType.List }).Entity;
var category = await dbContext.Categories.FirstOrDefaultAsync(c => c.Title == "Announcements")
	?? dbContext.Categories.Add(new Categories { Id = Guid.NewGuid(), Title = "Announcements" }).Entity;
await dbContext.SaveChangesAsync();

var admin = services.GetRequiredService<IArticlesAdminAppService>();
var created = await admin.InsertAsync(new ArticlesCreateDto
{
	ChannelId = channel.Id,
	Title = $"Hello from the CMS, {DateTime.Now:yyyy-MM-dd HH:mm:ss}",
	Content = "<p>The first article.</p>",
	TagList = ["welcome", "example"],
	CategoryList = [category.Id]
});
await admin.UpdateStatusAsync(created.Id, ArticleStatus.Published);
Console.WriteLine($"Created and published {created.Id} in {created.SiteCode}/{created.ChannelCode}.");

// PageNumber keeps its default of 1, so Items holds at most 50, while TotalCount counts every
// published article of the channel, including those from earlier runs.
var page = await services.GetRequiredService<IArticlesPublicAppService>().GetPageAsync(new() { ChannelId = channel.Id, PageSize = 50 });
Console.WriteLine($"{channel.Title}: {page.TotalCount} published article(s)");
foreach (var item in page.Items)
{
	Console.WriteLine($"- {item.Title}");
	Console.WriteLine($"  tags: {string.Join(", ", item.Tags.Select(tag => tag.Name))}; categories: {string.Join(", ", item.Categories.Select(c => c.Title))}");
	Console.WriteLine($"  views {item.ViewCount}, comments {item.CommentCount}, favorites {item.FavoriteCount}");
}

await application.ShutdownAsync();
