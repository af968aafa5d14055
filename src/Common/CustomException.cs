using System;

namespace QuaviNex.Common
{
    /// <summary>
    /// 自定义异常类
    /// </summary>
    public class CustomException : Exception
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message"></param>
        public CustomException(string message)
            : base(message)
        {
        }
    }
}
