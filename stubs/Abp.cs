// Stands in for ABP's Validation, Localization and VirtualFileSystem packages, not served here.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        /// <summary>
        /// Unlike ABP's own dictionary, which throws when a resource name is already registered,
        /// this stub's indexer quietly overwrites the earlier entry.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) =>
            this[typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>().Name] = new(defaultCultureName);
    }

    public record LocalizationResource(string DefaultCultureName)
    {
        public List<Type> BaseResourceTypes { get; } = new();
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string path)
        {
            VirtualJsonPaths.Add(path);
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
