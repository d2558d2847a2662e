// Stand-in for the localizer of Volo.Abp.Localization, which is not served here: it reads a
// resource's texts from the JSON files under its virtual paths.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class JsonStringLocalizer<TResource> : IStringLocalizer<TResource>
{
    private readonly AbpLocalizationOptions _localization;
    private readonly AbpVirtualFileSystemOptions _files;
    private readonly ConcurrentDictionary<string, Dictionary<string, string>> _textsByCulture = new ConcurrentDictionary<string, Dictionary<string, string>>();

    public JsonStringLocalizer(IOptions<AbpLocalizationOptions> localization, IOptions<AbpVirtualFileSystemOptions> files)
    {
        _localization = localization.Value;
        _files = files.Value;
    }

    public LocalizedString this[string name] => this[name, new object[0]];

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var found = GetTexts().TryGetValue(name, out var text);
            text = found ? text : name;
            return new LocalizedString(name, arguments.Length == 0 ? text : string.Format(text, arguments), !found);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        // includeParentCultures is ignored here, while ABP's localizer also lists parent and
        // default culture texts when it is true.
        return GetTexts().Select(text => new LocalizedString(text.Key, text.Value));
    }

    // Read once for each UI culture that this localizer is asked in.
    private Dictionary<string, string> GetTexts()
    {
        return _textsByCulture.GetOrAdd(CultureInfo.CurrentUICulture.Name, _ => ReadTexts(typeof(TResource)));
    }

    // The texts of the current UI culture, else of the default culture, over those of the base resources.
    private Dictionary<string, string> ReadTexts(Type resourceType)
    {
        var texts = new Dictionary<string, string>();
        if (!_localization.Resources.TryGetValue(resourceType, out var resource))
        {
            return texts;
        }

        foreach (var text in resource.BaseResourceTypes.SelectMany(ReadTexts))
        {
            texts[text.Key] = text.Value;
        }

        foreach (var path in resource.VirtualJsonPaths)
        {
            // The file is picked by its name, and the current culture's file replaces the default
            // one as a whole. ABP instead takes each file's culture from its content and falls
            // back key by key.
            var file = FindFile(path, CultureInfo.CurrentUICulture.Name) ?? FindFile(path, resource.DefaultCultureName);
            if (file != null)
            {
                using (var stream = file.CreateReadStream())
                using (var json = JsonDocument.Parse(stream))
                {
                    foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
                    {
                        texts[text.Name] = text.Value.GetString();
                    }
                }
            }
        }

        return texts;
    }

    private IFileInfo FindFile(string path, string cultureName)
    {
        return _files.FileSets
            .Select(fileSet => fileSet.GetFileInfo(path + "/" + cultureName + ".json"))
            .FirstOrDefault(file => file.Exists);
    }
}
