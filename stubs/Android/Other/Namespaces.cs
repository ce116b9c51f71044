// Namespaces of the Android platform and its support libraries that the app imports and uses
// nothing from; each holds one empty type so that the imports resolve.
namespace Android.Media { internal static class Imported { } }
namespace Android.Database { internal static class Imported { } }
namespace Android.Text { internal static class Imported { } }
namespace Android.Text.Method { internal static class Imported { } }
namespace Android.Icu.Text { internal static class Imported { } }
namespace Android.Webkit { internal static class Imported { } }
namespace Android.Speech { internal static class Imported { } }
namespace Android.Graphics.Drawables.Shapes { internal static class Imported { } }
namespace Android.Support.V4.App { internal static class Imported { } }
namespace Android.Support.V7.Widget { internal static class Imported { } }
