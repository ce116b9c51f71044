// Stand-in of Android.Content.Res: the app's assets (the Assets/ folder beside the program) and a
// 1080 x 1920 display at density 3.
using System;
using System.IO;
using Android.Util;

namespace Android.Content.Res
{
    public class AssetManager
    {
        internal static string PathOf(string fileName) => Path.Combine(AppContext.BaseDirectory, "Assets", fileName);

        public Stream Open(string fileName)
        {
            if (!File.Exists(PathOf(fileName)))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return File.OpenRead(PathOf(fileName));
        }
    }

    public class Resources
    {
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3f };

        /// <summary>The stand-in holds no system resources: every name is unknown, 0.</summary>
        public int GetIdentifier(string name, string defType, string defPackage) => 0;

        public int GetDimensionPixelSize(int id) => throw new Java.Lang.RuntimeException("Resources$NotFoundException: " + id);
    }
}
