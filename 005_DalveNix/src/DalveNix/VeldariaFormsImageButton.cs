using System;
using System.Reflection;

using Xamarin.Forms;

namespace DalveNix
{
    /// <summary>
    /// Button drawn as an embedded image. Its size follows the image once the native button has
    /// loaded it; the image, the Action and the long press are kept here until then.
    /// </summary>
    public class VeldariaFormsImageButton : View
    {
        VeldariaFormsImageButtonView nativeObject = null;

        string imageName = null;
        Assembly imageAssembly = null;
        Action action = null;

        /// <summary>
        /// Read once, when the native button is made.
        /// </summary>
        public Action LongPressAction { get; set; }

        /// <summary>
        /// Assembly holding the embedded image; null means the app assembly.
        /// </summary>
        public Assembly ImageAssembly
        {
            get { return imageAssembly; }
            set
            {
                imageAssembly = value;
                LoadImage();
            }
        }

        /// <summary>
        /// Path of the embedded image, such as "img/close.png".
        /// </summary>
        public string ImageName
        {
            get { return imageName; }
            set
            {
                imageName = value;
                LoadImage();
            }
        }

        /// <summary>
        /// Runs on a click.
        /// </summary>
        public Action Action
        {
            get { return action; }
            set
            {
                action = value;
                if (nativeObject != null)
                {
                    nativeObject.Action = value;
                }
            }
        }

        internal void SetNativeObject(VeldariaFormsImageButtonView theNativeObject)
        {
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                nativeObject.Action = action;
                LoadImage();
            }
        }

        private void LoadImage()
        {
            if (nativeObject == null || imageName == null)
            {
                return;
            }
            double width, height;
            nativeObject.SetImage(imageName, imageAssembly, 1, out width, out height);
            WidthRequest = width;
            HeightRequest = height;
        }
    }
}
