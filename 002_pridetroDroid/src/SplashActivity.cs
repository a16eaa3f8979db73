/*
 * Launcher activity that shows a splash layout under a splash theme and then hands off to
 * MainActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using pridetro.Droid;

namespace pridetro.Droid
{
    [Activity(Label = "PrideTro"
         , Icon = "@drawable/ic_app"
         , Theme = "@style/Theme.Splash"
         , MainLauncher = true
         , ConfigurationChanges = ConfigChanges.ScreenSize
         , ScreenOrientation = ScreenOrientation.Portrait
         , WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate (Bundle savedInstanceState){
         base.OnCreate(savedInstanceState);
         SetContentView (Resource.Layout.activity_splash);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            // Runs after the activity resumes, so the splash layout is already set when
            // MainActivity starts. Finish removes the splash from the back stack, so Back does not
            // return to it.
            StartActivity(typeof(MainActivity));
            Finish();
        }
    }
}
