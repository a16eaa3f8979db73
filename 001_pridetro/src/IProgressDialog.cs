namespace pridetro
{
    /// <summary>
    /// Modal progress indicator of the platform, fetched through DependencyService. Init sets the
    /// message shown while it is up; Show and Hide open and close it.
    /// </summary>
    public interface IProgressDialog
    {
        void Init(string title);

        /// <summary>
        /// cancelable lets the user dismiss the dialog by tapping outside it or pressing back.
        /// </summary>
        void Init(string title, bool cancelable);

        void Show();
        void Hide();
        bool IsShowing { get; }
    }
}
