// Stand-in for the package Volo.Abp.Authorization, which no registry here serves.
// It runs every registered PermissionDefinitionProvider and answers permission checks. Sign-in is
// not rebuilt: the host grants names to the signed-in user through PermissionGrantStore.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
	public class AbpAuthorizationModule : AbpModule
	{
	}

	/// <summary>
	/// Thrown when a permission check is refused.
	/// </summary>
	public class AbpAuthorizationException : AbpException
	{
		public AbpAuthorizationException(string message)
			: base(message)
		{
		}
	}
}

namespace Volo.Abp.Authorization.Permissions
{
	public interface IPermissionDefinitionProvider
	{
		void Define(IPermissionDefinitionContext context);
	}

	/// <summary>
	/// Base of the classes that define permissions; registered by convention and run once.
	/// </summary>
	public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
	{
		public abstract void Define(IPermissionDefinitionContext context);
	}

	public interface IPermissionDefinitionContext
	{
		PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
	}

	public class PermissionGroupDefinition
	{
		public string Name { get; }

		public LocalizableString DisplayName { get; }

		public List<PermissionDefinition> Permissions { get; } = new();

		public PermissionGroupDefinition(string name, LocalizableString displayName)
		{
			Name = name;
			DisplayName = displayName;
		}

		public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
		{
			var permission = new PermissionDefinition(name, displayName, null);
			Permissions.Add(permission);
			return permission;
		}
	}

	public class PermissionDefinition
	{
		public string Name { get; }

		public LocalizableString DisplayName { get; }

		/// <summary>
		/// The permission that must be granted too; null for a top-level permission.
		/// </summary>
		public PermissionDefinition Parent { get; }

		public List<PermissionDefinition> Children { get; } = new();

		public PermissionDefinition(string name, LocalizableString displayName, PermissionDefinition parent)
		{
			Name = name;
			DisplayName = displayName;
			Parent = parent;
		}

		public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
		{
			var child = new PermissionDefinition(name, displayName, this);
			Children.Add(child);
			return child;
		}
	}

	public interface IPermissionDefinitionManager
	{
		Task<IReadOnlyList<PermissionGroupDefinition>> GetGroupsAsync();

		Task<PermissionDefinition> GetOrNullAsync(string name);
	}

	/// <summary>
	/// Runs every registered provider on first use and keeps what they define.
	/// </summary>
	public class PermissionDefinitionManager : IPermissionDefinitionManager, IPermissionDefinitionContext, ISingletonDependency
	{
		private readonly List<PermissionGroupDefinition> _groups = new();
		private readonly Lazy<Dictionary<string, PermissionDefinition>> _permissions;

		public PermissionDefinitionManager(IServiceProvider serviceProvider)
		{
			_permissions = new Lazy<Dictionary<string, PermissionDefinition>>(() =>
			{
				foreach (var provider in serviceProvider.GetServices<IPermissionDefinitionProvider>())
				{
					provider.Define(this);
				}
				return _groups.SelectMany(group => Flatten(group.Permissions)).ToDictionary(permission => permission.Name);
			});
		}

		public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
		{
			var group = new PermissionGroupDefinition(name, displayName);
			_groups.Add(group);
			return group;
		}

		public Task<IReadOnlyList<PermissionGroupDefinition>> GetGroupsAsync()
		{
			_ = _permissions.Value;
			return Task.FromResult<IReadOnlyList<PermissionGroupDefinition>>(_groups);
		}

		public Task<PermissionDefinition> GetOrNullAsync(string name)
		{
			return Task.FromResult(_permissions.Value.GetValueOrDefault(name));
		}

		private static IEnumerable<PermissionDefinition> Flatten(IEnumerable<PermissionDefinition> permissions)
		{
			return permissions.SelectMany(permission => Flatten(permission.Children).Prepend(permission));
		}
	}

	/// <summary>
	/// The sign-in stand-in: the permission names that the host has granted to the signed-in user.
	/// </summary>
	public class PermissionGrantStore : ISingletonDependency
	{
		private readonly HashSet<string> _granted = new();

		public void Grant(params string[] names)
		{
			_granted.UnionWith(names);
		}

		public bool IsGranted(string name)
		{
			return _granted.Contains(name);
		}
	}

	public interface IPermissionChecker
	{
		Task<bool> IsGrantedAsync(string name);
	}

	/// <summary>
	/// Grants a name only when a provider defines it, its parent is granted and the host granted it.
	/// </summary>
	public class PermissionChecker : IPermissionChecker, ITransientDependency
	{
		private readonly IPermissionDefinitionManager _definitions;
		private readonly PermissionGrantStore _grants;

		public PermissionChecker(IPermissionDefinitionManager definitions, PermissionGrantStore grants)
		{
			_definitions = definitions;
			_grants = grants;
		}

		public async Task<bool> IsGrantedAsync(string name)
		{
			var permission = await _definitions.GetOrNullAsync(name);
			return permission != null
				&& _grants.IsGranted(name)
				&& (permission.Parent == null || await IsGrantedAsync(permission.Parent.Name));
		}
	}
}
