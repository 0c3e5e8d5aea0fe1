/*
 * Builds the edit-task page in code: a toolbar save item, a two-column grid of captions and bound
 * inputs, and a save button, all inside a scroll view. Each control binds by property name to the
 * page's binding context, which supplies both the values and the visibility flags IsDeveloper,
 * IsSuperUser and TermDateIsSelected. Helper methods create captions, pickers, check boxes and
 * date pickers with those bindings, and AddToGrid places each one at a row and column.
 * InitializeComponent stores the grid, project picker and term picker in fields at its end.
 */
using Skeleton.Mobile.Framework.Controls.Forms.Inputs;
using Skeleton.Mobile.TaskRequestMobile.Extensions;
using Skeleton.Mobile.TaskRequestMobile.Views.Abstract;
using Skeleton.Mobile.TaskRequestMobile.Views.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = Xamarin.Forms.CheckBox;

namespace Skeleton.Mobile.TaskRequestMobile.Views
{
    public partial class EditTaskPage : TaskRequestPage
    {
        /// <summary>
        /// These stay null until InitializeComponent has finished.
        /// </summary>
        private Grid Grid;
        private SkeletonPicker ProjectPicker;
        private NullableDatePicker TermPicker;

        private void InitializeComponent()
        {
            Title = Translate("EditTask_Title");

            var saveItem = new ToolbarItem { Text = Translate("Save") };
            saveItem.SetValue(MenuItem.IconProperty, (FileImageSource)"ic_save.png");
            saveItem.SetBinding(MenuItem.CommandProperty, "SaveCommand");
            ToolbarItems.Add(saveItem);

            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var rowHeights = new[]
            {
                GridLength.Star, GridLength.Auto, GridLength.Star, GridLength.Star,
                GridLength.Star, GridLength.Star, GridLength.Star, GridLength.Star,
                GridLength.Star, GridLength.Star, GridLength.Star, GridLength.Star,
                GridLength.Star, GridLength.Star, GridLength.Auto, GridLength.Star,
                GridLength.Star, GridLength.Star, GridLength.Star, GridLength.Star,
                GridLength.Auto, GridLength.Auto
            };
            foreach (var height in rowHeights)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = height });
            }

            // Project
            AddToGrid(grid, CreateCaption("AddTask_Project", true), 0, 0);
            var projectPicker = CreatePicker("AllProjectIdItems", "ProjectSelectedIdItem");
            projectPicker.HorizontalOptions = LayoutOptions.FillAndExpand;
            AddToGrid(grid, projectPicker, 0, 1);

            var separator = new BoxView
            {
                HeightRequest = 1d,
                Color = GetResource<Color>("SecondaryColor")
            };
            Grid.SetColumnSpan(separator, 2);
            AddToGrid(grid, separator, 1, 0);

            // Name
            AddToGrid(grid, CreateCaption("AddTask_Name", true), 2, 0);
            var nameEntry = new Entry();
            nameEntry.SetBinding(Entry.TextProperty, "Name");
            AddToGrid(grid, nameEntry, 2, 1);

            // Id, insert and update dates
            AddToGrid(grid, new Label { Text = "ID:" }, 3, 0);
            AddToGrid(grid, CreateValueLabel("Id", false), 3, 1);

            AddToGrid(grid, CreateCaption("EditTask_DateInsert", false), 4, 0);
            AddToGrid(grid, CreateValueLabel("Insert", true), 4, 1);

            AddToGrid(grid, CreateCaption("EditTask_DateUpdate", false), 5, 0);
            AddToGrid(grid, CreateValueLabel("Update", true), 5, 1);

            // Lookups
            AddToGrid(grid, CreateCaption("EditTask_State", true), 6, 0);
            AddToGrid(grid, CreatePicker("States", "SelectedState"), 6, 1);

            AddToGrid(grid, CreateCaption("AddTask_Severity", true), 7, 0);
            AddToGrid(grid, CreatePicker("Severities", "SelectedSeverity"), 7, 1);

            AddToGrid(grid, CreateCaption("AddTask_Version", true), 8, 0);
            AddToGrid(grid, CreatePicker("Versions", "SelectedVersion"), 8, 1);

            AddToGrid(grid, CreateCaption("AddTask_Category", true), 9, 0);
            AddToGrid(grid, CreatePicker("Categories", "SelectedCategory"), 9, 1);

            AddToGrid(grid, CreateCaption("AddTask_Source", true), 10, 0);
            AddToGrid(grid, CreatePicker("Sources", "SelectedSource"), 10, 1);

            // Real hours
            AddToGrid(grid, CreateCaption("AddTask_RealHours", true), 12, 0);
            var realHoursEntry = new Entry { Keyboard = Keyboard.Numeric };
            realHoursEntry.SetBinding(Entry.TextProperty, "Hours");
            AddToGrid(grid, realHoursEntry, 12, 1);

            // Invoiced (super users only)
            var invoicedCaption = CreateCaption("EditTask_Invoiced", false);
            invoicedCaption.SetBinding(VisualElement.IsVisibleProperty, "IsSuperUser");
            AddToGrid(grid, invoicedCaption, 13, 0);
            var invoicedCheckBox = CreateCheckBox("IsInvoiced", "IsSuperUser");
            AddToGrid(grid, invoicedCheckBox, 13, 1);

            // Assigned user (developers only)
            AddToGrid(grid, CreateDeveloperCaption("AddTask_UserAssigned"), 11, 0);
            var userAssignedPicker = CreatePicker("ProjectUsers", "SelectedUserAssigned");
            userAssignedPicker.SetBinding(VisualElement.IsVisibleProperty, "IsDeveloper");
            AddToGrid(grid, userAssignedPicker, 11, 1);

            // Internal data header
            var internalDataHeader = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = GetResource<Color>("PrimaryColor"),
                Text = Translate("AddTask_InternalData"),
                FontSize = GetResource<double>("LargerTitleFontSize")
            };
            internalDataHeader.SetBinding(VisualElement.IsVisibleProperty, "IsDeveloper");
            Grid.SetColumnSpan(internalDataHeader, 2);
            AddToGrid(grid, internalDataHeader, 14, 0);

            // Hidden
            AddToGrid(grid, CreateDeveloperCaption("AddTask_Hidden"), 15, 0);
            AddToGrid(grid, CreateCheckBox("IsHidden", "IsDeveloper"), 15, 1);

            // Tester
            AddToGrid(grid, CreateDeveloperCaption("AddTask_Tester"), 16, 0);
            var testerPicker = CreatePicker("ProjectUsers", "SelectedTester");
            testerPicker.SetBinding(VisualElement.IsVisibleProperty, "IsDeveloper");
            AddToGrid(grid, testerPicker, 16, 1);

            // Guess hours
            AddToGrid(grid, CreateDeveloperCaption("AddTask_GuessHours"), 17, 0);
            var guessHoursEntry = new Entry { Keyboard = Keyboard.Numeric };
            guessHoursEntry.SetBinding(Entry.TextProperty, "GuessHours");
            guessHoursEntry.SetBinding(VisualElement.IsVisibleProperty, "IsDeveloper");
            AddToGrid(grid, guessHoursEntry, 17, 1);

            // Term date
            AddToGrid(grid, CreateDeveloperCaption("AddTask_TermDate"), 18, 0);
            var termPicker = CreateDatePicker("TermDate", "IsDeveloper");
            AddToGrid(grid, termPicker, 18, 1);

            // Notification date and time, shown once a term date is chosen
            var notificationCaption = CreateCaption("AddTask_Notification", true);
            notificationCaption.SetBinding(VisualElement.IsVisibleProperty, "TermDateIsSelected");
            AddToGrid(grid, notificationCaption, 19, 0);
            AddToGrid(grid, CreateDatePicker("NotificationDate", "TermDateIsSelected"), 19, 1);

            var timeCaption = CreateCaption("AddTask_Time", true);
            timeCaption.SetBinding(VisualElement.IsVisibleProperty, "TermDateIsSelected");
            AddToGrid(grid, timeCaption, 20, 0);
            var notificationTimePicker = new TimePicker();
            notificationTimePicker.SetBinding(TimePicker.TimeProperty, "NotificationTime");
            notificationTimePicker.SetBinding(VisualElement.IsVisibleProperty, "TermDateIsSelected");
            AddToGrid(grid, notificationTimePicker, 20, 1);

            var saveButton = new Button
            {
                Text = Translate("Save"),
                Style = GetResource<Style>("DefaultButton"),
                Margin = new Thickness(0, 0, 0, GetResource<double>("DefaultMarginValue"))
            };
            saveButton.SetBinding(Button.CommandProperty, "SaveCommand");

            var stackLayout = new StackLayout
            {
                Spacing = GetResource<double>("DefaultMarginValue"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = GetResource<Thickness>("DefaultMarginDouble"),
                Orientation = StackOrientation.Vertical
            };
            stackLayout.Children.Add(grid);
            stackLayout.Children.Add(saveButton);

            Content = new ScrollView { Content = stackLayout };

            Grid = grid;
            ProjectPicker = projectPicker;
            TermPicker = termPicker;
        }

        private static string Translate(string key)
        {
            // Runs the translate markup extension outside XAML by calling ProvideValue with no
            // service provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        /// <summary>
        /// Looks in the page's own resources first, then the application's. The cast throws if the
        /// stored value is of another type.
        /// </summary>
        private T GetResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }
            return (T)Application.Current.Resources[key];
        }

        private static void AddToGrid(Grid grid, View view, int row, int column)
        {
            // Position comes from these attached properties, not from the order of adding, so row
            // 11 still shows above rows 12 and 13.
            Grid.SetRow(view, row);
            Grid.SetColumn(view, column);
            grid.Children.Add(view);
        }

        private static Label CreateCaption(string textKey, bool centered)
        {
            var label = new Label { Text = Translate(textKey) };
            // Captions that are not centered keep the label's default vertical options.
            if (centered)
            {
                label.VerticalOptions = LayoutOptions.Center;
            }
            return label;
        }

        private static Label CreateDeveloperCaption(string textKey)
        {
            var label = CreateCaption(textKey, true);
            label.SetBinding(VisualElement.IsVisibleProperty, "IsDeveloper");
            return label;
        }

        private Label CreateValueLabel(string path, bool truncate)
        {
            var label = new Label
            {
                TextColor = Color.Black,
                FontSize = GetResource<double>("PlaceholderFontSize")
            };
            label.SetBinding(Label.TextProperty, path);
            if (truncate)
            {
                label.LineBreakMode = LineBreakMode.TailTruncation;
            }
            return label;
        }

        private static SkeletonPicker CreatePicker(string itemsPath, string selectedPath)
        {
            var picker = new SkeletonPicker();
            picker.SetBinding(Picker.ItemsSourceProperty, itemsPath);
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath);
            return picker;
        }

        private CheckBox CreateCheckBox(string checkedPath, string visiblePath)
        {
            var checkBox = new CheckBox { Color = GetResource<Color>("SecondaryColor") };
            // Two-way, so checking the box writes back to the source property.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, checkedPath, BindingMode.TwoWay);
            checkBox.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
            return checkBox;
        }

        private static NullableDatePicker CreateDatePicker(string datePath, string visiblePath)
        {
            var datePicker = new NullableDatePicker
            {
                CancelText = Translate("Cancel"),
                ClearText = Translate("Clear")
            };
            datePicker.SetBinding(NullableDatePicker.NullableDateProperty, datePath);
            // For example, the notification picker stays hidden until TermDateIsSelected becomes
            // true.
            datePicker.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
            return datePicker;
        }
    }
}
