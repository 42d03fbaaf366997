/*
 * Interface with two getters, one returning a maximum row and one a maximum column.
 */
namespace Prirevia.Office.Framework.Office
{
    public interface IViewLimit
    {
        int GetMaxRow();
        int GetMaxColumn();
    }
}
