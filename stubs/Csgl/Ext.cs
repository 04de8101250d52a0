// Stand-in for the maker's Csgl library: small extensions and helpers.
using System;
using System.Collections.Generic;

namespace Csgl.Ext
{
    public static class Ext
    {
        public static V GetValue<K, V>(this IDictionary<K, V> dict, K key, V def)
        {
            V v;
            return dict.TryGetValue(key, out v) ? v : def;
        }

        public static DateTime TruncateToSec(this DateTime dt)
        {
            return new DateTime(dt.Ticks - dt.Ticks % TimeSpan.TicksPerSecond, dt.Kind);
        }

        public static string ToMStr(this bool b)
        {
            return b ? "true" : "false";
        }

        public static string To_YYYYMMDD(this DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }
    }
}

namespace Csgl.util
{
    public static class Rand
    {
        public static Random r = new Random();
    }
}
