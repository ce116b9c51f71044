// Stand-in of the smaller parts of the Android platform that the app calls: Android.OS,
// Android.Runtime, Android.Net, Android.Provider, Android.Util, the manifest's permission names
// and Android's own resource ids.
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string WakeLock = "android.permission.WAKE_LOCK";
            public const string WriteSettings = "android.permission.WRITE_SETTINGS";
        }
    }

    public static class Resource
    {
        public static class Style
        {
            public const int ThemeDeviceDefaultNoActionBarFullscreen = 16974125;
        }
    }
}

namespace Android.OS
{
    public class Bundle { }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The API level as text: a current phone's.</summary>
            public static string Sdk => "34";
        }
    }
}

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }

        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>True when a handler marked the exception handled.</summary>
        internal static bool Raise(Exception exception)
        {
            var args = new RaiseThrowableEventArgs(exception);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }

        internal static void ClearHandlers() => UnhandledExceptionRaiser = null;
    }
}

namespace Android.Net
{
    public class ConnectivityManager
    {
        /// <summary>Null when the phone is offline.</summary>
        public NetworkInfo ActiveNetworkInfo => Host.Offline ? null : new NetworkInfo();
    }

    public class NetworkInfo
    {
        public bool IsConnected => !Host.Offline;
    }

    public class Uri
    {
        Uri(string path) { Path = path; }

        public string Path { get; }

        public static Uri Parse(string uriString) => new Uri(uriString);
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public static class Images
        {
            public static class Media
            {
                /// <summary>
                /// The stub ignores the resolver and reads url.Path as a plain file, keeping the
                /// raw bytes, while Android opens the URI through the ContentResolver and decodes
                /// the image.
                /// </summary>
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url)
                {
                    if (!File.Exists(url.Path)) { throw new Java.IO.FileNotFoundException(url.Path); }
                    return new Bitmap(File.ReadAllBytes(url.Path));
                }
            }
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Sp = 2 }

    public class DisplayMetrics
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
    }
}

namespace Java.Lang
{
    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    public static class Math
    {
        public static double Floor(double a) => System.Math.Floor(a);
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}
