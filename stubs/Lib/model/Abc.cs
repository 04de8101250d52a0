// Stand-in for the maker's Lib.model.Abc: the base dictionary.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Lib.model
{
    public class Abc
    {
        protected Model model_base;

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

        public virtual void StudiesOpened(HashSet<string> words)
        {
        }

        public static string StrParam(JToken row, string name)
        {
            var v = row[name];
            if (v == null || v.Type == JTokenType.Null) return null;
            return (string)v;
        }
    }
}
