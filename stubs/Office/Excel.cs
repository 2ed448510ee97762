// Stand-in for Microsoft Excel's interop: nothing calls it, the library's aliases only need the
// namespace to exist.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
    }
}
