/*
 * Login contract to authenticate a user, report whether logout is supported, and log out.
 */
using QuaviNex.Common;
namespace QuaviNex.Interfaces
{
    public enum LoginUserType
    {
        S, W, N
    }
    public interface ILoginAuthorization
    {
        bool Login(LoginUser loginUser);
        bool SupportLogout { get;}
        void Logout();
    }
}
