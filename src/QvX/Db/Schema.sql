-- The tables of a DrasaZa X database. The program runs this on every database it opens, so a new
-- file gets them and an existing one keeps its rows. Statements end with a semicolon.

-- Categories: the tables of the database, in a tree (idcat is the parent, 0 for none).
CREATE TABLE IF NOT EXISTS categories (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT DEFAULT '',
    idcat INTEGER NOT NULL DEFAULT 0
);

-- Marks: waypoints, tracks, routes, maps, drawings, photos and projects, each at one position.
-- type is QvX.Db.EnumsConsts.eDatatypes (0 map, 1 project, 2 drawing, 3 waypoint, 4 track,
-- 5 route, 6 photo). A deleted mark stays with deleted = 1 until the database is cleaned.
CREATE TABLE IF NOT EXISTS marks (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    type INTEGER NOT NULL DEFAULT 3,
    name TEXT DEFAULT '',
    info TEXT DEFAULT '',
    lat REAL NOT NULL DEFAULT 0,
    lon REAL NOT NULL DEFAULT 0,
    idcat INTEGER NOT NULL DEFAULT 0,
    deleted INTEGER NOT NULL DEFAULT 0,
    datetime TEXT,
    source TEXT DEFAULT ''
);

-- Addresses: the map cursor looks up the nearest one (name is the address text).
CREATE TABLE IF NOT EXISTS addresses (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT DEFAULT '',
    lat REAL NOT NULL DEFAULT 0,
    lon REAL NOT NULL DEFAULT 0
);
