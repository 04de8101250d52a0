// Stand-in for the maker's Lib.model.Settings: key/value rows of the settings table.
using System.Collections.Generic;
using CsApp.model.db;

namespace Lib.model
{
    public class Settings
    {
        protected UserDb userDb;
        private Dictionary<string, BaseVar> vars = new Dictionary<string, BaseVar>();

        public Settings(UserDb userDb)
        {
            this.userDb = userDb;
        }

        /// <summary>
        /// Forgets the values read so far; the next read goes to the database.
        /// </summary>
        public virtual void ReLazy()
        {
            vars.Clear();
        }

        /// <summary>
        /// The stored value of key, or def when the table has no such row; one BaseVar a key.
        /// </summary>
        public BaseVar getread(string key, string def)
        {
            BaseVar v;
            if (!vars.TryGetValue(key, out v))
            {
                var row = userDb.SettingsRows.Find(key);
                v = new BaseVar(this, key, row == null ? def : row.f_value);
                vars[key] = v;
            }
            return v;
        }

        /// <summary>
        /// Like getread; the BaseVar's SimpleSet stores a new value.
        /// </summary>
        public BaseVar getsave(string key, string def)
        {
            return getread(key, def);
        }

        public void SimpleSet(string key, string text)
        {
            var row = userDb.SettingsRows.Find(key);
            if (row == null) userDb.SettingsRows.Add(new TSetting() { f_key = key, f_value = text });
            else row.f_value = text;
            userDb.SaveChanges();
            getread(key, text).value = text;
        }
    }
}
