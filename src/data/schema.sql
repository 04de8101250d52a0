-- Schema of english.player.db3, the starter database that Const.PathSqlite copies on the first start.
-- Library tables: settings (Lib.model.Settings), log (Lib.model.UserDb.LogClear).
CREATE TABLE settings (
    key   text PRIMARY KEY NOT NULL,
    value text
);
CREATE TABLE log (
    id   integer PRIMARY KEY AUTOINCREMENT,
    dt   datetime NOT NULL,
    text text
);
-- Program tables: TStudyProps, TMyAbc, TQuickAbc.
CREATE TABLE study_props (
    id     integer PRIMARY KEY AUTOINCREMENT,
    issn   text,
    chosen text,
    slow   text,
    cnt    integer NOT NULL DEFAULT 0
);
CREATE TABLE w_my_abc (
    fword     text PRIMARY KEY NOT NULL,
    status    text NOT NULL,
    dt_create datetime NOT NULL,
    dt_change datetime,
    dt_known  datetime
);
CREATE TABLE quick_abc (
    fword text PRIMARY KEY NOT NULL
);
