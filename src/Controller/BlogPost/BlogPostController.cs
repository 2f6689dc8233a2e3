/*
 * Exposes blog post get, list, create, update and delete actions over HTTP under
 * api/notice/blogPost. Each action passes its arguments unchanged to the injected
 * IBlogPostAppService and returns that service's task, so all behaviour lives in the service. The
 * controller also implements the same interface it delegates to.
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
    [Route("api/notice/blogPost")]
    public class BlogPostController : NoticeController,IBlogPostAppService
    {
        private readonly IBlogPostAppService _appService;

        public BlogPostController(IBlogPostAppService appService)
        {
            _appService = appService;
        }
        [HttpGet]
        [Route("{id}")]
        public Task<BlogPostDto> GetAsync(Guid id)
        {
            return _appService.GetAsync(id);
        }

        [HttpGet]
        public Task<PagedResultDto<BlogPostDto>> GetListAsync(BlogPostListDto input)
        {
            return _appService.GetListAsync(input);
        }

        [HttpPost]
        public Task<BlogPostDto> CreateAsync([FromBody] CreateOrUpdateBlogPostDto input)
        {
            return _appService.CreateAsync(input);
        }

        [HttpPut]
        public Task<BlogPostDto> UpdateAsync(Guid id, [FromBody] CreateOrUpdateBlogPostDto input)
        {
            return _appService.UpdateAsync(id, input);
        }

        [HttpDelete]
        public Task DeleteAsync(Guid id)
        {
            return _appService.DeleteAsync(id);
        }
    }
}
