/*
 * Builds one field holding count questions under a single bold title with a hidden mandatory
 * asterisk, closed by a grey divider. Each question is an italic label followed by a list two rows
 * tall, drawn with BooleanOptionCell. The constructor fills the public questionLabel and
 * optionsField arrays in step, so index i of each belongs to the same question. Callers set the
 * question texts and list items afterwards. Grey separators go between questions only.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class BooleanGroupCustomField : BaseCustomField
    {
        public Label viewTitle;
        public Label mandatoryFieldIndicator;

        /// <summary>
        /// Both arrays have length count, and entry i of one pairs with entry i of the other.
        /// </summary>
        public Label[] questionLabel;
        public CustomListView[] optionsField;

        StackLayout _fieldLabelLayout;
        StackLayout _questionAnswerContainerLayout;
        View _dividerView;

        /// <summary>
        /// Margins shared by every instance, so they are built once rather than per label or per
        /// divider.
        /// </summary>
        static readonly Thickness LabelMargin = new Thickness(5, 0, 0, 0);
        static readonly Thickness DividerMargin = new Thickness(2, 0, 2, 0);
        static readonly Thickness QASeparatorMargin = new Thickness(4, 0, 4, 0);

        /// <summary>
        /// A negative count makes the array allocations throw, while zero gives a field with only
        /// the title and the divider.
        /// </summary>
        public BooleanGroupCustomField(int count)
        {
            int controlHeight = Device.Idiom == TargetIdiom.Phone ? Constants.controlHeightInPhone : (Device.Idiom == TargetIdiom.Tablet ? Constants.controlHeightInTab : Constants.controlHeightInDesktop);


            questionLabel = new Label[count];
            optionsField = new CustomListView[count];

            viewTitle = new Label { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, FontAttributes = FontAttributes.Bold, FontFamily = Constants.OpenSansSemiBold, Margin = LabelMargin };

            mandatoryFieldIndicator = new Label { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, FontAttributes = FontAttributes.Bold, Text = UIConstants.asterisk, TextColor = Color.Red, IsVisible = false };
            _fieldLabelLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Horizontal, Spacing = 2 };
            _fieldLabelLayout.Children.Add(viewTitle);
            _fieldLabelLayout.Children.Add(mandatoryFieldIndicator);

            _questionAnswerContainerLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Vertical, Spacing = 2 };


            // Each pass adds a label and a list, plus a separator except after the last question;
            // with count 3 the container gets 3 + 3 + 2 = 8 children.
            for (int i = 0; i < count; i++)
            {
                questionLabel[i] = new Label
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Fill,
                    FontFamily = Constants.OpenSans,
                    FontAttributes = FontAttributes.Italic,
                    Margin = LabelMargin
                };

                // As in the single field, HeightRequest is twice RowHeight, so each list asks for
                // room for two rows.
                optionsField[i] = new CustomListView { RowHeight = controlHeight, HeightRequest = controlHeight * 2, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, SeparatorColor = Color.Transparent };
                var questionAnswerSeparator = new BoxView { HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 1, BackgroundColor = Color.FromHex(Constants.backgroundGreyColor), Margin = QASeparatorMargin };
                DataTemplate yesNoFieldTemplate = new DataTemplate(typeof(BooleanOptionCell));
                optionsField[i].ItemTemplate = yesNoFieldTemplate;

                _questionAnswerContainerLayout.Children.Add(questionLabel[i]);
                _questionAnswerContainerLayout.Children.Add(optionsField[i]);
                // Adding the separator is skipped on the last pass, so the group ends on a list
                // and the outer divider follows directly.
                if (i != count - 1)
                {
                    _questionAnswerContainerLayout.Children.Add(questionAnswerSeparator);
                }

                // On UWP the container's HeightRequest grows by 110 for each question. It starts
                // from the Xamarin.Forms default of -1, so three questions give -1 + 330 = 329.
                if(Device.RuntimePlatform == "UWP")
                {
                    _questionAnswerContainerLayout.HeightRequest += 110;
                }
            }


            _dividerView = new BoxView { HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 1, BackgroundColor = Color.FromHex(Constants.backgroundGreyColor), Margin = DividerMargin };

            var customFieldContainer = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Vertical };
            // Order in the outer stack: title row, then all questions, then the divider.
            customFieldContainer.Children.Add(_fieldLabelLayout);
            customFieldContainer.Children.Add(_questionAnswerContainerLayout);
            customFieldContainer.Children.Add(_dividerView);

            Content = customFieldContainer;
        }
    }
}
