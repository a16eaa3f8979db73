/*
 * Code-behind for a navigation bar whose title, left image, right buttons and left button layout
 * are declared in XAML and exposed here as read-only properties. The constructor builds the XAML,
 * binds the view to itself so that its bindings resolve against properties such as
 * IsOnlyInternetBtn, and centres the title. It then attaches a single-tap recognizer to the left
 * button layout. Pages react to the left button by handling leftToolBarIconTap.Tapped.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace pridetro
{
    public partial class CustomNavigationBar : ContentView
    {
        bool isOnlyInternetBtn;
        public bool IsOnlyInternetBtn
        {
            get { return isOnlyInternetBtn;  }
            // OnPropertyChanged gets the property name through CallerMemberName, so bindings to
            // IsOnlyInternetBtn refresh.
            set { isOnlyInternetBtn = value; OnPropertyChanged(); }
        }

        public Label PageTitle
        {
            get
            {
                return Title;
            }
        }

        public Image LeftToolBarButton
        {
            get
            {
                return LeftBtn;
            }
        }

        public Button RightToolBarButton
        {
            get
            {
                return RightBtn;
            }
        }

        public Button RightToolBarInternet
        {
            get
            {
                return RightInternetBtn;
            }
        }

        public Button InternetIcon
        {
            get
            {
                return InternetBtn; 
            }
        }

        public RelativeLayout LeftBtnLayout
        {
            get
            {
                return leftBtnLayout;
            }
        }

        public TapGestureRecognizer leftToolBarIconTap = new TapGestureRecognizer();
        
        public CustomNavigationBar()
        {
            try
            {
                InitializeComponent();
                this.BindingContext = this;
                this.leftToolBarIconTap.NumberOfTapsRequired = 1;
                PageTitle.HorizontalOptions = LayoutOptions.CenterAndExpand;
                PageTitle.HorizontalTextAlignment = TextAlignment.Center;

                LeftBtnLayout.GestureRecognizers.Add(this.leftToolBarIconTap);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
    }
}
