/*
 * Shared enumerations for menu kinds, operation results, login authentication sources, update
 * kinds and log severity levels.
 */
using System;
namespace QuaviNex.Common
{
    /// <summary>
    /// 菜单的类型
    /// </summary>
    public enum MenuType
    {
        Unknow, Module, DataForm, ItemOwner, Report, Action,Dialog
    }
    public enum ResultID
    {
        /// <summary>
        /// The explicit values put failure at zero, success at one and cancellation at minus one.
        /// </summary>
        SUCCESS = 1,
        FAILED = 0,
        CANCELLED = -1
    }
    public enum LoginAuthType
    {
        LocalSystemAuth = 1,  //系统自己认证
        NovellUserAuth = 2,  //novell认证
        WindowsDomainAuth = 3 //windows域的认证
    }
    public enum UpdateType
    {
        None,Add,Modify
    }
    public enum LogLevel
	{
        DEBUG, NORMAL, WARNING, ERROR,CRITICAL
    }
}
