/*
 * A tappable content view that briefly shrinks and restores itself, then runs its bound Command
 * and raises Clicked. The constructor attaches a tap recognizer whose command plays the animation.
 * While it plays, the back button is hidden through RootPage.SetIgnoreBackButton, and it is shown
 * again afterwards.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Skeleton.Mobile.TaskRequestMobile.Views.CustomViews
{
    public class ContentButton : ContentView
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(System.Windows.Input.ICommand), typeof(ContentButton), null);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(ContentButton), null);

        public System.Windows.Input.ICommand Command
        {
            get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public event EventHandler Clicked;

        void OnClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }

        public ContentButton()
        {
            Initialize();
            // Setting this after Initialize is enough, because the tap command reads
            // AnimationDuration only when a tap runs.
            AnimationDuration = 100;
        }

        public void Initialize()
        {
            GestureRecognizers.Add(new TapGestureRecognizer { Command = TransitionCommand });
        }

        /// <summary>
        /// Each read builds a new Command, so every Initialize call adds one more recognizer.
        /// </summary>
        private System.Windows.Input.ICommand TransitionCommand
        {
            get
            {
                return new Command(async () =>
                {
                    RootPage.SetIgnoreBackButton(true);
                    // Anchoring near the centre makes the scale shrink toward the middle instead
                    // of a corner.
                    AnchorX = 0.48;
                    AnchorY = 0.48;

                    await this.ScaleTo(0.9, 50, Easing.Linear);
                    // A press lasts 50 + AnimationDuration + 50 ms, which is 200 ms with the
                    // default of 100.
                    await Task.Delay(AnimationDuration);

                    await this.ScaleTo(1, 50, Easing.Linear);

                    // The Command and Clicked run only after the restore animation finishes.
                    OnTouch();
                    RootPage.SetIgnoreBackButton(false);
                });
            }
        }

        private void OnTouch()
        {
            if (this.Command != null)
                this.Command.Execute(this.CommandParameter);

            OnClicked();
        }

        public int AnimationDuration { get; set; }
    }
}
