/*
 * Declares an empty public class with no fields or methods.
 */
using System.Windows.Forms;
using System.Web;

namespace Lavandula
{
    public class CLavandula
    {
    }
}
