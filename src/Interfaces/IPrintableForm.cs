/*
 * Lets a form publish its print buttons and handle a print request from one of them.
 */
namespace QuaviNex.Interfaces
{
    public interface IPrintableForm
    {
        IButtonInfo[] GetPrintableButtons();
        void DoPrint(IButtonInfo button);
    }
}
