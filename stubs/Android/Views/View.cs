// Stand-in of Android.Views: views keep their state and draw nothing.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public class View
    {
        public const int NoId = -1;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        public ViewGroup Parent { get; internal set; }
        public int Id { get; set; } = NoId;
        public object Tag { get; set; }
        public ViewStates Visibility { get; set; } = ViewStates.Visible;
        public bool Enabled { get; set; } = true;
        public TextAlignment TextAlignment { get; set; }
        public Drawable Background { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int MinimumHeight { get; private set; }
        public int MinimumWidth { get; private set; }
        public float Z { get; private set; }

        public event EventHandler Click;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetZ(float z) => Z = z;

        public bool Post(Action action)
        {
            Host.Post(action);
            return true;
        }

        public virtual bool PerformClick()
        {
            if (Click == null) { return false; }
            Click(this, EventArgs.Empty);
            return true;
        }

        public virtual View FindViewById(int id) => id == Id ? this : null;
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public IReadOnlyList<View> Children => children;

        /// <summary>
        /// There is no check for an existing parent here, so one view can be added twice or to two
        /// groups, while Android throws IllegalStateException when the child already has a parent.
        /// </summary>
        public void AddView(View child)
        {
            child.Parent = this;
            child.LayoutParameters ??= new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            children.Add(child);
        }

        /// <summary>
        /// The removed children keep their Parent here, while Android detaches them so that their
        /// parent becomes null.
        /// </summary>
        public void RemoveAllViews() => children.Clear();

        public override View FindViewById(int id)
        {
            if (id == Id) { return this; }
            foreach (var child in children)
            {
                var found = child.FindViewById(id);
                if (found != null) { return found; }
            }
            return null;
        }

        public class LayoutParams
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, Center = 17 }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4 }

    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 0x80, Fullscreen = 0x400, ForceNotFullscreen = 0x800 }

    public class Window
    {
        public WindowManagerFlags Flags { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
    }
}

namespace Android.Views.Animations
{
    public class AlphaAnimation
    {
        public AlphaAnimation(float fromAlpha, float toAlpha) { }
    }
}
