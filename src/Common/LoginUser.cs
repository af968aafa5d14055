namespace QuaviNex.Common
{
    /// <summary>
    /// The user that ILoginAuthorization.Login is given.
    /// </summary>
    public class LoginUser
    {
    }
}
