// Stand-in for the maker's Lib.view.NetSettings control (Settings > Proxy).
using System.Net;
using System.Windows.Forms;

namespace Lib.view
{
    public class NetSettings : UserControl
    {
        public void SetValues()
        {
        }

        public void SaveValues()
        {
        }

        public static IWebProxy GetProxy(Lib.model.Settings settings)
        {
            return null;
        }
    }
}
