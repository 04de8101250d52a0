// Stand-in for the maker's Lib.model.Abc: the base dictionary, data/abc.txt beside the program
// (one entry a line: word|base form|translation).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CsApp.model.db;
using Newtonsoft.Json.Linq;

namespace Lib.model
{
    public class Abc
    {
        public static string FileAbc
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(Abc).Assembly.Location), "data", "abc.txt"); }
        }

        protected Model model_base;

        /// <summary>
        /// Every entry of the base dictionary, word -> (base form, translation); read once.
        /// </summary>
        private static Dictionary<string, string[]> entries;

        /// <summary>
        /// Word of the courses -> its base form; every base form is a key too.
        /// </summary>
        public Dictionary<string, string> hda_word_fword = new Dictionary<string, string>();

        /// <summary>
        /// Word -> the text shown right after it, such as " - яблоко".
        /// </summary>
        public Dictionary<string, string> hda_word_tr = new Dictionary<string, string>();

        public Abc(Model model)
        {
            model_base = model;
        }

        public static Dictionary<string, string[]> Entries
        {
            get
            {
                if (entries == null)
                {
                    entries = new Dictionary<string, string[]>();
                    foreach (var line in File.ReadAllLines(FileAbc))
                    {
                        var f = line.Split('|');
                        if (line.StartsWith("#") || f.Length < 3) continue;
                        entries[f[0].Trim().ToLowerInvariant()] = new[] { f[1].Trim().ToLowerInvariant(), f[2].Trim() };
                    }
                }
                return entries;
            }
        }

        /// <summary>
        /// Loads the dictionary for the given words of the open courses.
        /// </summary>
        public virtual void StudiesOpened(HashSet<string> words)
        {
            hda_word_fword = new Dictionary<string, string>();
            hda_word_tr = new Dictionary<string, string>();
            foreach (var word in words.Where(w => Entries.ContainsKey(w)))
            {
                var fword = Entries[word][0];
                hda_word_fword[word] = fword;
                hda_word_fword[fword] = fword;
                hda_word_tr[word] = " - " + Entries[word][1];
                if (!hda_word_tr.ContainsKey(fword))
                    hda_word_tr[fword] = " - " + (Entries.ContainsKey(fword) ? Entries[fword][1] : Entries[word][1]);
            }
        }

        /// <summary>
        /// That field of a JSON row as text for an SQL parameter (a date as the database keeps
        /// dates); null when absent or null.
        /// </summary>
        public static string StrParam(JToken row, string name)
        {
            var v = row[name];
            if (v == null || v.Type == JTokenType.Null) return null;
            if (v.Type == JTokenType.Date) return ((System.DateTime)v).ToString(BaseVar.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
            return (string)v;
        }
    }
}
