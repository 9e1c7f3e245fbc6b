// Stand-in for WPF's PresentationCore: one decoded image with its metadata.
using SixLabors.ImageSharp;

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource
    {
        internal Image Image;
    }

    public sealed class BitmapFrame : BitmapSource
    {
        public BitmapMetadata Metadata { get; private set; }

        internal BitmapFrame(Image image, BitmapMetadata metadata)
        {
            Image = image;
            Metadata = metadata;
        }

        /// <summary>
        /// The thumbnail and color contexts are dropped here, whereas WPF's BitmapFrame.Create
        /// attaches them to the frame.
        /// </summary>
        public static BitmapFrame Create(BitmapSource source, BitmapSource thumbnail, BitmapMetadata metadata, object colorContexts)
        {
            return new BitmapFrame(source.Image, metadata);
        }

        public InPlaceBitmapMetadataWriter CreateInPlaceBitmapMetadataWriter()
        {
            return new InPlaceBitmapMetadataWriter { ApplicationName = Metadata.ApplicationName, Subject = Metadata.Subject, Comment = Metadata.Comment };
        }
    }
}
