/*
 * Displays an image from a URL by inserting it between two HTML fragments and rendering that HTML
 * in a web view under a custom navigation bar, whose back icon pops the page.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class ImageDisplayPage : ContentPage
    {
        CustomNavigationBar NavigationBar;

        public ImageDisplayPage(string url)
        {
            // Must run first, because it creates NavigationBar, which is added to the layout
            // below.
            setNavigationBar();

            // The URL is placed as given between the two constant HTML pieces.
            string imageHtml = Constants.htmlTxt1 + url + Constants.htmlTxt2;

            CustomWebView webView = new CustomWebView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent
            };

            webView.Source = new HtmlWebViewSource { Html = imageHtml };

            StackLayout MainLayout = new StackLayout 
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Vertical
            };

            MainLayout.Children.Add(NavigationBar);
            MainLayout.Children.Add(webView);

            Content = MainLayout;
        }

        private void setNavigationBar()
        {
            NavigationBar = new CustomNavigationBar();
            // Hides the platform bar, since the custom bar replaces it.
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (object sender, EventArgs e) => { Navigation.PopAsync(); };
            NavigationBar.PageTitle.Text = UIConstants.imageAttachmentPageTitle;
        }
    }
}
