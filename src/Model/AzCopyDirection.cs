/*
 * Two values that tell which way a copy runs between local disk and cloud.
 */
namespace BlobBrowser.Model
{
    public enum AzCopyDirection
    {
        LocalToCloud,

        CloudToLocal
    }
}
