/*
 * Looks each converter up by its resource key in the running app and checks what it returns for
 * sample values: row colours and severity icons for request lists, flags for the detail lists, and
 * styles for the menu. Every call goes through TestApp.OnPhone, so the app starts once and the
 * converters run on the phone's UI thread.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The converters as the app's resources declare them for its lists and menu.
    /// </summary>
    public class ConverterTests
    {
        /// <summary>
        /// The dictionary indexer throws for a missing key, and the cast fails for a resource that
        /// is not an IValueConverter. The target type is object and the parameter null, so these
        /// tests check only how a value maps.
        /// </summary>
        private static object Convert(string key, object value)
        {
            return TestApp.OnPhone(() => ((IValueConverter)TestApp.Current.Resources[key]).Convert(value, typeof(object), null, CultureInfo.CurrentCulture));
        }

        [Fact]
        public void RequestRowsAreColouredByStateAndShowTheirSeverity()
        {
            Assert.Equal("#e9ffe0", Convert("RequestItemStateToColor", "novy"));
            // A state value other than "novy" still gets a colour string of its own rather than
            // null.
            Assert.Equal("#e3e4e5", Convert("RequestItemStateToColor", "neznamy"));
            Assert.Equal("severity_vysoka.png", ((FileImageSource)Convert("RequestListSeverityToImageConverter", "Vysoká")).File);
            // A null severity gives no image source at all, not a default file.
            Assert.Null(Convert("RequestListSeverityToImageConverter", null));
        }

        [Fact]
        public void DetailListsShowTheHiddenFlagAndOnlyDetailsThatExist()
        {
            Assert.Equal("\uF070", Convert("RequestVisibleIconConverter", true));
            Assert.Equal("\uF06E", Convert("RequestVisibleIconConverter", false));
            Assert.Equal(true, Convert("NullToVisibilityConverter", "Stav změněn"));
            // An empty string counts as missing just as null does, so a blank detail is hidden
            // like an absent one.
            Assert.Equal(false, Convert("NullToVisibilityConverter", ""));
            Assert.Equal(false, Convert("NullToVisibilityConverter", null));
        }

        [Fact]
        public void TheSelectedMenuItemIsStyledApart()
        {
            var selectedRow = (Style)Convert("BoolToMenuItemStyleConverter", true);
            var row = (Style)Convert("BoolToMenuItemStyleConverter", false);
            var selectedLabel = (Style)Convert("BoolToMenuItemLabelStyleConverter", true);
            var label = (Style)Convert("BoolToMenuItemLabelStyleConverter", false);

            Assert.Equal(typeof(Grid), selectedRow.TargetType);
            // NotSame only checks that the two results are different Style instances, not how they
            // differ.
            Assert.NotSame(selectedRow, row);
            Assert.Equal(typeof(Label), selectedLabel.TargetType);
            Assert.NotSame(selectedLabel, label);
        }
    }
}
