// Stand-in for Volo.Abp.VirtualFileSystem, which is not served here: its file sets are file providers.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
