/*
 * Registers the main CMS permission tree with ABP's permission system. Define adds one group named
 * by CMSPermissions.GroupName and five parent permissions (Articles, ArticleInfos, ArticleTags,
 * ArticleCategories and ArticleActions), each with Create, Update and Delete children. Every
 * display name is a localization key that L turns into a CMSResource string.
 */
using QuaviNia.XTime.CMS.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CMS.Permissions;

public class CMSPermissionDefinitionProvider : PermissionDefinitionProvider
{
	public override void Define(IPermissionDefinitionContext context)
	{
		// The admin provider uses the same "Permission:CMS" display key, but its group name is
		// "CMS.Admin" rather than "CMS", so the two register as separate groups with the same
		// label.
		var myGroup = context.AddGroup(CMSPermissions.GroupName, L("Permission:CMS"));

		// The child keys Permission:Create, Update and Delete are shared by all five parents, so
		// only a child's place under its parent tells them apart.
		var articlesPermission = myGroup.AddPermission(CMSPermissions.Articles.Default, L("Permission:Articles"));
		articlesPermission.AddChild(CMSPermissions.Articles.Create, L("Permission:Create"));
		articlesPermission.AddChild(CMSPermissions.Articles.Update, L("Permission:Update"));
		articlesPermission.AddChild(CMSPermissions.Articles.Delete, L("Permission:Delete"));

		var articleInfosPermission = myGroup.AddPermission(CMSPermissions.ArticleInfos.Default, L("Permission:ArticleInfos"));
		articleInfosPermission.AddChild(CMSPermissions.ArticleInfos.Create, L("Permission:Create"));
		articleInfosPermission.AddChild(CMSPermissions.ArticleInfos.Update, L("Permission:Update"));
		articleInfosPermission.AddChild(CMSPermissions.ArticleInfos.Delete, L("Permission:Delete"));

		var articleTagsPermission = myGroup.AddPermission(CMSPermissions.ArticleTags.Default, L("Permission:ArticleTags"));
		articleTagsPermission.AddChild(CMSPermissions.ArticleTags.Create, L("Permission:Create"));
		articleTagsPermission.AddChild(CMSPermissions.ArticleTags.Update, L("Permission:Update"));
		articleTagsPermission.AddChild(CMSPermissions.ArticleTags.Delete, L("Permission:Delete"));

		var articleCategoriesPermission = myGroup.AddPermission(CMSPermissions.ArticleCategories.Default, L("Permission:ArticleCategories"));
		articleCategoriesPermission.AddChild(CMSPermissions.ArticleCategories.Create, L("Permission:Create"));
		articleCategoriesPermission.AddChild(CMSPermissions.ArticleCategories.Update, L("Permission:Update"));
		articleCategoriesPermission.AddChild(CMSPermissions.ArticleCategories.Delete, L("Permission:Delete"));

		var articleActionsPermission = myGroup.AddPermission(CMSPermissions.ArticleActions.Default, L("Permission:ArticleActions"));
		articleActionsPermission.AddChild(CMSPermissions.ArticleActions.Create, L("Permission:Create"));
		articleActionsPermission.AddChild(CMSPermissions.ArticleActions.Update, L("Permission:Update"));
		articleActionsPermission.AddChild(CMSPermissions.ArticleActions.Delete, L("Permission:Delete"));

	}

	/// <summary>
	/// Binds a key to CMSResource so it is localized when displayed.
	/// </summary>
	private static LocalizableString L(string name)
	{
		return LocalizableString.Create<CMSResource>(name);
	}
}
