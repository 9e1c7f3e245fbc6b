// Stand-in for WPF's PresentationCore: writes a frame as a JPEG with its metadata in EXIF, through ImageSharp.
using System.Collections.Generic;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;

namespace System.Windows.Media.Imaging
{
    public sealed class JpegBitmapEncoder
    {
        public IList<BitmapFrame> Frames { get; } = new List<BitmapFrame>();

        /// <summary>
        /// This stub lets Save run again on the same encoder, whereas WPF's encoder throws on a
        /// second Save.
        /// </summary>
        public void Save(Stream stream)
        {
            BitmapFrame frame = Frames[0];
            ExifProfile exif = frame.Image.Metadata.ExifProfile ?? new ExifProfile();
            if (frame.Metadata.ApplicationName != null)
                exif.SetValue(ExifTag.Software, frame.Metadata.ApplicationName);
            if (frame.Metadata.Subject != null)
                exif.SetValue(ExifTag.XPSubject, frame.Metadata.Subject);
            if (frame.Metadata.Comment != null)
                exif.SetValue(ExifTag.XPComment, frame.Metadata.Comment);
            frame.Image.Metadata.ExifProfile = exif;
            frame.Image.SaveAsJpeg(stream);
        }
    }
}
