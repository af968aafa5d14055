namespace QuaviNex.Interfaces
{
    /// <summary>
    /// Identifies a module (IModuleBase.ModuleID).
    /// </summary>
    public class ModuleID
    {
    }
}
