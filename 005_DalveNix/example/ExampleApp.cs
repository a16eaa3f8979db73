/*
 * Runs an app whose only page, wrapped in a navigation page, shows the reader's connection state
 * and a two-segment scan-mode choice. The reader label is refreshed by the Check button, by the
 * footer's centre button and whenever the base page reports a change of connection state. The mode
 * label follows the segmented control's selection.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using PrivoTia;

namespace DalveNix.Example
{
    public class ExampleApp : UgiFormsApplication
    {
        public ExampleApp()
        {
            MainPage = new NavigationPage(new ReaderPage());
        }
    }

    /// <summary>
    /// Title bar and footer come from the page; in between, the reader's status and a choice of
    /// scan mode.
    /// </summary>
    public class ReaderPage : VeldariaFormsContentPage
    {
        readonly VeldariaFormsLabel readerLabel = new VeldariaFormsLabel { Text = "Reader: not checked" };
        readonly VeldariaFormsLabel modeLabel = new VeldariaFormsLabel();

        public ReaderPage() : base(createTitleBar: true, createFooter: true)
        {
            Title = "DalveNix example";
            TitleBarTitle = "Reader";

            var mode = new VeldariaFormsSegmentedControl { Segments = new List<string> { "Inventory", "Locate" } };
            mode.Action = index => ShowMode(mode);
            // This is set after Segments because assigning Segments resets the selection to -1.
            // Setting it in code does not run Action, so ShowMode is called by hand on the next
            // line.
            mode.SelectedIndex = 0;
            ShowMode(mode);

            var check = new UgiFormsButton { Text = "Check reader" };
            check.Clicked += (sender, e) => ShowReader();

            InnerContent = new StackLayout
            {
                Padding = new Thickness(10),
                Children = { new UgiFormsStatusImage(), readerLabel, mode, modeLabel, check }
            };
            FormsFooter.SetCenter("Check", ShowReader);
        }

        protected override void ConnectionStateChanged()
        {
            ShowReader();
        }

        void ShowReader()
        {
            readerLabel.Text = "Reader: " + Ugi.Singleton().ConnectionState;
        }

        void ShowMode(VeldariaFormsSegmentedControl mode)
        {
            modeLabel.Text = "Mode: " + (mode.SelectedIndex < 0 ? "none" : mode.Segments[mode.SelectedIndex]);
        }
    }
}
