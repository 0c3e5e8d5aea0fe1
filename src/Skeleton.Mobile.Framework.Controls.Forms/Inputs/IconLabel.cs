using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Inputs
{
    /// <summary>
    /// Label that shows a glyph of an icon font.
    /// </summary>
    public class IconLabel : Label
    {
        private string fontName;

        /// <summary>
        /// The font's own name inside the font file given as FontFamily: a non-empty name makes
        /// FontFamily the platform reference "file#name". Set it after FontFamily.
        /// </summary>
        public string FontName
        {
            get => fontName;
            set
            {
                fontName = value;
                if(!string.IsNullOrEmpty(value))
                {
                    FontFamily = FontFamily + "#" + value;
                }
            }
        }
    }
}
