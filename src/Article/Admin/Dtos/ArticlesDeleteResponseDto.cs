/*
 * Carries a single boolean result for an article delete call.
 */
using System;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	[Serializable]
	public class ArticlesDeleteResponseDto
	{
		public bool Result { get; set; }
	}
}
