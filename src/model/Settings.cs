/*
 * Exposes the player's user settings as typed properties on top of the base Lib.model.Settings,
 * each tied to one fixed text key. Every getter calls getread with its key and a text value. Every
 * setter calls getsave with the same key and text value, then SimpleSet with the new value. Seven
 * properties keep getread's BaseVar in a private field and return it on later reads; their setters
 * null that field so the next read calls getread again. The class also carries static lookup data
 * for the order modes and the text-show mode names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CsApp.model.db;
using Player.types;

namespace Player.model
{
    public class Settings : Lib.model.Settings
    {
        /// <summary>
        /// These keys are what getread and getsave look up, one per property. Changing a key's text
        /// makes both getter and setter address a different entry, so a value kept under the old
        /// text is no longer read.
        /// </summary>
        private String F_MODE_ORDER = "ModeOrder";
        private String F_MODE_REPEAT = "ModeRepeat";
        private String F_MODE_PAUSE = "ModePause";
        private String F_MODE_PAUSE_BEFORE_HIDE = "ModePauseBeforeHide";
        private String F_MODE_PRE_SOUND = "ModePreSound";
        private String F_MODE_TRANSPARENT = "ModeTransparent";

        private String F_MODE_POPUP = "ModePopup";
        private String F_MODE_POPUP_X = "ModePopupX";
        private String F_MODE_POPUP_Y = "ModePopupY";

        private String F_MODE_WIDTH_TEXT = "ModeWidthText";
        private String F_MODE_WIDTH_VIDEO = "ModeWidthVideo";

        private String F_MODE_VIDEO = "ModeVideo";
        private String F_MODE_RUNNING = "ModeRunning";
        private String F_MODE_OVER_STOP = "ModeOverStop";
        private String F_MODE_AGREE = "ModeAgree";
        private String F_MODE_BUTTONS = "ModeButtons";
        private String F_MODE_TEXT_ABC = "ModeTextAbc";
        private String F_MODE_TEXT_ENG = "ModeTextEng";
        private String F_MODE_TEXT_RUS = "ModeTextRus";
        private String F_OFFSET_START = "OffsetStart";
        private String F_OFFSET_END = "OffsetEnd";

        private String F_HOTKEY_MSG = "HotKeyMsg";

        private String F_DIR = "Dir";
        private String F_STUDY = "Study";
        private String F_TEXT_SHOW = "TextShow";
        private String F_HL_LEARN = "HLLearn";
        private String F_HL_ABSENT = "HLAbsent";

        private String F_LEARN_NEUTRAL = "LearnNeutral";
        private String F_PHRASE_ABC_ALL = "PhraseAbcAll";

        private String F_LOGIN = "Login";
        private String F_PASS = "Pass";
        private String F_MY_ABC_UPDATE = "MyAbcUpdate";

        /// <summary>
        /// ReLazy runs after the base constructor. Its override below is empty, so construction
        /// does nothing more here.
        /// </summary>
        public Settings(UserDb userDb) : base(userDb) { ReLazy(); }

        /// <summary>
        /// Nothing is read ahead of time here. Each property reads on access, and the cache fields
        /// at the end start as null.
        /// </summary>
        public override void ReLazy()
        {
        }

        /// <summary>
        /// не закрывать форму, иначе будут глюки при exit
        /// </summary>
        public bool MODE_TRANSPARENT
        {
            // Each property's getter and setter pass the same key and the same text value, here
            // "false". Keep the pair matched when editing either one.
            get { return getread(F_MODE_TRANSPARENT, "false"); }
            set { getsave(F_MODE_TRANSPARENT, "false").SimpleSet(value); }
        }

        /// <summary>
        /// Последовательность английский-русский
        /// </summary>
        public String MODE_ORDER
        {
            // The codes match the first field of the CycleMode_list entries: "er", "re" or "e".
            // The value "er" is the first entry.
            get { return getread(F_MODE_ORDER, "er"); }
            set { getsave(F_MODE_ORDER, "er").SimpleSet(value); }
        }

        /// <summary>
        /// На сколько раз повторить английский
        /// </summary>
        public Int32 MODE_REPEAT
        {
            // Numeric settings pass their value as text, here "1", and getread's result is
            // converted to Int32 on return.
            get { return getread(F_MODE_REPEAT, "1"); }
            set { getsave(F_MODE_REPEAT, "1").SimpleSet(value); }
        }

        /// <summary>
        /// Насколько миллисекунд приостановиться между английским и русским
        /// </summary>
        public Int32 MODE_PAUSE
        {
            get { return getread(F_MODE_PAUSE, "10"); }
            set { getsave(F_MODE_PAUSE, "10").SimpleSet(value); }
        }

        /// <summary>
        /// Насколько миллисекунд приостановиться запуском следующей фразы до скрытия предыдущей
        /// </summary>
        public Int32 MODE_PAUSE_BEFORE_HIDE
        {
            get { return getread(F_MODE_PAUSE_BEFORE_HIDE, "1"); }
            set { getsave(F_MODE_PAUSE_BEFORE_HIDE, "1").SimpleSet(value); }
        }

        /// <summary>
        /// Воспроизводить звук до отображения фразы
        /// </summary>
        public bool MODE_PRE_SOUND
        {
            get { return getread(F_MODE_PRE_SOUND, "false"); }
            set { getsave(F_MODE_PRE_SOUND, "false").SimpleSet(value); }
        }

        /// <summary>
        /// Показывать окошко
        /// </summary>
        public bool MODE_POPUP
        {
            get { return getread(F_MODE_POPUP, "true"); }
            set { getsave(F_MODE_POPUP, "true").SimpleSet(value); }
        }

        /// <summary>
        /// The popup position is kept as two independent settings. Setting X alone leaves Y as it
        /// was, and both use "0".
        /// </summary>
        public Int32 MODE_POPUP_X
        {
            get { return getread(F_MODE_POPUP_X, "0"); }
            set { getsave(F_MODE_POPUP_X, "0").SimpleSet(value); }
        }

        public Int32 MODE_POPUP_Y
        {
            get { return getread(F_MODE_POPUP_Y, "0"); }
            set { getsave(F_MODE_POPUP_Y, "0").SimpleSet(value); }
        }

        /// <summary>
        /// Text width and video width are separate settings, both with "200".
        /// </summary>
        public Int32 MODE_WIDTH_TEXT
        {
            get { return getread(F_MODE_WIDTH_TEXT, "200"); }
            set { getsave(F_MODE_WIDTH_TEXT, "200").SimpleSet(value); }
        }

        public Int32 MODE_WIDTH_VIDEO
        {
            get { return getread(F_MODE_WIDTH_VIDEO, "200"); }
            set { getsave(F_MODE_WIDTH_VIDEO, "200").SimpleSet(value); }
        }
        /// <summary>
        /// Показывать видеоряд
        /// </summary>
        public bool MODE_VIDEO
        {
            get { return getread(F_MODE_VIDEO, "true"); }
            set { getsave(F_MODE_VIDEO, "true").SimpleSet(value); }
        }

        /// <summary>
        /// Режим проигрывания запущен
        /// </summary>
        public bool MODE_RUNNING
        {
            // On the first read, getread's BaseVar is stored in _MODE_RUNNING, and later reads
            // return it without calling getread. The setter writes first and then nulls the field,
            // so the next read fetches the new value. A change that does not go through this
            // setter is not seen while the field is non-null.
            get { _MODE_RUNNING = _MODE_RUNNING ?? getread(F_MODE_RUNNING, "false"); return _MODE_RUNNING; }
            set { getsave(F_MODE_RUNNING, "false").SimpleSet(value); _MODE_RUNNING = null; }
        }

        /// <summary>
        /// Если курс завершился, то остановиться
        /// </summary>
        public bool MODE_OVER_STOP
        {
            // Cached like MODE_RUNNING; the setter clears the cache too.
            get { _MODE_OVER_STOP = _MODE_OVER_STOP ?? getread(F_MODE_OVER_STOP, "true"); return _MODE_OVER_STOP; }
            set { getsave(F_MODE_OVER_STOP, "true").SimpleSet(value); _MODE_OVER_STOP = null; }
        }

        /// <summary>
        /// Согласен с условиями использования программы
        /// </summary>
        public bool MODE_AGREE
        {
            get { return getread(F_MODE_AGREE, "false"); }
            set { getsave(F_MODE_AGREE, "false").SimpleSet(value); }
        }

        /// <summary>
        /// Кнопки управления
        /// </summary>
        public bool MODE_BUTTONS
        {
            get { return getread(F_MODE_BUTTONS, "true"); }
            set { getsave(F_MODE_BUTTONS, "true").SimpleSet(value); }
        }

        /// <summary>
        /// Показывать текст
        /// </summary>
        public bool MODE_TEXT_ABC
        {
            get { return getread(F_MODE_TEXT_ABC, "false"); }
            set { getsave(F_MODE_TEXT_ABC, "false").SimpleSet(value); }
        }

        /// <summary>
        /// Показывать текст
        /// </summary>
        public bool MODE_TEXT_ENG
        {
            get { return getread(F_MODE_TEXT_ENG, "true"); }
            set { getsave(F_MODE_TEXT_ENG, "true").SimpleSet(value); }
        }

        /// <summary>
        /// Показывать текст
        /// </summary>
        public bool MODE_TEXT_RUS
        {
            get { return getread(F_MODE_TEXT_RUS, "true"); }
            set { getsave(F_MODE_TEXT_RUS, "true").SimpleSet(value); }
        }
  
        /// <summary>
        /// Режим смены. er re e
        /// </summary>
        public static List<ItemMode> CycleMode_list = new List<ItemMode>()
        {
            new ItemMode("er", "Английский-Русский"),
            new ItemMode("re", "Русский-Английский"),
            new ItemMode("e", "Английский"),
        };

        /// <summary>
        /// These are the mode names for TEXT_SHOW. TEXT_SHOW_ALL is the text value its getter and
        /// setter pass.
        /// </summary>
        public static readonly String TEXT_SHOW_ALL = "All";
        public static readonly String TEXT_SHOW_LEARN_WORDS = "LearnWords";
        public static readonly String TEXT_SHOW_CHECKED = "Checked";
        public static readonly String TEXT_SHOW_SEL_WORDS = "SelWords";

        /// <summary>
        /// Builds the path "&lt;CommonAppDataPath&gt;\studies" and creates the folder when it is
        /// absent. It runs on every DIR get and set, because it is evaluated as an argument before
        /// getread or getsave is called. So reading DIR can create this folder even when another
        /// directory is stored.
        /// </summary>
        private static String defStudiesDir()
        {
            String dir = Application.CommonAppDataPath + "\\studies";
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Директория к файлам курсов
        /// </summary>
        public String DIR
        {
            get { return getread(F_DIR, defStudiesDir()); }
            set { getsave(F_DIR,defStudiesDir()).SimpleSet(value); }
        }

        /// <summary>
        /// Последний открытый курс
        /// Поле с пустым значением отсутствует в таблице
        /// </summary>
        public String STUDY
        {
            get { return getread(F_STUDY, ""); }
            set { getsave(F_STUDY,"").SimpleSet(value); }
        }

        /// <summary>
        /// Режим, какие слова подсвечивать
        /// </summary>
        public String TEXT_SHOW
        {
            // Cached like MODE_RUNNING, with TEXT_SHOW_ALL as the text value.
            get { _TEXT_SHOW = _TEXT_SHOW ?? getread(F_TEXT_SHOW, TEXT_SHOW_ALL); return _TEXT_SHOW; }
            set { getsave(F_TEXT_SHOW, TEXT_SHOW_ALL).SimpleSet(value); _TEXT_SHOW = null; }
        }

        /// <summary>
        /// Выделять слова курса, которые не известны
        /// </summary>
        public bool HL_LEARN
        {
            get { _HL_LEARN = _HL_LEARN ?? getread(F_HL_LEARN, "false"); return _HL_LEARN; }
            set { getsave(F_HL_LEARN, "false").SimpleSet(value); _HL_LEARN = null; }
        }

        /// <summary>
        /// Выделять слова курса, которых нет в моем словаре
        /// </summary>
        public bool HL_ABSENT
        {
            get { _HL_ABSENT = _HL_ABSENT ?? getread(F_HL_ABSENT, "false"); return _HL_ABSENT; }
            set { getsave(F_HL_ABSENT, "false").SimpleSet(value); _HL_ABSENT = null; }
        }

        /// <summary>
        /// Cached the same way as HL_LEARN, and so is PHRASE_ABC_ALL below.
        /// </summary>
        public bool LEARN_NEUTRAL
        {
            get { _LEARN_NEUTRAL = _LEARN_NEUTRAL ?? getread(F_LEARN_NEUTRAL, "false"); return _LEARN_NEUTRAL; }
            set { getsave(F_LEARN_NEUTRAL, "false").SimpleSet(value); _LEARN_NEUTRAL = null; }
        }

        public bool PHRASE_ABC_ALL
        {
            get { _PHRASE_ABC_ALL = _PHRASE_ABC_ALL ?? getread(F_PHRASE_ABC_ALL, "false"); return _PHRASE_ABC_ALL; }
            set { getsave(F_PHRASE_ABC_ALL, "false").SimpleSet(value); _PHRASE_ABC_ALL = null; }
        }

        /// <summary>
        /// Логин для сайта
        /// </summary>
        public String LOGIN
        {
            get { return getread(F_LOGIN, ""); }
            set { getsave(F_LOGIN,"").SimpleSet(value); }
        }

        /// <summary>
        /// Пароль для сайта
        /// </summary>
        public String PASS
        {
            get { return getread(F_PASS, ""); }
            set { getsave(F_PASS, "").SimpleSet(value); }
        }

        public DateTime MY_ABC_UPDATE
        {
            get { return getread(F_MY_ABC_UPDATE, ""); }
            set { getsave(F_MY_ABC_UPDATE, "").SimpleSet(value); }
        }

        /// <summary>
        /// Per-instance caches for the seven cached properties. Null means not read yet; only the
        /// getters fill them, and each setter sets its field back to null.
        /// </summary>
        private BaseVar _MODE_RUNNING = null;
        private BaseVar _MODE_OVER_STOP = null;
        private BaseVar _TEXT_SHOW = null;
        private BaseVar _HL_LEARN = null;
        private BaseVar _HL_ABSENT = null;
        private BaseVar _LEARN_NEUTRAL = null;
        private BaseVar _PHRASE_ABC_ALL = null;

    }
}
