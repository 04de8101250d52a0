// Stand-in for the maker's Lib.study.recs: the phrases of a course.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lib.study.recs
{
    public enum FileType
    {
        TEXT,
        TRANSLATE,
    }

    public class Files
    {
        /// <summary>
        /// The kinds in the order of the pieces in study.txt, and their sound files.
        /// </summary>
        public static readonly FileType[] order = { FileType.TEXT, FileType.TRANSLATE };
        public static readonly Dictionary<FileType, string> type_file = new Dictionary<FileType, string>()
        {
            { FileType.TEXT, "eng.wav" },
            { FileType.TRANSLATE, "rus.wav" },
        };

        /// <summary>
        /// The letters of MODE_ORDER.
        /// </summary>
        public static readonly Dictionary<char, FileType> char_file = new Dictionary<char, FileType>()
        {
            { 'e', FileType.TEXT },
            { 'r', FileType.TRANSLATE },
        };

        /// <summary>
        /// The kinds whose sound file is present.
        /// </summary>
        public List<FileType> dic_sound_keys;

        public Files(string dir)
        {
            dic_sound_keys = order.Where(t => File.Exists(Path.Combine(dir, type_file[t]))).ToList();
        }
    }

    public class Mark
    {
        /// <summary>
        /// Start and length of the piece, in units of 100 ms.
        /// </summary>
        public int Start, Len;

        public Mark(int start, int len)
        {
            Start = start;
            Len = len;
        }
    }

    public class Text
    {
        public string Eng, Rus;
        public List<string> words_uniq;
        public HashSet<string> hdf_fwords = new HashSet<string>();

        public Text(string eng, string rus)
        {
            Eng = eng;
            Rus = rus;
            words_uniq = ParseWords(true);
        }

        /// <summary>
        /// The English words in lower case, in order; uniq drops repeats.
        /// </summary>
        public List<string> ParseWords(bool uniq)
        {
            var words = Regex.Split(Eng.ToLowerInvariant(), @"[^\p{L}']+")
                .Select(w => w.Trim('\'')).Where(w => w.Length > 0);
            return (uniq ? words.Distinct() : words).ToList();
        }
    }

    public class Rec
    {
        public Study study;
        public int SID;
        public string Role;
        public Text text;
        public Dictionary<FileType, Mark> mark = new Dictionary<FileType, Mark>();

        public Rec(Study study, int sid, string eng, string rus, string role)
        {
            this.study = study;
            SID = sid;
            Role = role;
            text = new Text(eng, rus);
        }

        public void Play(FileType type)
        {
            study.media.Play(this, type);
        }
    }

    public class Recs
    {
        public List<Rec> list = new List<Rec>();
        public HashSet<string> ha_words = new HashSet<string>();
        public Dictionary<string, int> hdf_fwords = new Dictionary<string, int>();

        public Rec GetRecByNum(int sid)
        {
            return list.FirstOrDefault(r => r.SID == sid);
        }
    }
}
