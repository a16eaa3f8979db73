using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// The attachment icon next to a custom field; AttachmentText holds the name of the file
    /// attached to that field, which a tap opens.
    /// </summary>
    public class AttachmentButton : Button
    {
        public static readonly BindableProperty AttachmentTextProperty =
            BindableProperty.Create(nameof(AttachmentText), typeof(string), typeof(AttachmentButton), string.Empty);

        public string AttachmentText
        {
            get { return (string)GetValue(AttachmentTextProperty); }
            set { SetValue(AttachmentTextProperty, value); }
        }
    }
}
