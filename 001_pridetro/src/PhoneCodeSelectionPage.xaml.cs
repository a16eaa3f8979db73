/*
 * Shows a selectable list of country dial codes and reports the chosen code back through the
 * countryCodeSelected event. The constructor builds CountryCodeListItem objects from
 * SharedUtils.getCountryCodeList and binds them to the list view, which draws each row with
 * CountryCodeListCell. When an item is picked, the page marks it, raises the event with the bare
 * dial code and pops itself. While the page is showing, OFFLINE_ONLINE messages from App reload
 * the connection icon.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace pridetro
{
    public partial class PhoneCodeSelectionPage : BaseContentPage
    {
        /// <summary>
        /// Filled once from the constructor by prepareListSource, and the list view's ItemsSource
        /// points at this same collection.
        /// </summary>
        ObservableCollection<CountryCodeListItem> listSource;

        /// <summary>
        /// Carries only the dial code of the picked item to subscribers, not the combined display
        /// text.
        /// </summary>
        public event EventHandler<CountryCodeEventArgs> countryCodeSelected;
        public PhoneCodeSelectionPage()
        {
            InitializeComponent();
            Title = UIConstants.selectCountryCode;
            setNavigationBar();
            // Runs after InitializeComponent because both helpers reach into the named controls it
            // creates, NavigationBar and coutryCodeListView.
            prepareListSource();
        }


        void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                // The tap lock stops repeated taps from starting a second pop while the first is
                // awaited, and it is released only after the pop completes.
                if (this.AcquireAwaitTapLock())
                {
                    await Navigation.PopAsync();
                    this.ReleaseTapLock();
                }
            };
            NavigationBar.PageTitle.Text = UIConstants.selectCountryCode;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each time App sends OFFLINE_ONLINE, the handler reloads the connection icon image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }
        /// <summary>
        /// Contains no await, so it runs to the end synchronously inside the constructor.
        /// </summary>
        async void prepareListSource()
        {
            listSource = new ObservableCollection<CountryCodeListItem>();
            foreach (CountryCodeObject c in SharedUtils.getCountryCodeList())
            {
                // The bare dial code is stored apart from the display text so that onItemSelected
                // can send just the code.
                listSource.Add(new CountryCodeListItem(c.name, c.dial_code));
            }


            // Called only after the collection is filled, so the list view is bound to complete
            // data.
            prepareListView();
        }
        void prepareListView()
        {
            DataTemplate dataTemplate = new DataTemplate(typeof(CountryCodeListCell));

            coutryCodeListView.ItemTemplate = dataTemplate;
            coutryCodeListView.ItemsSource = listSource;
            // Attached once, because prepareListView is reached only from the constructor.
            coutryCodeListView.ItemSelected += onItemSelected;
        }

        async void onItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                if (e.SelectedItem is CountryCodeListItem obj)
                {
                    // Setting IsSelected runs UpdateSelectedItem, which turns the item's
                    // BackgroundColor gray.
                    obj.IsSelected = true;
                    CountryCodeEventArgs args = new CountryCodeEventArgs();
                    args.countryCode = obj._dialCode;
                    countryCodeSelected.Invoke(this, args);
                }
                else
                {
                    // A selection of any other type shows an alert, and the page still pops
                    // afterwards.
                    await DisplayAlert(UIConstants.error, UIConstants.selectCompanyErrorMsg, UIConstants.OK);
                }
            }
            // Runs on every ItemSelected event, including one with a null selection, so any change
            // in selection closes the page.
            await Navigation.PopAsync();
        }

    }

    /// <summary>
    /// Each row is a label bound to CodeCountryText inside a horizontal stack whose background is
    /// bound to BackgroundColor.
    /// </summary>
    public class CountryCodeListCell : ViewCell
    {
        public Label label;
        public StackLayout listLayout;
        public CountryCodeListCell()
        {
            label = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular"
            };
            // The binding path is a string and must match the property name on
            // CountryCodeListItem.
            label.SetBinding(Label.TextProperty, "CodeCountryText");

            listLayout = new StackLayout
            {
                Padding = 10,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    label
                }
            };
            listLayout.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
            View = listLayout;
        }
    }

    public class CountryCodeListItem : ViewModel
    {
        string _code;
        bool _isSelected;
        Color _bgColor;
        Color _textColor;
        /// <summary>
        /// A public field, read directly by onItemSelected when it builds the event args.
        /// </summary>
        public string _dialCode;
        public Color BackgroundColor
        {
            get
            {
                return _bgColor;
            }
            set
            {
                _bgColor = value;
            }
        }
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
            }
        }
        public string CodeCountryText
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        /// <summary>
        /// The setter always calls UpdateSelectedItem, so the background color follows the
        /// selection state.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                UpdateSelectedItem();

            }
        }
        public CountryCodeListItem(string countryName, string dialCode)
        {
            _dialCode = dialCode;
            // Display text is the dial code, then Constants.doubleSpace, then the country name.
            _code = dialCode + Constants.doubleSpace + countryName;
            // Assigned to the field directly, bypassing the setter, so BackgroundColor keeps its
            // default until IsSelected is first set.
            _isSelected = false;
        }
        /// <summary>
        /// Selected items get gray and all others get transparent.
        /// </summary>
        void UpdateSelectedItem()
        {
            if (IsSelected == true)
            {
                BackgroundColor = Color.Gray;
            }
            else
            {
                BackgroundColor = Color.Transparent;
            }
        }
    }
}
