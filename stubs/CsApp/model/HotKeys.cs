// Stand-in for the maker's CsApp.model.HotKeys (global hotkeys are an OS service not to be had
// here): a key pressed in any of the program's windows counts as the hotkey's press.
using System;
using System.Linq;
using System.Windows.Forms;

namespace CsApp.model
{
    public class HotKeys : IDisposable, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int COUNT = 8;

        private Lib.model.Model model;
        private bool cacheMode = false;

        public HotKeys(Lib.model.Model model)
        {
            this.model = model;
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Stops the hotkeys (while they are being defined); CacheModeStart lets them work again.
        /// </summary>
        public void CacheModeEnd()
        {
            cacheMode = true;
        }

        public void CacheModeStart()
        {
            cacheMode = false;
        }

        private Keys Code(int id)
        {
            return (Keys)(int)model.settings_base.getread("HotKey" + id, "0");
        }

        /// <summary>
        /// The key with its modifiers, e.g. Ctrl+Shift+F5.
        /// </summary>
        public string GetCode(int id)
        {
            var k = Code(id);
            if (k == Keys.None) return "Не задана";
            return ((k & Keys.Control) != 0 ? "Ctrl+" : "") + ((k & Keys.Alt) != 0 ? "Alt+" : "")
                + ((k & Keys.Shift) != 0 ? "Shift+" : "") + (k & Keys.KeyCode);
        }

        public bool GetPresent(int id)
        {
            return Code(id) != Keys.None;
        }

        public bool GetChecked(int id)
        {
            return model.settings_base.getread("HotKeyOn" + id, "false");
        }

        public void SetChecked(int id, bool value)
        {
            model.settings_base.getsave("HotKeyOn" + id, "false").SimpleSet(value);
        }

        /// <summary>
        /// Waits for the next key press in a small modal window and stores it; Escape keeps the old
        /// key.
        /// </summary>
        public void SetCode(int id)
        {
            using (var frm = new KeyForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    model.settings_base.getsave("HotKey" + id, "0").SimpleSet((int)frm.key);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (cacheMode || (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)) return false;
            var key = ((Keys)(int)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
            var id = Enumerable.Range(1, COUNT).FirstOrDefault(i => GetChecked(i) && Code(i) == key);
            var form = Control.FromHandle(model.wnd) as CsApp.view.MainForm;
            if (id == 0 || form == null) return false;
            form.IHotKey(id);
            return true;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
        }

        private class KeyForm : Form
        {
            public Keys key;

            public KeyForm()
            {
                Text = "Быстрая клавиша";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = MaximizeBox = ShowInTaskbar = false;
                ClientSize = new System.Drawing.Size(260, 60);
                Controls.Add(new Label() { Text = "Нажмите клавишу (Esc - отмена)", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                var code = keyData & Keys.KeyCode;
                if (code == Keys.ShiftKey || code == Keys.ControlKey || code == Keys.Menu) return true;
                key = keyData;
                DialogResult = code == Keys.Escape ? DialogResult.Cancel : DialogResult.OK;
                return true;
            }
        }
    }
}
