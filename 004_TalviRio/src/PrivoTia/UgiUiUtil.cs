/*
 * Static front end over the TalviRio UI helpers. It shows alerts, choice lists, menus, toasts,
 * text input, waiting and error dialogs on Ugi.Singleton().CurrentActivity, turning C# delegates
 * into Java callback objects through small private helper classes. The static constructor installs
 * OurUiDelegate as the library's UI delegate; it supplies the current activity and theme colors,
 * and takes colors from the app's TheUiDelegate unless that delegate returns NULL_COLOR. Show
 * methods return handles that HideUI, UpdateAlert and UpdateAlertTitle cast back to Java objects.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;

namespace PrivoTia
{
    public class UgiUiUtil
    {
        /// <summary>
        /// Set this to provide a UI delegate for Ugi to use when customizing its UI.
        /// </summary>
        public static IUiDelegate TheUiDelegate { get; set; }

        /// <summary>
        /// Sentinel an IUiDelegate returns to ask for the built-in default color; it is rebuilt
        /// from fixed components on each read, so an app cannot choose that exact color itself.
        /// </summary>
        public static int NULL_COLOR
        {
            get
            {
                return Color.Argb(69, 18, 35, 52).ToArgb();
            }
        }

        /// <summary>
        /// Runs before the first use of any static member of this class, so the library has
        /// OurUiDelegate before any dialog goes through here.
        /// </summary>
        static UgiUiUtil()
        {
            TalviRio.UgiUiUtil.UiDelegate = new OurUiDelegate();
        }

        /// <summary>
        /// Has no body; a call only makes sure the static constructor has run.
        /// </summary>
        internal static void Touch()
        {
        }

        public static bool UseDrataNexStyleAlerts
        {
            get
            {
                return TalviRio.UgiUiUtil.UseDrataNexStyleAlerts;
            }
            set
            {
                TalviRio.UgiUiUtil.UseDrataNexStyleAlerts = value;
            }
        }

        /// <summary>
        /// o must be a Java object, such as a handle returned by a Show method; any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static void HideUI(Object o)
        {
            TalviRio.UgiUiUtil.HideUI((Java.Lang.Object)o);
        }

        public static void UpdateAlert(Object o, string message)
        {
            TalviRio.UgiUiUtil.UpdateAlert((Java.Lang.Object)o, message);
        }

        public static void UpdateAlertTitle(Object o, string title)
        {
            TalviRio.UgiUiUtil.UpdateAlertTitle((Java.Lang.Object)o, title);
        }

        /// <summary>
        /// Forwards to ShowOkCancel with both the cancel title and the cancel handler set to null.
        /// </summary>
        public static Object ShowOk(string title, string message, string okButtonTitle = "", Action okDelegate = null)
        {
            return ShowOkCancel(title, message, okDelegate, okButtonTitle, null, null);
        }

        /// <summary>
        /// Null delegates are forwarded as null; non-null ones are wrapped in RunnableHelper so the
        /// library can run them as Java runnables.
        /// </summary>
        public static Object ShowOkCancel(string title, string message, Action okDelegate, string okButtonTitle = "", string cancelButtonTitle = "", Action cancelDelegate = null)
        {
            return TalviRio.UgiUiUtil.ShowOkCancel(Ugi.Singleton().CurrentActivity, title, message, okButtonTitle, cancelButtonTitle,
                okDelegate == null ? null : new RunnableHelper(okDelegate),
                cancelDelegate == null ? null : new RunnableHelper(cancelDelegate));
        }

        /// <summary>
        /// Maps onto the library's ShowOkNeutralCancel: button1 fills the OK slot and button2 the
        /// neutral slot.
        /// </summary>
        public static Object Show3ButtonAlert(string title, string message, string button1Title, string button2Title, string cancelButtonTitle, Action button1Delegate, Action button2Delegate, Action cancelDelegate)
        {
            return TalviRio.UgiUiUtil.ShowOkNeutralCancel(Ugi.Singleton().CurrentActivity, title, message, button1Title, button2Title, cancelButtonTitle,
                button1Delegate == null ? null : new RunnableHelper(button1Delegate),
                button2Delegate == null ? null : new RunnableHelper(button2Delegate),
                cancelDelegate == null ? null : new RunnableHelper(cancelDelegate));
        }

        /// <summary>
        /// Each delegate gets its own wrapper. The action receives the index and the text, and the
        /// confirmation also receives a callback that runs the library's runnable when called.
        /// </summary>
        public static Object ShowChoices(string[] choices, int initialSelectedIndex, string title, string message, string actionButtonTitle, bool canCancel, Action<int /*choiceIndex*/, string /*choice*/> actionDelegate, Action<int /*choiceIndex*/, string /*choice*/, Action /*confirmationHandler*/> confirmationDelegate = null, Action cancelDelegate = null)
        {
            return TalviRio.UgiUiUtil.ShowChoices(Ugi.Singleton().CurrentActivity, choices, initialSelectedIndex, title, message, actionButtonTitle, canCancel,
                actionDelegate == null ? null : new ShowChoicesHelper(actionDelegate),
                confirmationDelegate == null ? null : new ShowChoicesConfirmationHelper(confirmationDelegate),
                cancelDelegate == null ? null : new RunnableHelper(cancelDelegate));
        } 

        public class MenuTitleAndHandler
        {
            internal TalviRio.UgiUiUtil.MenuTitleAndHandler internalHandler;

            public MenuTitleAndHandler(string title, Action handler)
            {
                internalHandler = new TalviRio.UgiUiUtil.MenuTitleAndHandler(title, handler == null ? null : new RunnableHelper(handler));
            }
        }

        /// <summary>
        /// Unwraps the items in order into the library's handler type; a null array throws on
        /// items.Length and a null entry throws NullReferenceException.
        /// </summary>
        public static Object ShowMenu(string title, Action cancelDelegate, params MenuTitleAndHandler[] items)
        {
            var internalItems = new TalviRio.UgiUiUtil.MenuTitleAndHandler[items.Length];
            for (int i = 0; i < items.Length; ++i)
            {
                internalItems[i] = items[i].internalHandler;
            }

            return TalviRio.UgiUiUtil.ShowMenu(Ugi.Singleton().CurrentActivity, title, cancelDelegate == null ? null : new RunnableHelper(cancelDelegate), internalItems);
        }

        public static void ShowToast(string title, string message, double interval = 2.0)
        {
            TalviRio.UgiUiUtil.ShowToast(Ugi.Singleton().CurrentActivity, title, message, interval);
        }

        public static Object ShowTextInput(string title, string message, string actionButtonTitle, string initialText, bool allowAutoCorrection, string switchText, bool switchInitialState, Action<string /*text*/, bool /*switchState*/> actionDelegate, Action cancelDelegate = null, ShowTextInputShouldEnableForTextDelegate shouldEnableForTextDelegate = null)
        {
            // The input is always of the text class; for example allowAutoCorrection true gives
            // ClassText | TextFlagAutoCorrect, which is then passed as an int.
            InputTypes inputType = InputTypes.ClassText;
            if (allowAutoCorrection)
            {
                inputType |= InputTypes.TextFlagAutoCorrect;
            }
            return TalviRio.UgiUiUtil.ShowTextInput(Ugi.Singleton().CurrentActivity, title, message, actionButtonTitle, initialText, (int)inputType, switchText, switchInitialState,
                actionDelegate == null ? null : new ShowTextInputHelper(actionDelegate),
                cancelDelegate == null ? null : new RunnableHelper(cancelDelegate),
                shouldEnableForTextDelegate == null ? null : new ShowTextInputShouldEnableHelper(shouldEnableForTextDelegate));
        }

        public delegate bool ShowTextInputShouldEnableForTextDelegate(string value);

        public static void ShowWaiting(string message, Action cancelDelegate = null)
        {
            TalviRio.UgiUiUtil.ShowWaiting(Ugi.Singleton().CurrentActivity, message, cancelDelegate == null ? null : new RunnableHelper(cancelDelegate));
        }

        public static void UpdateWaiting(string message)
        {
            TalviRio.UgiUiUtil.UpdateWaiting(message);
        }

        public static void HideWaiting()
        {
            TalviRio.UgiUiUtil.HideWaiting();
        }

        public static void StopInventoryWithCompletionShowWaiting(Action del)
        {
            // Unlike most wrappers here, del is always wrapped, even when null.
            TalviRio.UgiUiUtil.StopInventoryWithCompletionShowWaiting(Ugi.Singleton().CurrentActivity, new UgiInventory.StopInventoryDelegateHelper(del));
        }

        public static void StartDisconnectedAlert(Action cancelDelegate)
        {
            // cancelDelegate is always wrapped; a null one still gives the library a callback, and
            // that callback does nothing when run, because RunnableHelper skips a null action.
            TalviRio.UgiUiUtil.StartDisconnectedAlert(Ugi.Singleton().CurrentActivity, new RunnableHelper(cancelDelegate));
        }

        public static void StopDisconnectedAlert()
        {
            TalviRio.UgiUiUtil.StopDisconnectedAlert();
        }

        public static bool IsDisconnectedAlertActive
        {
            get
            {
                return TalviRio.UgiUiUtil.IsDisconnectedAlertActive;
            }
        }

        public static Object ShowInventoryError(UgiInventory.InventoryResults result, Action del = null)
        {
            // Inventory results are passed as their plain int value, and del is wrapped even when
            // null.
            return TalviRio.UgiUiUtil.ShowInventoryError(Ugi.Singleton().CurrentActivity, (int)result, new RunnableHelper(del));
        }

        public static string GetInventoryErrorMessage(UgiInventory.InventoryResults result)
        {
            return TalviRio.UgiUiUtil.GetInventoryErrorMessage((int)result);
        }

        public static string GetTagAccessErrorMessage(UgiInventory.TagAccessReturnValues result)
        {
            // Tag-access results go through ReverseMapTagAccessReturnValue instead of the plain
            // int cast used for inventory results.
            return TalviRio.UgiUiUtil.GetTagAccessErrorMessage(UgiInventory.ReverseMapTagAccessReturnValue(result));
        }

        public static string BarcodeScanErrorMessage
        {
            get { return TalviRio.UgiUiUtil.BarcodeScanErrorMessage; }
        }

        public static Object ShowBarcodeError(Action del = null)
        {
            return TalviRio.UgiUiUtil.ShowBarcodeError(Ugi.Singleton().CurrentActivity, new RunnableHelper(del));
        }

        public static Object ShowVersionAlert(string title = null, bool showExtraInfo = false)
        {
            return TalviRio.UgiUiUtil.ShowVersionAlert(Ugi.Singleton().CurrentActivity, title, showExtraInfo);
        }

        /// <summary>
        /// Adapter the library asks for its context and colors. Context is read anew on each
        /// access, so it follows whatever activity Ugi currently reports.
        /// </summary>
        private class OurUiDelegate : Java.Lang.Object, TalviRio.UgiUiUtil.IUiDelegate
        {
            public Context Context
            {
                get { return Ugi.Singleton().CurrentActivity; }
            }

            public int UiThemeColor
            {
                get
                {
                    // Falls back to a fixed theme color when no app delegate is set or the
                    // delegate returns NULL_COLOR.
                    if (TheUiDelegate != null)
                    {
                        int color = TheUiDelegate.UiThemeColor;
                        if (color != NULL_COLOR)
                        {
                            return color;
                        }
                    }
                    return Color.ParseColor("#446bcd").ToArgb();
                }
            }

            public int UiTextColorOnThemeColor
            {
                get
                {
                    if (TheUiDelegate != null)
                    {
                        int color = TheUiDelegate.UiTextColorOnThemeColor;
                        if (color != NULL_COLOR)
                        {
                            return color;
                        }
                    }
                    // Same fallback rule, with white as the default text color.
                    return Color.White.ToArgb();
                }
            }

            public void ShowDialog(Dialog dialog)
            {
                // Shows the dialog directly, with no extra handling.
                dialog.Show();
            }
        }

        /// <summary>
        /// Bridges a C# Action to a Java IRunnable; Run does nothing for a null action, so a
        /// wrapper built from null is a harmless no-op callback.
        /// </summary>
        internal class RunnableHelper : Java.Lang.Object, Java.Lang.IRunnable
        {
            private Action action;

            public RunnableHelper(Action action)
            {
                this.action = action;
            }

            public void Run()
            {
                if (action != null)
                {
                    action();
                }
            }
        }

        private class ShowChoicesHelper : Java.Lang.Object, TalviRio.UgiUiUtil.IShowChoicesCompletion
        {
            private Action<int, string> action;

            public ShowChoicesHelper(Action<int, string> action)
            {
                this.action = action;
            }

            public void Exec(int choiceIndex, string choice)
            {
                // ShowChoices builds this helper only for a non-null delegate, so no null check is
                // made here.
                action(choiceIndex, choice);
            }
        }

        private class ShowChoicesConfirmationHelper : Java.Lang.Object, TalviRio.UgiUiUtil.IShowChoicesConfirmationCompletion
        {
            private Action<int, string, Action> action;

            public ShowChoicesConfirmationHelper(Action<int, string, Action> action)
            {
                this.action = action;
            }

            public void Exec(int choiceIndex, string choice, Java.Lang.IRunnable runnable)
            {
                // The library's runnable is wrapped in a lambda so the C# confirmation delegate
                // can call it as a plain Action; calling it runs runnable.Run.
                action(choiceIndex, choice, () => runnable.Run());
            }
        }

        private class ShowTextInputHelper : Java.Lang.Object, TalviRio.UgiUiUtil.IShowTextInputCompletion
        {
            private Action<string, bool> action;

            public ShowTextInputHelper(Action<string, bool> action)
            {
                this.action = action;
            }

            public void Exec(string value, bool switchState)
            {
                // ShowTextInput creates this helper only for a non-null delegate.
                action(value, switchState);
            }
        }

        private class ShowTextInputShouldEnableHelper : Java.Lang.Object, TalviRio.UgiUiUtil.IShowTextInputShouldEnableForTextCompletion
        {
            private ShowTextInputShouldEnableForTextDelegate action;

            public ShowTextInputShouldEnableHelper(ShowTextInputShouldEnableForTextDelegate action)
            {
                this.action = action;
            }

            public bool Exec(string value)
            {
                // Returns the app delegate's answer for the current text straight to the library.
                return action(value);
            }
        }

        /// <summary>
        /// Implemented by the app and assigned to TheUiDelegate; returning NULL_COLOR from either
        /// property selects the built-in default.
        /// </summary>
        public interface IUiDelegate
        {
            int UiThemeColor { get; }
            int UiTextColorOnThemeColor { get; }
        }
    }
}
