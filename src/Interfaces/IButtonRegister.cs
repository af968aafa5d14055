/*
 * Defines the click callback for buttons and a disposable toolbar register that builds buttons and
 * separators and registers lists of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace QuaviNex.Interfaces
{
    public delegate void OnButtonClick(IButtonInfo sender);

    public interface IToolbarRegister : IDisposable
    {
        void RegisteButton(IList buttons);
        IButtonInfo CreateSeperator();
        IButtonInfo CreateButton(string name, string caption, Bitmap image, Size size, OnButtonClick clickEvent);

    }
}
