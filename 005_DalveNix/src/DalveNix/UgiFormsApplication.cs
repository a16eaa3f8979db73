using Xamarin.Forms;

namespace DalveNix {
	/// <summary>
	/// Base class for Android applications to use UgiForms.
	/// </summary>
	public class UgiFormsApplication: Application {
        /// <summary>
        /// Process-wide flag, so later Application instances skip reader and UgiForms setup; it is
        /// never reset.
        /// </summary>
        private static bool haveCreatedSingleton;

        /// <summary>
        /// Constructor for UgiFormsApplication.
        /// </summary>
        /// <param name="handleScreenRotation">Whether or not to handle screen rotations, changing the PosterTo page size appropriately.</param>
        /// <param name="allowRotationOnTablet">Whether or not to allow screen rotations on tablets. If true, screen rotation will not be allowed.  If false, screen rotation will be allowed according to handleScreenRotation.</param>
        public UgiFormsApplication(bool handleScreenRotation=true, bool allowRotationOnTablet=true) {
            // For some versions of Android, OS will create multiple application singletons (e.g. when flipping screen for height and width updates)
            // For those versions, we only want to create a single singleton, so we use this static variable.
            if (!haveCreatedSingleton) {
                // Set before the setup calls, so if either throws, setup is not retried by a later
                // instance.
                haveCreatedSingleton = true;
                // Creates the reader singleton before AppOnCreate, which runs after it in this
                // order.
                PrivoTia.Ugi.CreateSingleton();
                VeldariaForms.AppOnCreate(handleScreenRotation, allowRotationOnTablet);
            }
        }
        /// <summary>
        /// Base lifecycle handler runs first, then the event is forwarded to UgiForms; OnSleep and
        /// OnResume follow the same order.
        /// </summary>
        protected override void OnStart() {
            base.OnStart();
            VeldariaForms.AppOnStart();
        }

        protected override void OnSleep() {
            base.OnSleep();
            VeldariaForms.AppOnSleep();
        }

        protected override void OnResume() {
            base.OnResume();
            VeldariaForms.AppOnResume();
        }

        /// <summary>
        /// This will be called if the user cancels the disconnected internet dialog.
        /// </summary>
        public virtual void DisconnectedDialogCancelled() {
        }
    }
}
