// Device stand-ins: the media player base and the mouse hook (no global hooks on X11).
using System.Windows.Forms;

namespace Csgl.Player
{
    public class WmpBase : Control
    {
    }
}

namespace Csgl.Hook
{
    public delegate void MoveHandler(int x, int y);

    public static class HookMouse
    {
        public static event MoveHandler HookMove;
    }
}
