/*
 * Blog post CRUD contract keyed by Guid; the create/update input is the read DTO itself, and the
 * list input carries no fields.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace IxvoLio.Abp.Notice.BlogPosts;

public interface IBlogPostAppService : ICrudAppService<BlogPostDto, Guid, BlogPostListDto, CreateOrUpdateBlogPostDto>;

public class BlogPostDto : EntityDto<Guid>
{
    public string Title { get; set; }

    public string Content { get; set; }
}

public class CreateOrUpdateBlogPostDto : BlogPostDto;

public class BlogPostListDto;
