/*
 * Registers the admin permission tree with ABP: a group named by CMSAdminPermissions.GroupName
 * holding an Articles parent with Create, Update and Delete children, each display name a
 * localization key resolved through CMSResource.
 */
using QuaviNia.XTime.CMS.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CMS.Permissions;

public class CMSAdminPermissionDefinitionProvider : PermissionDefinitionProvider
{
	public override void Define(IPermissionDefinitionContext context)
	{
		var myGroup = context.AddGroup(CMSAdminPermissions.GroupName, L("Permission:CMS"));

		var articlesPermission = myGroup.AddPermission(CMSAdminPermissions.Articles.Default, L("Permission:Articles"));
		articlesPermission.AddChild(CMSAdminPermissions.Articles.Create, L("Permission:Create"));
		articlesPermission.AddChild(CMSAdminPermissions.Articles.Update, L("Permission:Update"));
		articlesPermission.AddChild(CMSAdminPermissions.Articles.Delete, L("Permission:Delete"));

	}

	/// <summary>
	/// Wraps a key in a LocalizableString bound to the CMSResource resource.
	/// </summary>
	private static LocalizableString L(string name)
	{
		return LocalizableString.Create<CMSResource>(name);
	}
}
