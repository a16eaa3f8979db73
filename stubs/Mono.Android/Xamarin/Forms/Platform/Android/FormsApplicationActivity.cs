// Stands in for Xamarin.Forms.Platform.Android.FormsApplicationActivity: the activity that hosts a
// Forms application. It hands the application to the headless platform and forwards the lifecycle
// to it (start, sleep, resume) and the Back key.
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsApplicationActivity : Activity
	{
		enum LifecycleState
		{
			Uninitialized,
			Create,
			Start,
			Resume,
			Pause,
			Stop,
			Restart,
			Destroy,
		}

		Application application;
		LifecycleState previousState;
		LifecycleState currentState;

		internal Application FormsApplication => application;

		protected void LoadApplication(Application application)
		{
			this.application = application ?? throw new System.ArgumentNullException(nameof(application));
			Xamarin.Forms.Application.SetCurrentApplication(application);
			HeadlessPlatform.Attach(this, application);
		}

		public override void OnBackPressed()
		{
			if (HeadlessPlatform.SendBackButtonPressed(this))
				return;
			base.OnBackPressed();
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Transition(LifecycleState.Create);
		}

		protected override void OnStart()
		{
			base.OnStart();
			Transition(LifecycleState.Start);
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			Transition(LifecycleState.Restart);
		}

		protected override void OnResume()
		{
			base.OnResume();
			Transition(LifecycleState.Resume);
		}

		protected override void OnPause()
		{
			base.OnPause();
			Transition(LifecycleState.Pause);
		}

		protected override void OnStop()
		{
			base.OnStop();
			Transition(LifecycleState.Stop);
		}

		protected override void OnDestroy()
		{
			HeadlessPlatform.Detach(this);
			base.OnDestroy();
			Transition(LifecycleState.Destroy);
		}

		/// <summary>
		/// Start after create, resume after restart, sleep after pause and stop, as Xamarin.Forms
		/// does on Android.
		/// </summary>
		void Transition(LifecycleState state)
		{
			previousState = currentState;
			currentState = state;
			if (application == null)
				return;
			if (previousState == LifecycleState.Create && currentState == LifecycleState.Start)
				application.SendStart();
			else if (previousState == LifecycleState.Restart && currentState == LifecycleState.Start)
				application.SendResume();
			else if (previousState == LifecycleState.Pause && currentState == LifecycleState.Stop)
				application.SendSleep();
		}
	}
}
