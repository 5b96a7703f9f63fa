// Stand-in for Volo.Abp.Localization's localizer factory; the package registry here does not
// serve it. A resource's texts come from its virtual JSON, then from its base types.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class JsonStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory
{
    public IStringLocalizer Create(Type resourceSource)
    {
        var texts = new Dictionary<string, string>();
        AddTexts(resourceSource, texts);
        return new JsonStringLocalizer(texts);
    }

    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

    private void AddTexts(Type resourceType, Dictionary<string, string> texts)
    {
        // An unregistered type throws KeyNotFoundException in this stub, whereas ABP falls back to
        // its inner factory.
        var resource = localizationOptions.Value.Resources[resourceType];
        foreach (var virtualPath in resource.VirtualJsonPaths)
        {
            // This stub reads only the default culture's file, whereas ABP loads every culture's
            // JSON and picks texts by the current UI culture.
            var path = $"{virtualPath}/{resource.DefaultCultureName}.json";
            var file = virtualFileSystemOptions.Value.FileSets.Select(fileSet => fileSet.GetFileInfo(path))
                .FirstOrDefault(fileInfo => fileInfo.Exists) ?? throw new FileNotFoundException(path);
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts.TryAdd(text.Name, text.Value.GetString());
            }
        }

        foreach (var baseType in resource.BaseResourceTypes)
        {
            AddTexts(baseType, texts);
        }
    }

    private class JsonStringLocalizer(Dictionary<string, string> texts) : IStringLocalizer
    {
        public LocalizedString this[string name] =>
            texts.TryGetValue(name, out var value) ? new(name, value) : new(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments] =>
            new(name, string.Format(this[name].Value, arguments));

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) =>
            texts.Select(text => new LocalizedString(text.Key, text.Value));
    }
}
