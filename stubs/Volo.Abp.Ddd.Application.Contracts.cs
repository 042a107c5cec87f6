// Stand-in for the package Volo.Abp.Ddd.Application.Contracts, which no registry here serves.
// It holds only the DTO bases, the service marker and the module that this project uses.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
	public class AbpDddApplicationContractsModule : AbpModule
	{
	}
}

namespace Volo.Abp.Application.Services
{
	/// <summary>
	/// Marks an application service interface.
	/// </summary>
	public interface IApplicationService
	{
	}
}

namespace Volo.Abp.Application.Dtos
{
	[Serializable]
	public abstract class EntityDto
	{
	}

	[Serializable]
	public abstract class EntityDto<TKey> : EntityDto
	{
		public TKey Id { get; set; }
	}

	[Serializable]
	public abstract class AuditedEntityDto<TKey> : EntityDto<TKey>
	{
	}

	[Serializable]
	public abstract class FullAuditedEntityDto<TKey> : AuditedEntityDto<TKey>
	{
	}

	/// <summary>
	/// One page of a list: the items of the page and the count of every match.
	/// </summary>
	[Serializable]
	public class PagedResultDto<T>
	{
		public long TotalCount { get; set; }

		public IReadOnlyList<T> Items { get; set; }

		public PagedResultDto(long totalCount, IReadOnlyList<T> items)
		{
			TotalCount = totalCount;
			Items = items;
		}
	}
}
