namespace Skeleton.Mobile.Framework.Controls.Forms.Inputs
{
    /// <summary>
    /// Editor whose native border or underline the platform leaves out when ShowBorder is false.
    /// </summary>
    public class Editor : Xamarin.Forms.Editor
    {
        public static readonly Xamarin.Forms.BindableProperty ShowBorderProperty =
            Xamarin.Forms.BindableProperty.Create(nameof(ShowBorder), typeof(bool), typeof(Editor), true);

        public bool ShowBorder
        {
            get => (bool)GetValue(ShowBorderProperty);
            set => SetValue(ShowBorderProperty, value);
        }
    }
}
