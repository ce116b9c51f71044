// Stand-in of Android.Widget: the widgets keep their state and draw nothing.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public string Text { get; set; } = "";
        public float TextSize { get; private set; } = 14;
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public Typeface Typeface { get; private set; }
        public GravityFlags Gravity { get; set; }
        public int Width { get; private set; }
        public int MaxHeight { get; private set; } = int.MaxValue;
        public int MinWidth { get; private set; }
        public bool TextIsSelectable { get; private set; }

        /// <summary>
        /// The unit is ignored and TextSize keeps the number as given, unlike Android, where
        /// TextSize reports the size converted to pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public void SetTextColor(Color color) => CurrentTextColor = color;
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);
        public void SetWidth(int pixels) => Width = pixels;
        /// <summary>
        /// Only MaxHeight is set here, unlike Android, where SetHeight fixes both the minimum and
        /// the maximum height; SetWidth likewise leaves MinWidth at zero.
        /// </summary>
        public void SetHeight(int pixels) => MaxHeight = pixels;
        public void SetTextIsSelectable(bool selectable) => TextIsSelectable = selectable;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }

        public bool Checked { get; set; }

        public override bool PerformClick()
        {
            Checked = !Checked;
            return base.PerformClick();
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }
        public Color? ColorFilter { get; private set; }

        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public void SetColorFilter(Color color) => ColorFilter = color;
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class SeekBar : View
    {
        int progress;

        public SeekBar(Context context) : base(context) { }

        public int Max { get; set; } = 100;

        public int Progress
        {
            get => progress;
            set => SetProgress(value, false);
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        internal void SetProgress(int value, bool fromUser)
        {
            value = Math.Max(0, Math.Min(value, Max));
            if (value == progress) { return; }
            progress = value;
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, value, fromUser));
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public class AdapterView : View
    {
        public AdapterView(Context context) : base(context) { }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }

    public interface ISpinnerAdapter
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public class ArrayAdapter<T> : ISpinnerAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly IList<T> objects;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            resource = textViewResourceId;
            this.objects = objects;
        }

        public int Count => objects.Count;

        /// <summary>An item is shown in the view that the item layout inflates.</summary>
        public View GetView(int position, View convertView, ViewGroup parent)
        {
            // Each call inflates a new view and ignores convertView, unlike Android's
            // ArrayAdapter, which reuses a convertView that is passed in.
            var view = (TextView)Host.Inflate(context, resource);
            view.Text = objects[position].ToString();
            return view;
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }

        public ISpinnerAdapter Adapter { get; set; }
        public int SelectedItemPosition { get; private set; }
        public View SelectedView => Adapter?.GetView(SelectedItemPosition, null, null);

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public void SetSelection(int position)
        {
            if (position == SelectedItemPosition) { return; }
            SelectedItemPosition = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    public enum ToastLength { Short = 0 }

    public class Toast
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        /// <summary>
        /// Show draws nothing: it only adds the text to Host.Toasts, and MakeText ignores the
        /// context and the duration.
        /// </summary>
        public void Show() => Host.Toasts.Add(text);
    }
}
