// Stand-in for WPF's PresentationCore: the decoder options that Main.cs passes. The stand-in
// always loads the whole image, so it reads neither.
using System;

namespace System.Windows.Media.Imaging
{
    [Flags]
    public enum BitmapCreateOptions
    {
        None = 0,
        PreservePixelFormat = 1,
        IgnoreColorProfile = 8
    }

    public enum BitmapCacheOption
    {
        Default = 0,
        None = 2
    }
}
