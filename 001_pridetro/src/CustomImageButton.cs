/*
 * Builds a tile-style button as a vertical stack with an image over a caption label, and gives it
 * two looks chosen by the caption text. The constructor puts both views into innerLayout and makes
 * that the content. Callers set btnLabel.Text and then call setNormalState or setTappedState. Each
 * of these looks up the image for that caption and swaps the background and text colors. The
 * IsEnabled property hides the inherited one so that disabling also greys out the label.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomImageButton : ContentView
    {
        public Image btnImage = new Image
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 0)
        };

        /// <summary>
        /// Font size is 12 on phones and 19 on every other idiom. The left margin of 5 shifts the
        /// caption slightly right.
        /// </summary>
        public Label btnLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            FontFamily = "OpenSans-Semibold",
            FontSize = Device.Idiom == TargetIdiom.Phone ? 12 : 19,
            Margin = new Thickness(5,0,0,0)

            ,TextColor = Color.FromHex(Constants.labelTextColor)
        }; 
    
        /// <summary>
        /// The default vertical orientation stacks the image above the label, 5 units apart. Its
        /// background color is what the two state methods switch.
        /// </summary>
        public StackLayout innerLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Padding = 0,
            Spacing = 5
        };

        /// <summary>
        /// It is declared with new, so this logic runs only through a CustomImageButton reference.
        /// Code holding the button as a VisualElement or ContentView sets the base property, and
        /// the label is not greyed.
        /// </summary>
        public new bool IsEnabled
        {
            get
            {
                return base.IsEnabled;
            }      
            set
            {
                base.IsEnabled = value;
                // Only disabling touches the label. Enabling passes straight to the base, and a
                // later setNormalState restores the label color but does not set
                // btnLabel.IsEnabled back.
                if (!value)
                {
                    btnLabel.IsEnabled = false;
                    btnLabel.TextColor = Color.FromHex(Constants.btnDisabledColor);

                }
               
            }
        }
        public CustomImageButton()
        {
            this.innerLayout.Children.Add(this.btnImage);
            this.innerLayout.Children.Add(this.btnLabel);
            Content = innerLayout;
        }


        /// <summary>
        /// Matches the caption exactly, including case and spaces, so btnLabel.Text must be set
        /// first. For example, "DEVICES" picks system_widget_sel, and a caption not listed leaves
        /// the source null, which clears the image.
        /// </summary>
        public void setTappedState()
        {
            ImageSource btnImageSource = null;
            switch (btnLabel.Text)
            {
                case "WORKFORCE":
                    btnImageSource = ImageConstants.workforce_widget_sel;
                    break;
                case "ATTENDANCE":
                    btnImageSource = ImageConstants.attendance_widget_sel;
                    break;
                case "REPORTS":
                    btnImageSource = ImageConstants.reports_widget_sel;
                    break;
                case "TEXT USERS":
                    btnImageSource = ImageConstants.textusers_widget_sel;
                    break;           
                case "SYSTEM":
                    btnImageSource = ImageConstants.system_widget_sel;
                    break;
                // COMPANY, DEVICES and USER SETTINGS reuse the SYSTEM image.
                case "COMPANY":
                    btnImageSource = ImageConstants.system_widget_sel;
                    break;
                case "DEVICES":
                    btnImageSource = ImageConstants.system_widget_sel;
                    break;
                case "USER SETTINGS":
                    btnImageSource = ImageConstants.system_widget_sel;
                    break;

            }

            // The tapped look inverts the colors: a peacock blue background, with text in the grey
            // that the normal state uses as its background.
            this.innerLayout.BackgroundColor = Color.FromHex(Constants.colorPeacockBlue);
            this.btnLabel.TextColor = Color.FromHex(Constants.layoutBgGreyColor);
            this.btnImage.Source = btnImageSource;
        }

        /// <summary>
        /// Mirrors setTappedState with the unselected images, using the same caption matching and
        /// null fallback. It also overwrites any disabled text color set through IsEnabled.
        /// </summary>
        public void setNormalState()
        {
            ImageSource btnImageSource = null;
            switch (btnLabel.Text)
            {
                case "WORKFORCE":
                    btnImageSource = ImageConstants.workforce_widget;
                    break;
                case "ATTENDANCE":
                    btnImageSource = ImageConstants.attendance_widget;
                    break;
                case "REPORTS":
                    btnImageSource = ImageConstants.reports_widget;
                    break;
                case "TEXT USERS":
                    btnImageSource = ImageConstants.textusers_widget;
                    break;               
                case "SYSTEM":
                    btnImageSource = ImageConstants.system_widget;
                    break;
                case "COMPANY":
                    btnImageSource = ImageConstants.system_widget;
                    break;
                case "DEVICES":
                    btnImageSource = ImageConstants.system_widget;
                    break;
                case "USER SETTINGS":
                    btnImageSource = ImageConstants.system_widget;
                    break;
            }

            this.innerLayout.BackgroundColor = Color.FromHex(Constants.layoutBgGreyColor);
            this.btnLabel.TextColor = Color.FromHex(Constants.labelTextColor);
            this.btnImage.Source = btnImageSource;
        }

    }
}
