/*
 * Declares a Xamarin.Forms view that holds a text value and a maximum length as bindable
 * properties, so either can be set through data binding or styles; the class itself only stores
 * the two values.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class PasswordEntry : View
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
          propertyName: "Text",
          returnType: typeof(String),
          declaringType: typeof(PasswordEntry),
          defaultValue: String.Empty);


        /// <summary>
        /// Defaults to 0, and nothing in this class enforces the limit on Text.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(
          propertyName: "MaxLength",
          returnType: typeof(int),
          declaringType: typeof(PasswordEntry),
          defaultValue: default(int));


        /// <summary>
        /// General purpose propoerty I use to store the text in the PasswordEntry
        /// </summary>
        public String Text
        {
            get { return (String)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }
    }
}
