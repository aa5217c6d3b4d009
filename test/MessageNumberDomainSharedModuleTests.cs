/*
 * Boots one application from a test module depending on MessageNumberDomainSharedModule and checks
 * what the module registered by reading options from the shared container. The tests cover the
 * resource's default culture, base type and JSON path, and the settings texts joined to
 * SettingUiResource. Each JSON path must resolve to a zh-Hans.json in some registered file set.
 * They also check the error code namespace mapping and that the contributor is transient.
 */
using EasyAbp.Abp.SettingUi.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.MessageNumber.Localization;

namespace Zalvotia.Ics.MessageNumber;

[DependsOn(typeof(MessageNumberDomainSharedModule))]
public class TestModule : AbpModule;

public class TestMessageNumberContributor : IMessageNumberContributor
{
    public Task<MessageNumberInfo> GetInfoAsync() => Task.FromResult(new MessageNumberInfo { Count = 3 });
}

public class MessageNumberDomainSharedModuleTests
{
    /// <summary>
    /// The static initializer runs Start once, so all tests share one initialized application and
    /// its container.
    /// </summary>
    static readonly IServiceProvider Services = Start();

    static IServiceProvider Start()
    {
        // Set before Create, because the double-underscore name becomes the configuration key
        // Abp:Telemetry:IsEnabled, which is read while the application is built.
        Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
        var app = AbpApplicationFactory.Create<TestModule>();
        app.Initialize();
        return app.ServiceProvider;
    }

    static T Options<T>() where T : class => Services.GetRequiredService<IOptions<T>>().Value;

    /// <summary>
    /// Passes if any file set has the culture file, e.g. "/Localization/MessageNumberSettings" is
    /// probed as "/Localization/MessageNumberSettings/zh-Hans.json".
    /// </summary>
    static void AssertFound(string path) =>
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, f => f.GetFileInfo(path + "/zh-Hans.json").Exists);

    [Fact]
    public void Resource_has_default_culture_base_type_and_texts()
    {
        // Get returns null for an unregistered type, so the next line would then fail with a
        // NullReferenceException.
        var resource = Options<AbpLocalizationOptions>().Resources.Get<MessageNumberResource>()!;
        Assert.Equal("zh-Hans", resource.DefaultCultureName);
        Assert.Contains(typeof(AbpValidationResource), resource.BaseResourceTypes);
        // Assert.Single fails on zero or several paths and otherwise returns the one path to
        // probe.
        AssertFound(Assert.Single(resource.VirtualJsonPaths));
    }

    [Fact]
    public void Settings_texts_join_SettingUi_resource()
    {
        var path = "/Localization/MessageNumberSettings";
        Assert.Contains(path, Options<AbpLocalizationOptions>().Resources.Get<SettingUiResource>()!.VirtualJsonPaths);
        AssertFound(path);
    }

    [Fact]
    public void Error_codes_map_to_resource() => Assert.Equal(typeof(MessageNumberResource),
        Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["MessageNumber"]);

    [Fact]
    public async Task Contributor_is_created_afresh_at_each_resolution()
    {
        var contributor = Services.GetRequiredService<IMessageNumberContributor>();
        // Two resolutions giving different instances show a transient lifetime, and Count 3 is the
        // value TestMessageNumberContributor returns.
        Assert.NotSame(contributor, Services.GetRequiredService<IMessageNumberContributor>());
        Assert.Equal(3, (await contributor.GetInfoAsync()).Count);
    }
}
