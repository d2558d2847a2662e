// Stand-in for Volo.Abp.Localization, which is not served here: the options keep what is
// configured so that it can be read back.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute : Attribute
    {
        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class AbpLocalizationOptions
    {
        public Dictionary<Type, LocalizationResource> Resources { get; } = new Dictionary<Type, LocalizationResource>();
    }

    public static class LocalizationResourceDictionaryExtensions
    {
        public static LocalizationResource Add<TResource>(this Dictionary<Type, LocalizationResource> resources, string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            // Adding one resource type twice throws ArgumentException here, unlike ABP, which
            // throws AbpException.
            resources.Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; set; }

        public List<Type> BaseResourceTypes { get; } = new List<Type>();

        public List<string> VirtualJsonPaths { get; } = new List<string>();

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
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
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new Dictionary<string, Type>();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}
