// Stand-in for the maker's Lib.view.NetSettings control (Settings > Proxy): whether a proxy is
// used, its host and port, kept in the settings of the model in use.
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Lib.view
{
    public class NetSettings : UserControl
    {
        public const string F_PROXY_ON = "ProxyOn";
        public const string F_PROXY_HOST = "ProxyHost";
        public const string F_PROXY_PORT = "ProxyPort";

        private CheckBox cbProxy = new CheckBox() { Text = "Использовать прокси-сервер", AutoSize = true, Location = new Point(0, 0) };
        private TextBox tbHost = new TextBox() { Location = new Point(60, 30), Width = 200 };
        private NumericUpDown nudPort = new NumericUpDown() { Location = new Point(60, 60), Width = 80, Minimum = 1, Maximum = 65535, Value = 8080 };

        public NetSettings()
        {
            Controls.AddRange(new Control[] { cbProxy, tbHost, nudPort,
                new Label() { Text = "Адрес", Location = new Point(0, 33), AutoSize = true },
                new Label() { Text = "Порт", Location = new Point(0, 63), AutoSize = true } });
        }

        public void SetValues()
        {
            var st = Lib.model.Model.current.settings_base;
            cbProxy.Checked = st.getread(F_PROXY_ON, "false");
            tbHost.Text = st.getread(F_PROXY_HOST, "");
            nudPort.Value = st.getread(F_PROXY_PORT, "8080");
        }

        public void SaveValues()
        {
            var st = Lib.model.Model.current.settings_base;
            st.getsave(F_PROXY_ON, "false").SimpleSet(cbProxy.Checked);
            st.getsave(F_PROXY_HOST, "").SimpleSet(tbHost.Text.Trim());
            st.getsave(F_PROXY_PORT, "8080").SimpleSet((int)nudPort.Value);
        }

        /// <summary>
        /// The stored proxy, or null (no proxy) when it is off or has no host.
        /// </summary>
        public static IWebProxy GetProxy(Lib.model.Settings settings)
        {
            string host = settings.getread(F_PROXY_HOST, "");
            if (!settings.getread(F_PROXY_ON, "false") || host == "") return null;
            return new WebProxy(host, (int)settings.getread(F_PROXY_PORT, "8080"));
        }
    }
}
