// Stand-in of Android.Graphics: colours parse as on a phone; typefaces, bitmaps and drawables
// keep where they come from and render nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color
    {
        /// <summary>
        /// This stub knows only these names, while Android also accepts the "grey" spellings and
        /// aqua, fuchsia, lime, maroon, navy, olive, purple, silver and teal, so any of those
        /// throws here.
        /// </summary>
        static readonly Dictionary<string, uint> names = new Dictionary<string, uint>
        {
            ["black"] = 0xFF000000, ["darkgray"] = 0xFF444444, ["gray"] = 0xFF888888, ["lightgray"] = 0xFFCCCCCC,
            ["white"] = 0xFFFFFFFF, ["red"] = 0xFFFF0000, ["green"] = 0xFF00FF00, ["blue"] = 0xFF0000FF,
            ["yellow"] = 0xFFFFFF00, ["cyan"] = 0xFF00FFFF, ["magenta"] = 0xFFFF00FF,
        };

        readonly uint argb;

        public Color(int argb) { this.argb = unchecked((uint)argb); }

        public int ToArgb() => unchecked((int)argb);

        public static Color Transparent => new Color(0);
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color DarkGray => new Color(unchecked((int)0xFF444444));

        /// <summary>#RRGGBB, #AARRGGBB or a colour name; anything else is an unknown colour.</summary>
        public static Color ParseColor(string colorString)
        {
            if (colorString != null && colorString.StartsWith("#")
                && (colorString.Length == 7 || colorString.Length == 9)
                && uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
            {
                return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xFF000000 : value)));
            }
            if (colorString != null && names.TryGetValue(colorString.ToLowerInvariant(), out var named))
            {
                return new Color(unchecked((int)named));
            }
            throw new Java.Lang.IllegalArgumentException("Unknown color");
        }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public class Typeface
    {
        Typeface(string asset, TypefaceStyle style)
        {
            Asset = asset;
            Style = style;
        }

        public string Asset { get; }
        public TypefaceStyle Style { get; }

        /// <summary>A font that the assets lack can't be made.</summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            if (!File.Exists(AssetManager.PathOf(path)))
            {
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            }
            return new Typeface(path, TypefaceStyle.Normal);
        }

        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Asset, style);
    }

    public class Bitmap
    {
        readonly byte[] data;

        internal Bitmap(byte[] data) { this.data = data; }

        public enum CompressFormat { Jpeg }

        /// <summary>The stand-in writes the picked file's bytes as they are, without encoding them again.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            stream.Write(data, 0, data.Length);
            return true;
        }

        /// <summary>
        /// This does nothing in the stub and the bytes stay usable, unlike Android, which frees the
        /// pixels and rejects later use of the bitmap.
        /// </summary>
        public void Recycle() { }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable
    {
        public int Alpha { get; set; } = 255;

        /// <summary>Null when the file is not there, as on a phone.</summary>
        public static Drawable CreateFromPath(string pathName) => File.Exists(pathName) ? new BitmapDrawable(pathName) : null;

        public static Drawable CreateFromStream(Stream stream, string srcName)
        {
            using (stream)
            {
                return new BitmapDrawable(stream is FileStream file ? file.Name : srcName);
            }
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(string source) { Source = source; }

        public string Source { get; }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class GradientDrawable : Drawable
    {
        public Color Color { get; private set; }
        public float CornerRadius { get; private set; }

        public void SetColor(Color color) => Color = color;
        public void SetCornerRadius(float radius) => CornerRadius = radius;
    }
}
