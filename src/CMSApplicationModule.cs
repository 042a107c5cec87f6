using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS;

/// <summary>
/// The CMS services and their storage: the DbContext on the connection string "CMS", whose schema
/// is created when the application starts. The services are registered by ABP's conventions.
/// </summary>
[DependsOn(typeof(CMSApplicationContractsModule))]
public class CMSApplicationModule : AbpModule
{
	public override void ConfigureServices(ServiceConfigurationContext context)
	{
		var connectionString = context.Services.GetConfiguration().GetConnectionString("CMS");
		context.Services.AddDbContext<CMSDbContext>(options => options.UseSqlite(
			connectionString,
			sqlite => sqlite.UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery)));
	}

	public override void OnApplicationInitialization(ApplicationInitializationContext context)
	{
		using var scope = context.ServiceProvider.CreateScope();
		scope.ServiceProvider.GetRequiredService<CMSDbContext>().Database.EnsureCreated();
	}
}
