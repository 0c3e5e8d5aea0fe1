/*
 * Builds the home screen as a grid of colored tiles, one per menu item in the view model, each a
 * button that sends its item to the view model's tap command. The grid is cleared and rebuilt on
 * first layout, on each orientation change, and when the view model raises a change for its menu
 * items after the page has a width. The column count follows the available width, the row count
 * follows the item count, and tiles fill each row left to right.
 */
using System;
using Skeleton.Mobile.TaskRequestMobile.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Skeleton.Mobile.Framework.Controls.Forms.Inputs;
using Skeleton.Mobile.TaskRequestMobile.Tools;
using Skeleton.Mobile.TaskRequestMobile.ViewModels;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Skeleton.Mobile.TaskRequestMobile.Views.CustomViews;
using Skeleton.Mobile.TaskRequestMobile.ViewModels.ItemViewModel;
using Color = Xamarin.Forms.Color;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HomePage : TaskRequestPage
	{
		private HomeViewModel viewModel;

		public HomePage()
		    : base(false)
		{
			InitializeComponent();
		    viewModel = new HomeViewModel();
		    BindingContext = viewModel;
		    // Tiles built before the access check ended are built again without the removed item.
		    viewModel.PropertyChanged += (sender, e) =>
		    {
		        // Before layout gives the page a positive width, no rebuild happens here, and
		        // OnViewLoad does the first build instead.
		        if (e.PropertyName == nameof(HomeViewModel.MenuItems) && Width > 0)
		            GenerateView(Width, Height, Width > Height ? OrientationMode.Landscape : OrientationMode.Portrait);
		    };
		    Title = "ApplicationName".LocalizeResx();
		}
	    
	    protected override void OnViewLoad (double width, double height, OrientationMode orientation)
	    {
	        base.OnViewLoad (width, height, orientation);
	        GenerateView(width, height, orientation);
	    }

        protected override void OnOrientationChanged(double width, double height, OrientationMode orientation)
        {
            base.OnOrientationChanged(width, height, orientation);
            GenerateView(width, height, orientation);
        }

	    private void GenerateView(double width, double height, OrientationMode orientation)
	    {
            // The same margin pads the grid's edges here and each tile in CreateTile.
            int margin = viewModel.Margin;
            TilesGrid.Margin = new Thickness(margin, margin, margin, margin);

            GenerateTiles(width, orientation == OrientationMode.Portrait);

	    }
	    
		private void GenerateTiles(double width, bool portrait)
		{
		    // Integer division: columns is how many MinDimension-wide tiles fit, at least 1, capped
		    // at 4 in portrait and 6 in landscape.
		    int columns = Math.Max(1, (int)width / viewModel.MinDimension);
            if (portrait && columns > 4)
		        columns = 4;
		    else if (!portrait && columns > 6)
		        columns = 6;

            // Each tile's margin is taken off both sides of its cell. For example, with width 400,
            // MinDimension 120 and Margin 5, there are 3 columns and each tile is 400/3 - 10,
            // about 123.3 units square.
            double cellDimension = width / columns - 2 * viewModel.Margin;

            // This rounds up: 7 items in 3 columns give 2 full rows plus 1 partial row, so 3 rows.
            // With zero items there are no rows and no tiles.
            int rows = viewModel.MenuItems.Count / columns;
		    if (viewModel.MenuItems.Count%columns > 0)
		        rows++;


		    // Definitions and children are cleared first so each rebuild starts from an empty grid
		    // rather than adding to the previous tiles.
		    TilesGrid.ColumnDefinitions.Clear();
		    TilesGrid.RowDefinitions.Clear();
		    TilesGrid.Children.Clear();

            for (int i = 0; i < columns; i++)
			    TilesGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)});

			for (int i = 0; i < rows; i++)
			    TilesGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto)});

		    // itemIndex walks MenuItems in order across rows. The return below ends a partly
		    // filled last row, so 7 items in 3 columns leave one tile in row 2.
		    int itemIndex = 0;
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < columns; j++)
				{
                    // The item's RGBA color is used when it is set; otherwise the tile is gray.
                    var cell = CreateTile(viewModel.MenuItems[itemIndex], cellDimension,
                        viewModel.MenuItems[itemIndex].Color != null ? Color.FromRgba(viewModel.MenuItems[itemIndex].Color.Red, 
                        viewModel.MenuItems[itemIndex].Color.Green, viewModel.MenuItems[itemIndex].Color.Blue, 
                        viewModel.MenuItems[itemIndex].Color.Alpha) : Color.Gray);
					TilesGrid.Children.Add(cell);
					Grid.SetRow(cell, i);
					Grid.SetColumn(cell, j);
				    itemIndex++;
				    if (itemIndex >= viewModel.MenuItems.Count)
				        return;
				}
		}

	    /// <summary>
	    /// Returns a square button of cellDimension per side with a white icon above a white title.
	    /// The page resources must hold "TileIcon" as a double for the cast to succeed; "TileLabel"
	    /// is read as a Style.
	    /// </summary>
	    private ContentView CreateTile(MenuItemViewModel item, double cellDimension, Color color)
	    {
	        var button = new ContentButton
	        {
	            HeightRequest = cellDimension,
	            WidthRequest = cellDimension,
	            BackgroundColor = color,
                Margin = new Thickness(viewModel.Margin),
                Command = viewModel.TileTap,
	            CommandParameter = item
	        };
		    // The stack is centered on both axes, so the icon and title sit in the middle of the
		    // tile.
		    var contentStack = new StackLayout {Spacing = 0, VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false), HorizontalOptions = new LayoutOptions(LayoutAlignment.Center, false)};
	        var iconLabel = new IconLabel
	        {
	            FontFamily = item.FontFamily,
	            FontName = "",
                Text = item.Icon,
                FontSize = (double) Resources["TileIcon"],
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Center, false),
	            TextColor = Color.White
	        };
	        contentStack.Children.Add(iconLabel);

	        var label = new Label
	        {
	            Text = item.Title,
                Style = Resources["TileLabel"] as Style,
	            TextColor = Color.White
	        };
	        contentStack.Children.Add(label);

	        button.Content = contentStack;
	        return button;
	    }
	}
}
