// Stand-in for the maker's Lib.model.Model: opens the database, settings and dictionary, and
// holds the hotkeys, the styles and the ding player.
using System;
using System.Net;

namespace Lib.model
{
    public class Model
    {
        /// <summary>
        /// The model in use; the library's settings controls reach it through this field.
        /// </summary>
        public static Model current;

        public IntPtr wnd;
        public CsApp.model.UserDb userDb_base;
        public Settings settings_base;
        public Abc abc_base;
        public CsApp.model.HotKeys hotKeys;
        public Styles frmStyles;
        public WavPlayer player;

        public Model(IntPtr wnd, bool init)
        {
            this.wnd = wnd;
            current = this;
            CreateDB(null);
            if (init) Init();
        }

        public virtual void CreateDB(CsApp.model.UserDb userDb)
        {
            userDb_base = userDb;
        }

        public virtual void Init()
        {
        }

        public void Init(Settings settings, Abc abc)
        {
            settings_base = settings;
            abc_base = abc;
            hotKeys = new CsApp.model.HotKeys(this);
            frmStyles = new Styles(settings);
        }

        public void CreatePlayer(string path)
        {
            player = new WavPlayer(path);
        }

        /// <summary>
        /// Gives the client the proxy of the 'Proxy' settings, or none.
        /// </summary>
        public void SetProxy(WebClient client)
        {
            client.Proxy = Lib.view.NetSettings.GetProxy(settings_base);
        }

        public virtual void Close()
        {
            if (hotKeys != null) hotKeys.Dispose();
            if (userDb_base != null) userDb_base.Dispose();
        }
    }
}
