/*
 * Module with no setup of its own and no declared dependencies.
 */
using Volo.Abp.Modularity;

namespace IxvoLio.Abp.Notice;

public class NoticeApplicationContractsModule : AbpModule;
