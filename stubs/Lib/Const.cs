// Stand-in for the maker's Lib.Const: the site's address comes from the program's App.config
// (appSettings UrlSite), read from the file on each use.
using System.Configuration;

namespace Lib
{
    public class Const
    {
        public static string UrlSite
        {
            get { return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["UrlSite"]?.Value; }
        }
    }
}
