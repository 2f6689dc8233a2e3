/*
 * Plugs the Notice HTTP API layer into an ABP application. Pre-configuration adds this assembly to
 * MVC as an application part, which is how its controllers get discovered. Configuration then
 * extends the Notice localization resource.
 */
using Microsoft.Extensions.DependencyInjection;
using IxvoLio.Abp.Notice.Localization;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace IxvoLio.Abp.Notice;

[DependsOn(
    typeof(NoticeApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class NoticeHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(NoticeHttpApiModule).Assembly);
        });
    }
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // With AbpUiResource as a base type, NoticeResource falls back to its texts for keys
            // it lacks.
            options.Resources
                .Get<NoticeResource>()
                .AddBaseTypes(
                    typeof(global::Localization.Resources.AbpUi.AbpUiResource)
                );
        });
    }
}
