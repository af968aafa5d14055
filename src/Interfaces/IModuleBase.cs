/*
 * Contract for a pluggable module that supplies its ID, name, menu, container control and buttons,
 * and accepts security information as an untyped object.
 */
using System.Windows.Forms;
namespace QuaviNex.Interfaces
{
    public   interface IModuleBase
    {
        //返回模块ID
        ModuleID ModuleID { get; }
        string ModuleName { get;}
        //返回模块启动后的菜单,已经菜单的的响应事件
        MenuStrip GetModuleMenu();
        /// <summary>
        /// 初始化菜单
        /// </summary>
        void InitMenu();
        //返回模块启动后的窗体
        Control GetContainer();
        void SetSecurity(object securityInfo);
        void InitButton();
    }
}
