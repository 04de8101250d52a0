// Stand-in for the maker's CsApp.model.db.BaseVar: one settings value as text, typed on read.
using System;
using System.Globalization;
using Csgl.Ext;

namespace CsApp.model.db
{
    public class BaseVar
    {
        public const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        private readonly Lib.model.Settings settings;
        public readonly string key;
        public string value;

        public BaseVar(Lib.model.Settings settings, string key, string value)
        {
            this.settings = settings;
            this.key = key;
            this.value = value;
        }

        /// <summary>
        /// Stores the value under this key; a DateTime goes in DATE_FORMAT, a bool as true/false.
        /// </summary>
        public void SimpleSet(object v)
        {
            string text;
            if (v is DateTime) text = ((DateTime)v).ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
            else if (v is bool) text = ((bool)v).ToMStr();
            else text = Convert.ToString(v, CultureInfo.InvariantCulture);
            settings.SimpleSet(key, text);
        }

        public static implicit operator string(BaseVar v)
        {
            return v.value;
        }

        public static implicit operator bool(BaseVar v)
        {
            bool b;
            return bool.TryParse(v.value, out b) && b;
        }

        public static implicit operator int(BaseVar v)
        {
            int i;
            return int.TryParse(v.value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        public static implicit operator DateTime(BaseVar v)
        {
            DateTime d;
            return DateTime.TryParse(v.value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }
    }
}
