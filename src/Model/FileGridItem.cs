/*
 * Adds no members; its type alone sets these explorer rows apart from DirectoryGridItem rows.
 */
namespace BlobBrowser.Model
{
    public class FileGridItem : ExplorerGridItem
    {
    }
}
