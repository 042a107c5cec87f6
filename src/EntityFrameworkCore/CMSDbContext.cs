/*
 * An EF Core context over the CMS tables and the site, channel and category tables. Its model
 * makes article tags and categories many-to-many through the explicit link entities, so Include
 * can load them while the services add and remove link rows directly.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.CMS.EntityFrameworkCore;

/// <summary>
/// The CMS records, with the Site module's sites, channels and categories that they point to.
/// </summary>
public class CMSDbContext : DbContext
{
	public DbSet<Articles> Articles { get; set; }
	public DbSet<ArticleTags> ArticleTags { get; set; }
	public DbSet<ArticleCategories> ArticleCategories { get; set; }
	public DbSet<Tags> Tags { get; set; }
	public DbSet<Sites> Sites { get; set; }
	public DbSet<Channels> Channels { get; set; }
	public DbSet<Categories> Categories { get; set; }

	public CMSDbContext(DbContextOptions<CMSDbContext> options)
		: base(options)
	{
	}

	protected override void OnModelCreating(ModelBuilder modelBuilder)
	{
		// The composite key allows one link per article and tag, which is why the linking code
		// skips links the article already has.
		modelBuilder.Entity<Articles>()
			.HasMany(article => article.Tags)
			.WithMany()
			.UsingEntity<ArticleTags>(
				link => link.HasOne<Tags>().WithMany().HasForeignKey(e => e.TagId),
				link => link.HasOne<Articles>().WithMany().HasForeignKey(e => e.ArticleId),
				link => link.HasKey(e => new { e.ArticleId, e.TagId }));

		modelBuilder.Entity<Articles>()
			.HasMany(article => article.Categories)
			.WithMany()
			.UsingEntity<ArticleCategories>(
				link => link.HasOne<Categories>().WithMany().HasForeignKey(e => e.CategoryId),
				link => link.HasOne<Articles>().WithMany().HasForeignKey(e => e.ArticleId),
				link => link.HasKey(e => new { e.ArticleId, e.CategoryId }));
	}
}
