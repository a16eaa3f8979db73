using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Picker whose drop-down list can be opened and closed from code or a binding through
    /// OpenDropDown. The flag drops back to false whenever the list closes by itself.
    /// </summary>
    public class UwpDropDownPicker : Picker
    {
        /// <summary>
        /// true opens the list (focuses the picker), false closes it (unfocuses the picker).
        /// </summary>
        public static readonly BindableProperty OpenDropDownProperty = BindableProperty.Create(
          propertyName: "OpenDropDown",
          returnType: typeof(bool),
          declaringType: typeof(UwpDropDownPicker),
          defaultValue: false,
          propertyChanged: OnOpenDropDownChanged);

        public bool OpenDropDown
        {
            get { return (bool)GetValue(OpenDropDownProperty); }
            set { SetValue(OpenDropDownProperty, value); }
        }

        public UwpDropDownPicker()
        {
            // Picking an item or dismissing the list takes the focus away, so the list is closed.
            Unfocused += (sender, e) => OpenDropDown = false;
        }

        static void OnOpenDropDownChanged(BindableObject bindable, object oldValue, object newValue)
        {
            UwpDropDownPicker picker = (UwpDropDownPicker)bindable;
            if ((bool)newValue)
            {
                if (!picker.IsFocused)
                {
                    picker.Focus();
                }
            }
            else if (picker.IsFocused)
            {
                picker.Unfocus();
            }
        }
    }
}
