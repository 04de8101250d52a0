// Stand-in for the maker's CsApp.model.HotKeys (global hotkeys are an OS service not to be had
// here).
using System;

namespace CsApp.model
{
    public class HotKeys : IDisposable
    {
        private Lib.model.Model model;

        public HotKeys(Lib.model.Model model)
        {
            this.model = model;
        }

        public void CacheModeEnd() { }
        public void CacheModeStart() { }
        public string GetCode(int id) { return "Определить"; }
        public bool GetChecked(int id) { return false; }
        public bool GetPresent(int id) { return false; }
        public void SetCode(int id) { }
        public void SetChecked(int id, bool value) { }
        public void Dispose() { }
    }
}
