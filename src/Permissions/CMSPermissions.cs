/*
 * Defines the permission name constants that CMSPermissionDefinitionProvider registers: five
 * nested classes, one per entity, each building its names from GroupName by concatenation.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.CMS.Permissions;

public class CMSPermissions
{
	public const string GroupName = "CMS";

	/// <summary>
	/// Collects every public constant in this class and its nested classes by reflection, including
	/// GroupName and each Default, giving 21 names (1 + 5 × 4).
	/// </summary>
	public static string[] GetAll()
	{
		return ReflectionHelper.GetPublicConstantsRecursively(typeof(CMSPermissions));
	}


	/// <summary>
	/// Default doubles as the parent permission name, and the children append a suffix: "CMS" +
	/// ".Articles" + ".Update" gives "CMS.Articles.Update".
	/// </summary>
	public class Articles
	{
		public const string Default = GroupName + ".Articles";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
	public class ArticleInfos
	{
		public const string Default = GroupName + ".ArticleInfos";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
	public class ArticleTags
	{
		public const string Default = GroupName + ".ArticleTags";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
	public class ArticleCategories
	{
		public const string Default = GroupName + ".ArticleCategories";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
	public class ArticleActions
	{
		public const string Default = GroupName + ".ArticleActions";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
}
