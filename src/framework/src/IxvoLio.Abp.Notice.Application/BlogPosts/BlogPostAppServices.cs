/*
 * Concrete post and category services; they declare no members, so all CRUD behavior and storage
 * come from CrudAppService.
 */
using Volo.Abp.Application.Services;

namespace IxvoLio.Abp.Notice.BlogPosts;

public class BlogPostAppService : CrudAppService<BlogPostDto, BlogPostListDto, CreateOrUpdateBlogPostDto>, IBlogPostAppService;

public class BlogPostCategoryAppService : CrudAppService<BlogPostCategoryDto, BlogPostCategoryListDto, CreateOrUpdateBlogPostCategoryDto>, IBlogPostCategoryAppService;
