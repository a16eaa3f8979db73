/*
 * List cell for one device, laid out as a two-by-two grid: the device label and type on the left,
 * and the status image and last-seen text on the right. Each view binds by name to a property of
 * the row's binding context, so items need DeviceLabel, StatusImage, Type and LastSeen. A missing
 * or misspelt name leaves that view empty without an error. On UWP the grid is wrapped in a
 * vertical stack with a one-unit black line underneath as a row separator. On other platforms the
 * grid is the cell's view directly.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace pridetro
{
    public class DeviceCell : ViewCell
    {
        Label deviceLabel;
        Label deviceType;
        Label lastSeen;
        Image deviceStatus;
        
        public DeviceCell()
        {
            // A MinimumWidthRequest of 270 keeps the label from being squeezed below that width
            // when space is short. Word wrap lets long names run onto more lines.
            this.deviceLabel = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontSize = Constants.companyNameFontSize,
                FontFamily = "OpenSans-Semibold",
                 LineBreakMode = LineBreakMode.WordWrap,
                MinimumWidthRequest = 270
            };

            this.deviceStatus = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            
            this.deviceType = new Label
            {
                TextColor = Color.Black,
                FontSize = Constants.companyDescriptionFontSize,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular",
                 LineBreakMode = LineBreakMode.WordWrap,
                MinimumWidthRequest = 270

            };

            // Aligned to the end with no minimum width, unlike the two labels on the left.
            this.lastSeen = new Label
            {
                TextColor = Color.Black,
                FontSize = Constants.companyDescriptionFontSize,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular",
                LineBreakMode = LineBreakMode.WordWrap,
            };

            this.deviceLabel.SetBinding(Label.TextProperty, "DeviceLabel");
            this.deviceStatus.SetBinding(Image.SourceProperty, "StatusImage");
            this.deviceType.SetBinding(Label.TextProperty, "Type");
            this.lastSeen.SetBinding(Label.TextProperty, "LastSeen");
            
            // Each left label sits in its own horizontal stack before going into the grid.
            StackLayout layout1 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            layout1.Children.Add(deviceLabel);

            StackLayout layout2 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            layout2.Children.Add(deviceType);
      
            var gridLayout = new Grid
            {
                BackgroundColor = Color.White,
                Margin = new Thickness(10, 0, 10, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            
            // Two equal star rows and two equal star columns split the cell into quarters. For
            // example, a 400-unit row minus the 10 + 10 margins leaves 190 for each column.
            gridLayout.RowDefinitions.Add(new RowDefinition {Height = GridLength.Star});
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            gridLayout.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // Children.Add takes the column before the row, so layout2 goes to column 0, row 1,
            // and deviceStatus to column 1, row 0.
            gridLayout.Children.Add(layout1, 0, 0);
            gridLayout.Children.Add(layout2, 0, 1);
            gridLayout.Children.Add(deviceStatus, 1, 0);
            gridLayout.Children.Add(lastSeen, 1, 1);

            if (Device.RuntimePlatform == Device.UWP)
            {
                StackLayout vert_layout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                var border1 = new BoxView { BackgroundColor = Color.Black, HeightRequest = 1 };


                vert_layout.Children.Add(gridLayout);
                vert_layout.Children.Add(border1);

                View = vert_layout;
            }
            else
                View = gridLayout;
       }   
    }
}
