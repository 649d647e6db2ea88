/*
 * Sets up the shared Wechat layer on top of validation and domain-shared modules: it embeds this
 * assembly's files, registers the Wechat localization resource and sends exception codes to it.
 */
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using IxvoLio.Abp.Wechat.Localization;

namespace IxvoLio.Abp.Wechat
{
    [DependsOn(typeof(AbpValidationModule), typeof(AbpDddDomainSharedModule))]
    public class WechatDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Embedding this assembly lets the virtual JSON path below resolve to its localization
            // files.
            Configure<AbpVirtualFileSystemOptions>(options => {
                options.FileSets.AddEmbedded<WechatDomainSharedModule>();
            });
            // English is the default culture, and inherited validation texts fill keys the Wechat
            // JSON lacks.
            Configure<AbpLocalizationOptions>(options => {
                options.Resources
                    .Add<WechatResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Wechat");
            });
            // Exception codes in the Wechat namespace take their messages from this resource.
            Configure<AbpExceptionLocalizationOptions>(options => {
                options.MapCodeNamespace("Wechat", typeof(WechatResource));
            });
        }
    }
}
