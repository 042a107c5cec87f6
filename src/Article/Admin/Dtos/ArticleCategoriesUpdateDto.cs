/*
 * Pairs one article ID with a list of category IDs for an update of its links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	public class ArticleCategoriesUpdateDto
	{
		public Guid ArticleId { get; set; }
		public List<Guid> CategoryIds { get; set; }
	}
}
