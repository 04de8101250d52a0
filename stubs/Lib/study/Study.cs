// Stand-in for the maker's Lib.study library: a course is a folder with study.txt (see README)
// and one sound file a kind beside it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Lib.study.recs;

namespace Lib.study.iface
{
    public interface IEvents
    {
    }

    public class EventsEmpty : IEvents
    {
    }
}

namespace Lib.study
{
    public class Info
    {
        public bool err = true;
        public string issn = "";
        public string name = "";
        public string video = "";
    }

    public class Study
    {
        public const string FILE = "study.txt";

        public string dir;
        public Info info = new Info();
        public Recs recs;
        public Files files;
        public Media media;

        public Study(string dir, iface.IEvents events, bool load, bool slow)
        {
            this.dir = dir;
            recs = new Recs();
            files = new Files(dir);
            media = new Media(this);
            string file = Path.Combine(dir, FILE);
            if (!File.Exists(file)) return;
            foreach (var line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                int eq = line.IndexOf('=');
                if (!line.Contains('|') && eq > 0)
                {
                    string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                    if (key == "name") info.name = value;
                    else if (key == "issn") info.issn = value;
                    else if (key == "video") info.video = value;
                    continue;
                }
                var f = line.Split('|');
                if (f.Length < 2) return;
                var rec = new Rec(this, recs.list.Count + 1, f[0].Trim(), f[1].Trim(), f.Length > 2 ? f[2].Trim() : "");
                for (int i = 3; i < f.Length && i - 3 < Files.order.Length; i++)
                {
                    var p = f[i].Split(',');
                    if (p.Length != 2) return;
                    rec.mark[Files.order[i - 3]] = new Mark(
                        int.Parse(p[0], CultureInfo.InvariantCulture), int.Parse(p[1], CultureInfo.InvariantCulture));
                }
                recs.list.Add(rec);
            }
            recs.list.ForEach(rec => rec.text.words_uniq.ForEach(w => recs.ha_words.Add(w)));
            info.err = info.issn == "" || recs.list.Count == 0;
        }

        /// <summary>
        /// Fills each phrase's base forms and, for the course, how many phrases hold each one.
        /// </summary>
        public void ParseFWords(Dictionary<string, string> word_fword)
        {
            recs.hdf_fwords.Clear();
            recs.list.ForEach(rec =>
            {
                rec.text.hdf_fwords = new HashSet<string>(rec.text.words_uniq
                    .Where(w => word_fword.ContainsKey(w)).Select(w => word_fword[w]));
                foreach (var fword in rec.text.hdf_fwords)
                    recs.hdf_fwords[fword] = (recs.hdf_fwords.ContainsKey(fword) ? recs.hdf_fwords[fword] : 0) + 1;
            });
        }

        public void Close()
        {
            media.StopAll();
            media.SetVideo(null);
        }
    }
}
