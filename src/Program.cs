/*
 * Starts a web app: runs module setup from NoticeHttpApiModule, registers both blog services as
 * singletons so their stored data outlives single requests, then maps controllers.
 */
using IxvoLio.Abp.Notice;
using IxvoLio.Abp.Notice.BlogPosts;
using Volo.Abp.Modularity;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<NoticeHttpApiModule>();
builder.Services.AddSingleton<IBlogPostAppService, BlogPostAppService>();
builder.Services.AddSingleton<IBlogPostCategoryAppService, BlogPostCategoryAppService>();
var app = builder.Build();
app.MapControllers();
app.Run();
