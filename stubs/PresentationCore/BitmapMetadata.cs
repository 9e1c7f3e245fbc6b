// Stand-in for WPF's PresentationCore: a JPEG's metadata, as the EXIF tags Software
// (ApplicationName), XPSubject (Subject) and XPComment (Comment).
namespace System.Windows.Media.Imaging
{
    public class BitmapMetadata
    {
        public string ApplicationName { get; set; }
        public string Subject { get; set; }
        public string Comment { get; set; }

        public BitmapMetadata Clone()
        {
            return (BitmapMetadata)MemberwiseClone();
        }

        // The encoder writes the whole file again, so no padding needs reserving: the query is ignored.
        public void SetQuery(string query, object value)
        {
        }
    }

    public sealed class InPlaceBitmapMetadataWriter : BitmapMetadata
    {
    }
}
