/*
 * Starts the app on Android: OnCreate initializes Forms, installs the framework's Android device
 * and a file manager, then loads the App, while the two overrides pass activity results and
 * permission replies onward.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Skeleton.Mobile.Framework.Device.Droid;
using Skeleton.Mobile.TaskRequestMobile.DependencyServices;
using Skeleton.Mobile.TaskRequestMobile.Droid.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Device = Skeleton.Mobile.Framework.Device.Device;

namespace Skeleton.Mobile.TaskRequestMobile.Droid
{
    /// <summary>
    /// The app's start: sets up the framework's device services for this activity and loads the
    /// app; an intent that carries a task number ("data") opens that task after sign-in.
    /// </summary>
    [Activity(Label = "TaskRequest", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity, IPictureResult
    {
        public event ActivityResultDelegate ActivityResult;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            Device.Instance = AndroidDevice.Create(this);
            DependencyService.Register<IExternalFileManager, ExternalFileManager>();

            // GetStringExtra yields null when the launching intent carries no "data" extra, as on
            // a plain launcher start, and that case picks the parameterless App.
            string data = Intent.GetStringExtra("data");
            LoadApplication(data == null ? new App() : new App(data));
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            ActivityResult?.Invoke(requestCode, resultCode, data);
        }

        /// <summary>
        /// The base method is not called here; the reply goes to the framework's permissions
        /// manager, and the cast requires OnCreate to have set Device.Instance to an AndroidDevice
        /// whose manager is an AndroidPermissionsManager.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            ((AndroidPermissionsManager)Device.Instance.PermissionsManager).OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
