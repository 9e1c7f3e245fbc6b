// Stand-in for WPF's PresentationCore: loads a JPEG and its EXIF metadata with ImageSharp.
using System.Collections.ObjectModel;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;

namespace System.Windows.Media.Imaging
{
    public class BitmapDecoder
    {
        public ReadOnlyCollection<BitmapFrame> Frames { get; private set; }

        /// <summary>
        /// The create and cache options are ignored here, whereas WPF applies both when it decodes.
        /// </summary>
        public static BitmapDecoder Create(Stream bitmapStream, BitmapCreateOptions createOptions, BitmapCacheOption cacheOption)
        {
            Image image = Image.Load(bitmapStream);
            BitmapMetadata metadata = new BitmapMetadata();
            ExifProfile exif = image.Metadata.ExifProfile;
            if (exif != null)
            {
                metadata.ApplicationName = exif.GetValue(ExifTag.Software)?.Value;
                metadata.Subject = exif.GetValue(ExifTag.XPSubject)?.Value;
                metadata.Comment = exif.GetValue(ExifTag.XPComment)?.Value;
            }
            BitmapFrame frame = new BitmapFrame(image, metadata);
            return new BitmapDecoder { Frames = new ReadOnlyCollection<BitmapFrame>(new[] { frame }) };
        }
    }
}
