/*
 * A composite check box: a platform check box and a label sit side by side in a horizontal stack.
 * Both bind by name to this view's own properties, and tapping the label flips IsChecked, so the
 * inner box follows through its two-way binding.
 */
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Inputs
{
    /// <summary>
    /// A check box with its text beside it; tapping the text toggles it too.
    /// </summary>
    public class CheckBox : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CheckBox), null);

        /// <summary>
        /// Two-way by default, so a binding on IsChecked sends the user's ticks back to its source
        /// without being asked to.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay);

        /// <summary>
        /// Color.Default leaves the inner box with the platform's own colour.
        /// </summary>
        public static readonly BindableProperty ForegroundColorProperty =
            BindableProperty.Create(nameof(ForegroundColor), typeof(Color), typeof(CheckBox), Color.Default);

        public CheckBox()
        {
            // The binding context is set explicitly to this view, so bindings by property name
            // read this control's properties. A binding context set on the control itself is not
            // passed down to it.
            var box = new Xamarin.Forms.CheckBox { BindingContext = this, VerticalOptions = LayoutOptions.Center };
            box.SetBinding(Xamarin.Forms.CheckBox.IsCheckedProperty, nameof(IsChecked), BindingMode.TwoWay);
            box.SetBinding(Xamarin.Forms.CheckBox.ColorProperty, nameof(ForegroundColor));

            var label = new Label { BindingContext = this, VerticalOptions = LayoutOptions.Center };
            label.SetBinding(Label.TextProperty, nameof(Text));
            var tap = new TapGestureRecognizer();
            // This sets the property rather than the inner box; the inner box updates through its
            // IsChecked binding.
            tap.Tapped += (sender, e) => IsChecked = !IsChecked;
            label.GestureRecognizers.Add(tap);

            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { box, label } };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public Color ForegroundColor
        {
            get => (Color)GetValue(ForegroundColorProperty);
            set => SetValue(ForegroundColorProperty, value);
        }
    }
}
