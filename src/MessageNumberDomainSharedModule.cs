/*
 * Registers this module's embedded files, localization texts and exception-code mapping with ABP,
 * after the validation and setting-UI modules it depends on.
 */
using EasyAbp.Abp.SettingUi;
using EasyAbp.Abp.SettingUi.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.MessageNumber
{
    [DependsOn(
        typeof(AbpValidationModule)
        ,typeof(AbpSettingUiDomainSharedModule)
    )]
    public class MessageNumberDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Exposes files embedded in this assembly to the virtual file system, so the JSON
                // paths below can be read.
                options.FileSets.AddEmbedded<MessageNumberDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The default culture is zh-Hans, and validation texts are inherited from the base
                // resource.
                options.Resources
                    .Add<Localization.MessageNumberResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/MessageNumber");

                // Adds setting labels to the setting-UI resource; the null-conditional call skips
                // this when that resource isn't registered.
                options.Resources
                    .Get<SettingUiResource>()
                    ?.AddVirtualJson("/Localization/MessageNumberSettings");
                
            });
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the MessageNumber namespace take their messages from this
                // resource.
                options.MapCodeNamespace("MessageNumber", typeof(Localization.MessageNumberResource));
            });
        }
    }
}
