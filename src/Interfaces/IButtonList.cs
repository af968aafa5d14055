/*
 * Contract for a collection of toolbar buttons that can be filled from arrays or untyped lists,
 * looked up by name, and exported as an array or list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
namespace QuaviNex.Interfaces
{
    public interface IButtonList
    {
        void AddRange(IButtonInfo[] buttons);
        void AddRange(IList buttons);

        IButtonInfo GetButtonByName(string name);
        IButtonInfo[] ToArray();
        System.Collections.IList ToList();
        
    }
}
