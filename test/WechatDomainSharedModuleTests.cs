/*
 * Starts the module through ABP's application factory and checks, via the options it configured,
 * that its localization resource, embedded JSON files and error-code namespace are registered.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace IxvoLio.Abp.Wechat
{
    public class WechatDomainSharedModuleTests
    {
        [Fact]
        public void Configures_texts_and_error_codes()
        {
            var application = AbpApplicationFactory.Create<WechatDomainSharedModule>();
            application.Initialize();
            // Resolves each options type from the built container; the cast fails if that options
            // type is not registered.
            T Options<T>() where T : class => ((IOptions<T>)application.ServiceProvider.GetService(typeof(IOptions<T>))!).Value;
            // Equivalent compares the lists by contents, because record equality compares them by
            // reference.
            Assert.Equivalent(new LocalizationResource("en", [typeof(AbpValidationResource)], ["/Localization/Wechat"]), Options<AbpLocalizationOptions>()[typeof(Localization.WechatResource)]);
            // Index 0 relies on the module's embedded set being the only or first provider added.
            Assert.True(Options<AbpVirtualFileSystemOptions>()[0].GetFileInfo("/Localization/Wechat/en.json").Exists);
            Assert.Equal(typeof(Localization.WechatResource), Options<AbpExceptionLocalizationOptions>()["Wechat"]);
        }
    }
}
