/*
 * Swaps a page's content for a centered progress bar and label while work runs in the background,
 * then puts the original content back when it ends. The working state comes from a
 * BackgroundViewModel used as binding context. The page listens to that model's PropertyChanged
 * while bound and visible, detaching on disappear and reattaching on appear. SetBackgroundWorking
 * works the other way: it updates the page and pushes the state into the view model. Both paths
 * end in the IsBackgroundWorking setter, which triggers the content swap.
 */
using System.ComponentModel;
using Skeleton.Mobile.Framework.Controls.Forms.Pages;
using Skeleton.Mobile.Framework.Controls.Forms.ViewModels;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.ProgressIndication
{
    public class BackgroundWorkingPage : TrackedPage
    {
        /// <summary>
        /// Current state; previousBackgroundWorking holds the state last acted on, so setting the
        /// same value again does not swap content twice.
        /// </summary>
        protected bool backgroundWorking;
        protected bool previousBackgroundWorking;
        /// <summary>
        /// The page's own content, held here while backgroundWorkingContent is shown; null until
        /// the first switch into working.
        /// </summary>
        protected View pageContent;
        /// <summary>
        /// Built once in the constructor and reused for every working period.
        /// </summary>
        protected View backgroundWorkingContent;
        private Label progressText;
        private IndeterminateProgressBar progressBar;

        /// <summary>
        /// True while ViewModel_PropertyChanged is attached to currentViewModel; prevents a double
        /// subscription or a double removal.
        /// </summary>
        private bool propertyChangedRegistred;
        /// <summary>
        /// Keeps the last BackgroundViewModel binding context; a later context that is not one does
        /// not clear it.
        /// </summary>
        private BackgroundViewModel currentViewModel;

        public BackgroundWorkingPage()
            : base()
        {
            backgroundWorking = false;
            previousBackgroundWorking = backgroundWorking;
            // This reads the virtual colors, so overrides of ProgressBarColor and LoadingTextColor
            // run before the derived class's constructor body and must not depend on its fields.
            InitializeBackgroundWorking();
            propertyChangedRegistred = false;
        }

        private void InitializeBackgroundWorking()
        {
            progressBar = new IndeterminateProgressBar();

            // default(Color) counts as no color and leaves the control's own default;
            // ProgressBarColor is black unless overridden, while LoadingTextColor has no value
            // unless overridden.
            if(ProgressBarColor != default(Color))
            {
                progressBar.ProgressColor = ProgressBarColor;
            }

            progressText = new Label();

            if(LoadingTextColor != default(Color))
            {
                progressText.TextColor = LoadingTextColor;
            }

            StackLayout backgroundWorkingStack = new StackLayout() { Orientation = StackOrientation.Vertical };
            backgroundWorkingStack.Children.Add(progressBar);
            backgroundWorkingStack.Children.Add(progressText);

            Grid backgroundWorkingGrid = new Grid();

            // Star, Auto, Star columns and rows put the stack in the middle cell at its natural
            // size, centered both ways.
            backgroundWorkingGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Star),
            });
            backgroundWorkingGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Auto),
            });
            backgroundWorkingGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Star),
            });
            backgroundWorkingGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Star),
            });
            backgroundWorkingGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Auto),
            });
            backgroundWorkingGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Star),
            });

            // Column 1, row 1 is the Auto-sized center cell.
            backgroundWorkingGrid.Children.Add(backgroundWorkingStack, 1, 1);
            backgroundWorkingContent = backgroundWorkingGrid;
        }

        protected virtual void OnBackgroundWorkingChanged()
        {
            // Acts only on a real change of state. For example, setting true twice swaps in the
            // working view once, so pageContent is never overwritten with the working view.
            if(backgroundWorking != previousBackgroundWorking)
            {
                previousBackgroundWorking = backgroundWorking;

                if(backgroundWorking)
                {
                    // The detached content is explicitly given the page's binding context while it
                    // is off the page; OnBindingContextChanged keeps it the page's.
                    pageContent = Content;
                    pageContent.BindingContext = this.BindingContext;
                    Content = backgroundWorkingContent;
                }
                else
                {
                    // Restores the content saved when working began.
                    Content = pageContent;
                }
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Keeps the detached original content on the same binding context while it is off the
            // page.
            if(pageContent != null)
            {
                pageContent.BindingContext = BindingContext;
            }

            // Detaches from the previous view model before looking at the new context, so at most
            // one handler is attached.
            if(propertyChangedRegistred && currentViewModel != null)
            {
                propertyChangedRegistred = false;
                currentViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            }

            if(BindingContext is BackgroundViewModel viewModel)
            {
                currentViewModel = viewModel;
                currentViewModel.PropertyChanged += ViewModel_PropertyChanged;
                propertyChangedRegistred = true;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Reattaches after OnDisappearing detached, using the view model kept from the last
            // binding.
            if(currentViewModel != null && !propertyChangedRegistred)
            {
                currentViewModel.PropertyChanged += ViewModel_PropertyChanged;
                propertyChangedRegistred = true;
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var viewModel = BindingContext as BackgroundViewModel;

            // Both the flag and the loading text trigger a refresh, so a text change while working
            // updates the label.
            if(e.PropertyName == nameof(BackgroundViewModel.IsInBackgroundWorking) ||
               e.PropertyName == nameof(BackgroundViewModel.LoadingText))
            {
                if(viewModel.IsInBackgroundWorking)
                {
                    SetBackgroundWorkingInternal(true, viewModel.LoadingText);
                }
                else
                {
                    // Leaving the working state clears the label text.
                    SetBackgroundWorkingInternal(false, "");
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if(currentViewModel != null && propertyChangedRegistred)
            {
                currentViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                propertyChangedRegistred = false;
            }
        }

        /// <summary>
        /// Updates only the page; the view-model listener uses it, so it does not call back into
        /// the view model that raised the change.
        /// </summary>
        public void SetBackgroundWorkingInternal(bool isWorking, string message = "")
        {
            progressText.Text = message;
            progressBar.IsEnabled = isWorking;
            IsBackgroundWorking = isWorking;
        }

        public void SetBackgroundWorking(bool isWorking, string message = "")
        {
            progressText.Text = message;
            progressBar.IsEnabled = isWorking;
            IsBackgroundWorking = isWorking;

            if(currentViewModel != null)
            {
                // Mirrors the state into the view model. While the page listens, that model's
                // change notifications come back through ViewModel_PropertyChanged and set the
                // page again from the model's values.
                currentViewModel.SetBackgroundWorking(isWorking, message);
            }
        }

        /// <summary>
        /// The setter is private, so state changes go through the two SetBackgroundWorking methods,
        /// and each set runs the content swap check.
        /// </summary>
        public bool IsBackgroundWorking
        {
            get => backgroundWorking;
            private set
            {
                backgroundWorking = value;
                OnBackgroundWorkingChanged();
            }
        }

        public bool NotBackgroundWorking => !backgroundWorking;

        /// <summary>
        /// Black unless overridden; an override returning default(Color) keeps the progress bar's
        /// own color.
        /// </summary>
        public virtual Color ProgressBarColor => Color.Black;
        public virtual Color LoadingTextColor { get; }
    }

    /// <summary>
    /// A ProgressBar subclass with no behavior of its own here; the page toggles its IsEnabled
    /// along with the working state.
    /// </summary>
    public class IndeterminateProgressBar : ProgressBar
    {
        public IndeterminateProgressBar()
            : base()
        {
        }
    }
}
