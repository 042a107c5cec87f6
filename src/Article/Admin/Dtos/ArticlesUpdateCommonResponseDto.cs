/*
 * Carries a single boolean result for an article update call.
 */
using System;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	[Serializable]
	public class ArticlesUpdateCommonResponseDto
	{
		public bool Result { get; set; }
	}
}
