// Stand-in for the site's sign-in and word-list sync service (POST /api/sync_my_dic): listens on
// localhost only, on the port given when it starts, and keeps each user's password and word list
// in site.json beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Site
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var file = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "site.json");
            var users = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("Listening on " + listener.Prefixes.First());
            while (true)
            {
                var ctx = listener.GetContext();
                try
                {
                    Answer(ctx, users, file);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    ctx.Response.StatusCode = 500;
                }
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// A login seen for the first time is taken with its password; an empty login or another
        /// password gets 403 and no data.
        /// </summary>
        static void Answer(HttpListenerContext ctx, JObject users, string file)
        {
            if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/api/sync_my_dic")
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            string login = form["login"] ?? "", pass = form["pass"] ?? "";
            var user = (JObject)users[login];
            if (login == "" || (user != null && (string)user["pass"] != pass))
            {
                ctx.Response.StatusCode = 403;
                return;
            }
            if (user == null)
                users[login] = user = new JObject(new JProperty("pass", pass), new JProperty("words", new JArray()));

            var words = Merge((JArray)user["words"], JArray.Parse(form["data"] ?? "[]"));
            user["words"] = words;
            File.WriteAllText(file, users.ToString());
            Console.WriteLine("{0}: {1} words", login, words.Count);

            var reply = Encoding.UTF8.GetBytes(new JObject(new JProperty("status", true), new JProperty("data", words)).ToString());
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
        }

        /// <summary>
        /// The stored list with the sent one; for a word in both the row with the later change
        /// (dt_change, else dt_create) wins, the stored one on a tie.
        /// </summary>
        static JArray Merge(JArray stored, JArray sent)
        {
            var rows = stored.ToDictionary(x => (string)x["fword"]);
            foreach (var row in sent)
            {
                JToken old;
                if (!rows.TryGetValue((string)row["fword"], out old) || Changed(row) > Changed(old))
                    rows[(string)row["fword"]] = row;
            }
            return new JArray(rows.Values.OrderBy(x => (string)x["fword"], StringComparer.Ordinal));
        }

        static DateTime Changed(JToken row)
        {
            return (DateTime?)row["dt_change"] ?? (DateTime)row["dt_create"];
        }
    }
}
