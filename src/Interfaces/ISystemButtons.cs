/*
 * Supplies system buttons and handles close and help requests, each of which receives the clicked
 * button.
 */
using System.Windows.Forms;
namespace QuaviNex.Interfaces
{
    public interface ISystemButtons
    {
        IButtonInfo[] GetSystemButtons();
        void DoClose(IButtonInfo button);
        void DoHelp(IButtonInfo button);
    }
}
