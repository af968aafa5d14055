/*
 * Contract for the MDI main form, exposing its toolbar register, observers, button list and main
 * menu, plus methods to register buttons and show the module container.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace QuaviNex.Interfaces
{
    /// <summary>
    /// MDI主窗体的接口，定义一些主窗体应该有的方法和属性(用于读写模块之间的互操作)
    /// </summary>
    public interface IMdiForm
    {
         IToolbarRegister MdiToolbar
         {
             get;
             set;
         }
        IObserver[] MdiObservers { get;}
        void RegisterMdiButtons();
        IList MdiButtons { get; }
        MenuStrip MainMenu { get; }
        void ShowModuleContainerForm();
    }
}
