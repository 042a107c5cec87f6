// Stand-in for the package Volo.Abp.Localization, which no registry here serves.
// It holds only LocalizableString.Create, as the permission providers call it.
namespace Volo.Abp.Localization;

/// <summary>
/// A text named by its key in a localization resource.
/// </summary>
public class LocalizableString
{
	public Type ResourceType { get; }

	public string Name { get; }

	public LocalizableString(Type resourceType, string name)
	{
		ResourceType = resourceType;
		Name = name;
	}

	public static LocalizableString Create<TResource>(string name)
	{
		return new LocalizableString(typeof(TResource), name);
	}
}
