/*
 * Answers, for a given server name, whether a user is an administrator.
 */
namespace Prirevia.Office.Framework.DataSource
{
    public interface IUserInfo
    {
        bool IsAdmin(string server);
    }
}
