/*
 * Starts the application and checks the permission definitions: the names and order in the CMS
 * group, three children for each permission, a single permission in CMS.Admin, and that every
 * listed name resolves.
 */
using QuaviNia.XTime.CMS.Permissions;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace QuaviNia.XTime.CMS.Tests;

public class ModuleTests : CMSTestBase
{
	[Fact]
	public async Task Module_loads_and_defines_both_permission_trees()
	{
		var definitions = Get<IPermissionDefinitionManager>();
		var groups = (await definitions.GetGroupsAsync()).ToDictionary(group => group.Name);

		Assert.Equal(["CMS.Articles", "CMS.ArticleInfos", "CMS.ArticleTags", "CMS.ArticleCategories", "CMS.ArticleActions"],
			groups["CMS"].Permissions.Select(permission => permission.Name));
		foreach (var permission in groups["CMS"].Permissions.Concat(groups["CMS.Admin"].Permissions))
		{
			// Children are expected in Create, Update, Delete order, each named as the parent name
			// plus its suffix.
			Assert.Equal(new[] { ".Create", ".Update", ".Delete" }.Select(action => permission.Name + action),
				permission.Children.Select(child => child.Name));
		}
		Assert.Equal("CMS.Admin.Articles", Assert.Single(groups["CMS.Admin"].Permissions).Name);

		// The group names are removed because they name groups, not permissions.
		foreach (var name in CMSPermissions.GetAll().Concat(CMSAdminPermissions.GetAll()).Except([CMSPermissions.GroupName, CMSAdminPermissions.GroupName]))
		{
			Assert.NotNull(await definitions.GetOrNullAsync(name));
		}
	}
}
