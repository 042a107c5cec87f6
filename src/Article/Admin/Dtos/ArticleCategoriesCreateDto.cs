/*
 * Pairs one article ID with the list of category IDs to link to that article.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CMS.Article.Admin.Dtos
{
	public class ArticleCategoriesCreateDto
	{
		public Guid ArticleId { get; set; }
		public List<Guid> CategoryIds { get; set; }
	}
}
