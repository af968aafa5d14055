using System.Drawing;

namespace QuaviNex.Interfaces
{
    /// <summary>
    /// One toolbar button as the modules and the main window see it.
    /// </summary>
    public interface IButtonInfo
    {
        string Name { get; set; }
        string Caption { get; set; }
        Image Image { get; set; }
        int Index { get; set; }
        object Button { get; set; }
        bool Enable { get; set; }
        int Authority { get; set; }
        object Tag { get; set; }
        bool ErrorOccurred { get; set; }
    }
}
