// Stand-in for the maker's Lib.Const: the site's address comes from the program's App.config.
using System.Configuration;

namespace Lib
{
    public class Const
    {
        public static string UrlSite
        {
            get { return ConfigurationManager.AppSettings["UrlSite"] ?? "http://localhost:8765/"; }
        }
    }
}
