/*
 * Opens, closes and tracks drop-down state, and measures a text's width at a given font size as a
 * double.
 */
using System;
namespace pridetro
{
    public interface IPopupHelper
    {
        void ShowDropDown(object nativeObject, bool state);
        bool IsDropDownOpened();
        void SetDropDownState(bool state);
        void CloseDropDown();
        Double CalculateWidth(string text, double fontSize);
    }
}
