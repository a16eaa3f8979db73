/*
 * Square-cornered button with two looks that callers switch between through setNormalState and
 * setTappedState. The normal look has a grey background, label-coloured text and the regular font.
 * The tapped look has a peacock-blue background, white text and the semibold font. Each new button
 * starts in the normal look, with a font size chosen for tablet or phone.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class TabButton : Button
    {
        public TabButton()
        {
            setNormalState();
            BorderRadius = 0;
            FontSize = Device.Idiom == TargetIdiom.Tablet ? Constants.tabBtnSizeTablet : Constants.tabBtnSizePhone;
        }

        public void setNormalState()
        {
            BackgroundColor = Color.FromHex(Constants.backgroundGreyColor);
            TextColor = Color.FromHex(Constants.labelTextColor);
            FontFamily = Constants.OpenSans;
        }

        public void setTappedState()
        {
            BackgroundColor = Color.FromHex(Constants.colorPeacockBlue);
            TextColor = Color.White;
            FontFamily = Constants.OpenSansSemiBold;
        }
    }
}
