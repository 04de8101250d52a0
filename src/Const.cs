using System.IO;
using System.Windows.Forms;

namespace Player
{
    public class Const
    {
        /// <summary>
        /// Message codes; each value must stay distinct because they are compared as plain
        /// integers.
        /// </summary>
        public const int START = 1; // старт просмотра обновлений DictWords

        public const int SHOW = 2; // отобразить вопрос

        public const int EXIT = 3; // выход программы

        public const int PLAY = 4; // запустить проигрывание выбранных записей из списка записей

        public const int DEL_SEL = 5; // удалить выбранные записи из списка записей

        public const int AGREE = 6; // выбор записи

        public const int NEXT = 7; // следующая запись

        public const int CYCLE_START = 8; // окончание цикла начало нового в середине

        public static string PathSqlite
        {
            get
            {
                // The database lives in the shared per-machine data folder; the bundled starter
                // copy in the data folder next to the executable is copied there only when no copy
                // exists yet, so user changes are never overwritten.
                var name = "\\english.player.db3";
                // Runs on every read of the property, so callers pay a file check each time.
                if (!File.Exists(Application.CommonAppDataPath + name))
                    File.Copy(Application.StartupPath + "\\data" + name, Application.CommonAppDataPath + name);
                return Application.CommonAppDataPath + name;
            }
        }

        public static string PathAppDing
        {
            get { return Application.StartupPath + "\\ding.wav"; }
        }

        public static string UrlSiteApiSyncMyDic
        {
            get { return Lib.Const.UrlSite + "api/sync_my_dic"; }
        }

        public static string UrlSiteApiStudies
        {
            get { return Lib.Const.UrlSite + "api/studies"; }
        }
    }
}
