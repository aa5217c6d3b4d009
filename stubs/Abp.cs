// Stand-in for the unserved ABP Localization, Validation and VirtualFileSystem modules and EasyAbp SettingUi:
// it records what modules configure, nothing more.
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name => name; }

    public record LocalizationResource(string DefaultCultureName)
    {
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseResourceTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string path) { VirtualJsonPaths.Add(path); return this; }
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding the same type twice replaces the earlier entry in this stub, whereas ABP's
        /// dictionary throws on a duplicate resource.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName);
        public LocalizationResource? Get<T>() => this.GetValueOrDefault(typeof(T));
    }

    public class AbpLocalizationOptions { public LocalizationResourceDictionary Resources { get; } = []; }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];
        public void MapCodeNamespace(string codeNamespace, Type type) => ErrorCodeNamespaceMappings[codeNamespace] = type;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<IFileProvider>
    {
        /// <summary>
        /// Here the provider reads the assembly's embedded-files manifest and takes no base
        /// namespace or folder, unlike ABP's AddEmbedded, which accepts both.
        /// </summary>
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }

    public class AbpVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = []; }
}

namespace Volo.Abp.Validation { public class AbpValidationModule : AbpModule; }
namespace Volo.Abp.Validation.Localization { public class AbpValidationResource; }
namespace EasyAbp.Abp.SettingUi.Localization { public class SettingUiResource; }

namespace EasyAbp.Abp.SettingUi
{
    public class AbpSettingUiDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<Localization.SettingUiResource>("en"));
    }
}
