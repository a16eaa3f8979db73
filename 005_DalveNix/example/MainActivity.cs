// The DalveNix example: an app on UgiFormsApplication showing a page of the library's controls.
// Start it on the stand-in device from the repository root:
//
//   dotnet build 005_DalveNix/example
//   dotnet run --project stubs/android-device -- --app 005_DalveNix/example/bin/Debug/net10.0/DalveNixExample.dll
using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace DalveNix.Example
{
    [Activity(Label = "DalveNix example", MainLauncher = true)]
    public class MainActivity : FormsApplicationActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Forms first: the application reads the Forms context (this activity) when it is made.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new ExampleApp());
        }
    }
}
