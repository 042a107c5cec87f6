/*
 * Defines admin permission names built by concatenation, so Articles.Create becomes
 * "CMS.Admin.Articles.Create"; GetAll collects every public constant, nested classes included.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.CMS.Permissions;

public class CMSAdminPermissions
{
	public const string GroupName = "CMS.Admin";

	public static string[] GetAll()
	{
		return ReflectionHelper.GetPublicConstantsRecursively(typeof(CMSAdminPermissions));
	}


	public class Articles
	{
		public const string Default = GroupName + ".Articles";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
	}
}
