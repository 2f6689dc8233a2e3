/*
 * Category CRUD contract keyed by Guid, like the post one: a name-only DTO doubles as
 * create/update input, and list input has no fields.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace IxvoLio.Abp.Notice.BlogPosts;

public interface IBlogPostCategoryAppService : ICrudAppService<BlogPostCategoryDto, Guid, BlogPostCategoryListDto, CreateOrUpdateBlogPostCategoryDto>;

public class BlogPostCategoryDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

public class CreateOrUpdateBlogPostCategoryDto : BlogPostCategoryDto;

public class BlogPostCategoryListDto;
