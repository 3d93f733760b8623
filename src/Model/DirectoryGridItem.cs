/*
 * Adds no members; its type alone sets these explorer rows apart from FileGridItem rows.
 */
namespace BlobBrowser.Model
{
    public class DirectoryGridItem : ExplorerGridItem
    {
    }
}
