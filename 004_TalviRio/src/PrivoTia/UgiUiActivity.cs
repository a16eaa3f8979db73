/*
 * Adapts the TalviRio activity base so arbitrary .NET objects can travel through its Java-typed
 * data channels. Outgoing data is boxed in a private JavaObjectWrapper, and DataPassedIn and the
 * transition completion unwrap it again. Anything that does not arrive in such a wrapper comes out
 * as null. Activity types are turned into Java classes with Class.FromType, and the other
 * overrides forward to the base unchanged.
 */
using System;
using Android.Runtime;
using TalviRio;
using Java.Lang;

using Object = Java.Lang.Object;

namespace PrivoTia
{
    public class UgiUiActivity : TalviRio.VeldariaUiActivity
    {
        /// <summary>
        /// The base API takes Java.Lang.Object, so this subclass carries a reference to any .NET
        /// object, including null, across that boundary. A type test recovers it on the other side.
        /// </summary>
        private class JavaObjectWrapper : Object
        {
            public JavaObjectWrapper(object o)
            {
                Obj = o;
            }

            public object Obj { get; private set; }
        }

        public override bool VeldariaShouldHandleRotation()
        {
            return base.VeldariaShouldHandleRotation();
        }

        public override bool VeldariaAllowRotationOnTablet()
        {
            return base.VeldariaAllowRotationOnTablet();
        }

        public override bool DisplayDialogIfDisconnected
        {
            get
            {
                return base.DisplayDialogIfDisconnected;
            }
            set
            {
                base.DisplayDialogIfDisconnected = value;
            }
        }

        public override bool DisplayDialogIfDisconnectedEvenIfNotRunningInventory
        {
            get
            {
                return base.DisplayDialogIfDisconnectedEvenIfNotRunningInventory;
            }
            set
            {
                base.DisplayDialogIfDisconnectedEvenIfNotRunningInventory = value;
            }
        }

        public override void DisconnectedDialogCancelled()
        {
            base.DisconnectedDialogCancelled();
        }

        public override int ThemeColor
        {
            get
            {
                return base.ThemeColor;
            }

            set
            {
                base.ThemeColor = value;
            }
        }

        public override int TextColorOnThemeColor
        {
            get
            {
                return base.TextColorOnThemeColor;
            }

            set
            {
                base.TextColorOnThemeColor = value;
            }
        }


        public void ConfigureTitleViewNavigation(UgiTitleView titleView)
        {
            base.ConfigureTitleViewNavigation(titleView);
        }

        public override void GoBack()
        {
            base.GoBack();
        }

        public void GoBackWithData(object data)
        {
            // Data is wrapped even when null, so the receiver unwraps a wrapper whose Obj is null
            // and still gets null.
            base.GoBackWithData(new JavaObjectWrapper(data));
        }

        public override void BackButtonPressed()
        {
            base.BackButtonPressed();
        }

        public void StartActivityWithTransition(Type activityType)
        {
            base.StartActivityWithTransition(Java.Lang.Class.FromType(activityType));
        }

        /// <summary>
        /// Turns the base's Java-side completion callback into a call of a .NET
        /// Action&lt;object&gt;.
        /// </summary>
        class StartActivityWithTransitionCompletionHelper : Object, TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion
        {
            private readonly Action<object> completion;

            public StartActivityWithTransitionCompletionHelper(Action<object> completion)
            {
                this.completion = completion;
            }

            public void Exec(Object value)
            {
                object o = null;

                // Only JavaObjectWrapper values are unwrapped; null or any other Java object
                // yields null. The completion runs in every case.
                if(value != null)
                {
                    if(value is JavaObjectWrapper)
                    {
                        o = (value as JavaObjectWrapper).Obj;
                    }
                }

                completion(o);
            }
        }

        public void StartActivityWithTransition(Type activityType, object data, Action<object> completion)
        {
            // Example: if the base later calls Exec with a wrapper holding "done", completion
            // receives "done"; if it calls Exec with null, completion receives null.
            base.StartActivityWithTransition(Java.Lang.Class.FromType(activityType), new JavaObjectWrapper(data), new StartActivityWithTransitionCompletionHelper(completion));
        }

        public object DataPassedIn
        {
            get
            {
                Object dataObject = base.DataPassedIn;
                object retval = null;

                // A Java object placed there without this wrapper is not exposed. Callers see null
                // for it, just as when no data was passed.
                if(dataObject != null)
                {
                    if (dataObject is JavaObjectWrapper)
                    {
                        retval = ((JavaObjectWrapper)dataObject).Obj;
                    }
                }

                return retval;
            }
        }
    }
}
