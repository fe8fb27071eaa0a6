// Stand-in for Volo.Abp.VirtualFileSystem, which is not served here: file sets of embedded files.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public FileSetList FileSets { get; } = [];
}

public class FileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
