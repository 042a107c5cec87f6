/*
 * Holds the remote service name and module name strings for CMS.
 */
namespace QuaviNia.XTime.CMS;
public class CMSRemoteServiceConsts
{
	public const string RemoteServiceName = "CMS";
	public const string ModuleName = "cMS";
}
