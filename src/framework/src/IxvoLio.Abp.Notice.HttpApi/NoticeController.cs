/*
 * Base for Notice controllers that points their localization at NoticeResource.
 */
using IxvoLio.Abp.Notice.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace IxvoLio.Abp.Notice;

public abstract class NoticeController : AbpControllerBase
{
    protected NoticeController(){
     LocalizationResource = typeof(NoticeResource);
    }
}
