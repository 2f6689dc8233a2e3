/*
 * Serves blog post categories over HTTP under api/notice/blogPostCategory, with get, list, create,
 * update and delete actions. Every action forwards its arguments unchanged to the injected
 * IBlogPostCategoryAppService and returns its task. The controller adds only routing and binding
 * on top of that service.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;

namespace IxvoLio.Abp.Notice.BlogPosts
{
    [RemoteService(Name = "Notice")]
    [Area("notice")]
    [ControllerName("Notice")]
    [Route("api/notice/blogPostCategory")]
    public class BlogPostCategoryController : NoticeController,IBlogPostCategoryAppService
    {
        private readonly IBlogPostCategoryAppService _appService;

        public BlogPostCategoryController(IBlogPostCategoryAppService appService)
        {
            _appService = appService;
        }
        [HttpGet]
        [Route("{id}")]
        public Task<BlogPostCategoryDto> GetAsync(Guid id)
        {
            return _appService.GetAsync(id);
        }

        /// <summary>
        /// The list filter has no [FromBody], so on this GET its properties are bound from request
        /// values such as the query string.
        /// </summary>
        [HttpGet]
        public Task<PagedResultDto<BlogPostCategoryDto>> GetListAsync(BlogPostCategoryListDto input)
        {
            return _appService.GetListAsync(input);
        }

        [HttpPost]
        public Task<BlogPostCategoryDto> CreateAsync([FromBody] CreateOrUpdateBlogPostCategoryDto input)
        {
            return _appService.CreateAsync(input);
        }

        [HttpPut]
        public Task<BlogPostCategoryDto> UpdateAsync(Guid id, [FromBody] CreateOrUpdateBlogPostCategoryDto input)
        {
            return _appService.UpdateAsync(id, input);
        }

        /// <summary>
        /// As with update, id is not part of the route, so it comes from other request values.
        /// </summary>
        [HttpDelete]
        public Task DeleteAsync(Guid id)
        {
            return _appService.DeleteAsync(id);
        }

    }
}
