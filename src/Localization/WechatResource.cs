/*
 * Empty marker type that names the Wechat localization resource.
 */
using Volo.Abp.Localization;

namespace IxvoLio.Abp.Wechat.Localization
{
    [LocalizationResourceName("Wechat")]
    public class WechatResource
    {
    }
}
