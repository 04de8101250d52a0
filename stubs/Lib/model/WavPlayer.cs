// Device stand-in for the ding's sound player (no sound device here).
namespace Lib.model
{
    public class WavPlayer
    {
        public readonly string path;

        public WavPlayer(string path)
        {
            this.path = path;
        }

        public void PlaySync()
        {
        }
    }
}
