// Stand-in for the unserved ABP packages: keeps what modules configure.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : Modularity.AbpModule { }
}
namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource { }
}
namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : Modularity.AbpModule { }
}
namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name => name; }

    public class AbpLocalizationOptions : Dictionary<Type, LocalizationResource>
    {
        public AbpLocalizationOptions Resources => this;
        /// <summary>
        /// Adding a resource type that is already present silently overwrites the earlier entry in
        /// this stub, whereas ABP throws for a duplicate resource.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName, [], []);
    }

    public record LocalizationResource(string DefaultCultureName, List<Type> BaseTypes, List<string> VirtualJsonPaths)
    {
        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }
        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}
namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type type) => this[codeNamespace] = type;
    }
}
namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions : List<IFileProvider>
    {
        public AbpVirtualFileSystemOptions FileSets => this;
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}
