/*
 * xUnit makes a new instance for each test and calls InitializeAsync before it and DisposeAsync
 * after it. Each test therefore starts the application on a fresh SQLite file, grants its
 * permission names and seeds one site, one channel and two categories, and the file is deleted at
 * the end. Tests reach services through Get and make articles through CreateArticleAsync.
 */
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Admin.Article;
using QuaviNia.XTime.CMS.Article.Admin.Dtos;
using QuaviNia.XTime.CMS.Enum.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Permissions;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Site.Enum.Channel;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

/// <summary>
/// Starts the CMS modules on a SQLite database of the test's own, adds the Site module's rows and
/// signs in a user holding the given permission names (every CMS name unless a test says less).
/// </summary>
public abstract class CMSTestBase : IAsyncLifetime
{
	/// <summary>
	/// A new GUID for each instance keeps the databases of separate tests apart.
	/// </summary>
	private readonly string _database = Path.Combine(Path.GetTempPath(), $"cms-test-{Guid.NewGuid():N}.db");
	private readonly string[] _granted;

	protected IAbpApplicationWithInternalServiceProvider Application { get; private set; }
	protected Sites Site { get; } = new() { Id = Guid.NewGuid(), Code = "main", Name = "Main site" };
	protected Channels Channel { get; }
	protected Categories News { get; } = new() { Id = Guid.NewGuid(), Title = "News" };
	protected Categories Sport { get; } = new() { Id = Guid.NewGuid(), Title = "Sport" };

	/// <summary>
	/// By default every name from both permission classes is granted.
	/// </summary>
	protected CMSTestBase()
		: this(CMSPermissions.GetAll().Concat(CMSAdminPermissions.GetAll()).ToArray())
	{
	}

	protected CMSTestBase(params string[] granted)
	{
		_granted = granted;
		// Set in the constructor because it needs Site.Id, and Site's initializer has already run
		// by then.
		Channel = new Channels { Id = Guid.NewGuid(), SiteId = Site.Id, Code = "daily", Title = "Daily", Type = ChannelType.Page };
	}

	public async Task InitializeAsync()
	{
		// Replaces the configuration: telemetry is off and the CMS connection string points at
		// this test's file.
		Application = await AbpApplicationFactory.CreateAsync<CMSApplicationModule>(options =>
			options.Services.ReplaceConfiguration(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
			{
				["Abp:Telemetry:IsEnabled"] = "false",
				["ConnectionStrings:CMS"] = $"Data Source={_database}"
			}).Build()));
		await Application.InitializeAsync();
		// Grants are made after InitializeAsync, once the store can be resolved from the started
		// application.
		Get<PermissionGrantStore>().Grant(_granted);
		var dbContext = Get<CMSDbContext>();
		dbContext.AddRange(Site, Channel, News, Sport);
		await dbContext.SaveChangesAsync();
	}

	public async Task DisposeAsync()
	{
		await Application.ShutdownAsync();
		Application.Dispose();
		// Pooled SQLite connections keep the file open; clearing the pools lets File.Delete
		// succeed.
		SqliteConnection.ClearAllPools();
		File.Delete(_database);
	}

	protected T Get<T>()
	{
		return Application.ServiceProvider.GetRequiredService<T>();
	}

	/// <summary>
	/// The defaults give a published article that is not on top, has sort 0 and no publish date (so
	/// the service picks one), and has no tags or categories.
	/// </summary>
	protected Task<ArticlesCreateResponseDto> CreateArticleAsync(string title, ArticleStatus status = ArticleStatus.Published,
		bool isTop = false, int sort = 0, DateTime? publishDate = null, List<string> tags = null, List<Guid> categories = null)
	{
		return Get<IArticlesAdminAppService>().InsertAsync(new ArticlesCreateDto
		{
			ChannelId = Channel.Id,
			Title = title,
			Status = status,
			IsTop = isTop,
			Sort = sort,
			PublishDate = publishDate,
			TagList = tags,
			CategoryList = categories
		});
	}
}
