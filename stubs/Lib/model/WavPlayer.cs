// Device stand-in for the ding's sound player (no sound device here): PlaySync reads the wav file
// and waits as long as its sound lasts.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Lib.model
{
    public class WavPlayer
    {
        public readonly string path;

        public WavPlayer(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Waits for the length of the file's data chunk; a missing file throws.
        /// </summary>
        public void PlaySync()
        {
            var b = File.ReadAllBytes(path);
            int rate = BitConverter.ToInt32(b, 28), pos = 12;
            while (pos + 8 <= b.Length && Encoding.ASCII.GetString(b, pos, 4) != "data")
                pos += 8 + BitConverter.ToInt32(b, pos + 4);
            long len = pos + 8 <= b.Length ? BitConverter.ToInt32(b, pos + 4) : 0;
            if (rate > 0) Thread.Sleep((int)(len * 1000 / rate));
        }
    }
}
