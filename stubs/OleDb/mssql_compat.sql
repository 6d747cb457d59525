-- Part of the System.Data.OleDb stand-in (stubs/OleDb): the SQL Server functions, operators and system objects
-- that the program's T-SQL uses and that PostgreSQL can hold as they are written (the rest the translator in
-- src/TSqlTranslator.cs rewrites). Run once in the program's database, as a superuser (the last statement
-- lets integers be stored into boolean (bit) columns, as SQL Server does). Safe to run again.

SET client_min_messages = warning;
SET search_path = public;
CREATE EXTENSION IF NOT EXISTS citext;

-- GETDATE(): the current local time (datetime keeps milliseconds)
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql VOLATILE AS
$$ SELECT clock_timestamp()::timestamp(3) $$;

-- ISNULL(a, b)
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, $2) $$;
CREATE OR REPLACE FUNCTION isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, $2) $$;
CREATE OR REPLACE FUNCTION isnull(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, $2::text) $$;
CREATE OR REPLACE FUNCTION isnull(integer, text) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, CASE WHEN trim($2) = '' THEN 0 ELSE $2::integer END) $$;
CREATE OR REPLACE FUNCTION isnull(integer, boolean) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, $2::integer) $$;
CREATE OR REPLACE FUNCTION isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS
$$ SELECT coalesce($1, $2 <> 0) $$;

-- LEN(s): length without trailing blanks
CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT length(rtrim($1, ' ')) $$;
CREATE OR REPLACE FUNCTION len(numeric) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT length($1::text) $$;

-- SPACE(n), STR(x[, length[, decimals]])
CREATE OR REPLACE FUNCTION space(integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT repeat(' ', $1) $$;
CREATE OR REPLACE FUNCTION str(numeric, integer DEFAULT 10, integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN length(round($1, $3)::text) > $2 THEN repeat('*', $2) ELSE lpad(round($1, $3)::text, $2) END $$;

CREATE OR REPLACE FUNCTION str(text, integer DEFAULT 10, integer DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT str($1::numeric, $2, $3) $$;

CREATE OR REPLACE FUNCTION replace(text, text, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT replace($1, $2, $3::text) $$;

CREATE OR REPLACE FUNCTION round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT round($1::numeric, $2)::double precision $$;

-- YEAR/MONTH/DAY
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT extract(year FROM $1)::integer $$;
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT extract(month FROM $1)::integer $$;
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT extract(day FROM $1)::integer $$;

-- DATEPART / DATEADD / DATEDIFF / DATENAME (the translator quotes the part name: datepart('year', x));
-- weekday counts from Sunday = 1 (SET DATEFIRST 7), week from the week of 1 January.
CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE $1
    WHEN 'year' THEN extract(year FROM $2)::integer
    WHEN 'quarter' THEN extract(quarter FROM $2)::integer
    WHEN 'month' THEN extract(month FROM $2)::integer
    WHEN 'dayofyear' THEN extract(doy FROM $2)::integer
    WHEN 'day' THEN extract(day FROM $2)::integer
    WHEN 'week' THEN ((extract(doy FROM $2)::integer + extract(dow FROM date_trunc('year', $2))::integer - 1) / 7) + 1
    WHEN 'weekday' THEN extract(dow FROM $2)::integer + 1
    WHEN 'hour' THEN extract(hour FROM $2)::integer
    WHEN 'minute' THEN extract(minute FROM $2)::integer
    WHEN 'second' THEN floor(extract(second FROM $2))::integer
    WHEN 'millisecond' THEN (extract(milliseconds FROM $2)::integer % 1000)
   END $$;
CREATE OR REPLACE FUNCTION datepart(text, text) RETURNS integer LANGUAGE sql STABLE STRICT AS
$$ SELECT datepart($1, $2::timestamp) $$;

CREATE OR REPLACE FUNCTION dateadd(text, integer, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT $3 + CASE $1
    WHEN 'year' THEN make_interval(years => $2)
    WHEN 'quarter' THEN make_interval(months => 3 * $2)
    WHEN 'month' THEN make_interval(months => $2)
    WHEN 'week' THEN make_interval(weeks => $2)
    WHEN 'hour' THEN make_interval(hours => $2)
    WHEN 'minute' THEN make_interval(mins => $2)
    WHEN 'second' THEN make_interval(secs => $2)
    WHEN 'millisecond' THEN make_interval(secs => $2 / 1000.0)
    ELSE make_interval(days => $2)
   END $$;

-- DATEDIFF counts the boundaries crossed between the two times, as SQL Server does
CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE $1
    WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::integer
    WHEN 'quarter' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 4 + extract(quarter FROM $3) - extract(quarter FROM $2))::integer
    WHEN 'month' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2))::integer
    WHEN 'week' THEN ((($3::date - extract(dow FROM $3)::integer) - ($2::date - extract(dow FROM $2)::integer)) / 7)
    WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::integer
    WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::integer
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2))::integer
    WHEN 'millisecond' THEN (extract(epoch FROM $3 - $2) * 1000)::integer
    ELSE ($3::date - $2::date)
   END $$;

CREATE OR REPLACE FUNCTION datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE $1 WHEN 'month' THEN trim(to_char($2, 'FMMonth')) WHEN 'weekday' THEN trim(to_char($2, 'FMDay'))
    ELSE datepart($1, $2)::text END $$;

-- CONVERT(varchar, x, style) / CAST(x AS varchar): the translator calls ms_str(x, style) (0 = no style)
CREATE OR REPLACE FUNCTION ms_str(timestamp, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE $2
    WHEN 1 THEN to_char($1, 'MM/DD/YY')        WHEN 101 THEN to_char($1, 'MM/DD/YYYY')
    WHEN 2 THEN to_char($1, 'YY.MM.DD')        WHEN 102 THEN to_char($1, 'YYYY.MM.DD')
    WHEN 3 THEN to_char($1, 'DD/MM/YY')        WHEN 103 THEN to_char($1, 'DD/MM/YYYY')
    WHEN 4 THEN to_char($1, 'DD.MM.YY')        WHEN 104 THEN to_char($1, 'DD.MM.YYYY')
    WHEN 5 THEN to_char($1, 'DD-MM-YY')        WHEN 105 THEN to_char($1, 'DD-MM-YYYY')
    WHEN 10 THEN to_char($1, 'MM-DD-YY')       WHEN 110 THEN to_char($1, 'MM-DD-YYYY')
    WHEN 11 THEN to_char($1, 'YY/MM/DD')       WHEN 111 THEN to_char($1, 'YYYY/MM/DD')
    WHEN 12 THEN to_char($1, 'YYMMDD')         WHEN 112 THEN to_char($1, 'YYYYMMDD')
    WHEN 8 THEN to_char($1, 'HH24:MI:SS')      WHEN 108 THEN to_char($1, 'HH24:MI:SS')
    WHEN 14 THEN to_char($1, 'HH24:MI:SS:MS')  WHEN 114 THEN to_char($1, 'HH24:MI:SS:MS')
    WHEN 20 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS')    WHEN 120 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS')
    WHEN 21 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS') WHEN 121 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
    WHEN 23 THEN to_char($1, 'YYYY-MM-DD')
    WHEN 126 THEN to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS') || CASE WHEN extract(milliseconds FROM $1)::integer % 1000 = 0 THEN '' ELSE to_char($1, '.MS') END
    WHEN 127 THEN to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS') || CASE WHEN extract(milliseconds FROM $1)::integer % 1000 = 0 THEN '' ELSE to_char($1, '.MS') END
    WHEN 9 THEN to_char($1, 'Mon ') || lpad(extract(day FROM $1)::text, 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MI:SS:MSAM')
    WHEN 109 THEN to_char($1, 'Mon ') || lpad(extract(day FROM $1)::text, 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MI:SS:MSAM')
    ELSE to_char($1, 'Mon ') || lpad(extract(day FROM $1)::text, 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MIAM')
   END $$;
CREATE OR REPLACE FUNCTION ms_str(date, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN $2 IN (0, 100) THEN to_char($1, 'YYYY-MM-DD') ELSE ms_str($1::timestamp, $2) END $$;
CREATE OR REPLACE FUNCTION ms_str(time, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN $2 IN (8, 108, 20, 120) THEN to_char($1, 'HH24:MI:SS') WHEN $2 IN (14, 114) THEN to_char($1, 'HH24:MI:SS:MS')
    ELSE to_char($1, 'HH24:MI:SS.US') END $$;
-- a date the client wrote as text (month/day/year here) given a date style reads as that date, as SQL Server reads
-- the client's own date text
CREATE OR REPLACE FUNCTION ms_str(text, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN $2 IN (20, 120, 21, 121, 23, 126, 127) AND $1 ~ '^\d{1,2}/\d{1,2}/\d{4}' THEN ms_str($1::timestamp, $2) ELSE $1 END $$;
CREATE OR REPLACE FUNCTION ms_str(integer, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text $$;
CREATE OR REPLACE FUNCTION ms_str(bigint, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text $$;
CREATE OR REPLACE FUNCTION ms_str(numeric, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text $$;
CREATE OR REPLACE FUNCTION ms_str(double precision, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text $$;
CREATE OR REPLACE FUNCTION ms_str(boolean, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN $1 THEN '1' ELSE '0' END $$;
CREATE OR REPLACE FUNCTION ms_str(uuid, integer) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT upper($1::text) $$;

-- string + string concatenates; datetime +/- n adds days
CREATE OR REPLACE FUNCTION ms_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1 || $2 $$;
CREATE OR REPLACE FUNCTION ms_add_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1 + make_interval(days => $2) $$;
CREATE OR REPLACE FUNCTION ms_sub_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1 - make_interval(days => $2) $$;

-- bit columns (boolean) compared with 0/1
CREATE OR REPLACE FUNCTION ms_bool_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1 = ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION ms_bool_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1 <> ($2 <> 0) $$;
CREATE OR REPLACE FUNCTION ms_int_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $2 = ($1 <> 0) $$;
CREATE OR REPLACE FUNCTION ms_int_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $2 <> ($1 <> 0) $$;

-- a character column compared with a number: SQL Server converts the text to the number
CREATE OR REPLACE FUNCTION ms_txt_cmp(text, integer) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN n < $2 THEN -1 WHEN n > $2 THEN 1 WHEN n = $2 THEN 0 END
     FROM (SELECT CASE WHEN btrim($1) ~ '^[+-]?[0-9]+(\.[0-9]+)?$' THEN btrim($1)::numeric WHEN btrim($1) = '' THEN 0 END AS n) t $$;
CREATE OR REPLACE FUNCTION ms_txt_eq(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) = 0 $$;
CREATE OR REPLACE FUNCTION ms_txt_ne(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) <> 0 $$;
CREATE OR REPLACE FUNCTION ms_txt_lt(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) < 0 $$;
CREATE OR REPLACE FUNCTION ms_txt_gt(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) > 0 $$;
CREATE OR REPLACE FUNCTION ms_txt_le(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) <= 0 $$;
CREATE OR REPLACE FUNCTION ms_txt_ge(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($1, $2) >= 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_eq(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) = 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_ne(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) <> 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_lt(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) > 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_gt(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) < 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_le(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) >= 0 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_ge(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_cmp($2, $1) <= 0 $$;
-- a number matched with LIKE (the translator writes ILIKE) is matched as its text
CREATE OR REPLACE FUNCTION ms_int_ilike(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text ILIKE $2 $$;
CREATE OR REPLACE FUNCTION ms_int_nilike(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT $1::text NOT ILIKE $2 $$;
-- a character column added to a number: SQL Server adds the text's number ('0900' + 2400 * 1 is 3300)
CREATE OR REPLACE FUNCTION ms_txt_add(text, integer) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT CASE WHEN btrim($1) ~ '^[+-]?[0-9]+$' THEN btrim($1)::integer WHEN btrim($1) = '' THEN 0 END + $2 $$;
CREATE OR REPLACE FUNCTION ms_int_txt_add(integer, text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT ms_txt_add($2, $1) $$;
-- the operators, created where missing (views and functions of the schema may depend on them)
DO $$
DECLARE op record;
BEGIN
  FOR op IN SELECT * FROM (VALUES
      ('+', 'text', 'text', 'ms_concat', NULL), ('+', 'timestamp', 'integer', 'ms_add_days', NULL),
      ('-', 'timestamp', 'integer', 'ms_sub_days', NULL),
      ('+', 'text', 'integer', 'ms_txt_add', NULL), ('+', 'integer', 'text', 'ms_int_txt_add', NULL),
      ('=', 'boolean', 'integer', 'ms_bool_eq', '<>'), ('<>', 'boolean', 'integer', 'ms_bool_ne', '='),
      ('=', 'integer', 'boolean', 'ms_int_eq', '<>'), ('<>', 'integer', 'boolean', 'ms_int_ne', '='),
      ('=', 'text', 'integer', 'ms_txt_eq', NULL), ('<>', 'text', 'integer', 'ms_txt_ne', NULL),
      ('<', 'text', 'integer', 'ms_txt_lt', NULL), ('>', 'text', 'integer', 'ms_txt_gt', NULL),
      ('<=', 'text', 'integer', 'ms_txt_le', NULL), ('>=', 'text', 'integer', 'ms_txt_ge', NULL),
      ('=', 'integer', 'text', 'ms_int_txt_eq', NULL), ('<>', 'integer', 'text', 'ms_int_txt_ne', NULL),
      ('<', 'integer', 'text', 'ms_int_txt_lt', NULL), ('>', 'integer', 'text', 'ms_int_txt_gt', NULL),
      ('<=', 'integer', 'text', 'ms_int_txt_le', NULL), ('>=', 'integer', 'text', 'ms_int_txt_ge', NULL),
      ('~~*', 'integer', 'text', 'ms_int_ilike', '!~~*'), ('!~~*', 'integer', 'text', 'ms_int_nilike', '~~*'))
      AS v(sym, l, r, fn, neg) LOOP
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = op.sym AND oprleft = op.l::regtype AND oprright = op.r::regtype AND oprcode <> 0) THEN
      EXECUTE format('CREATE OPERATOR %s (LEFTARG = %s, RIGHTARG = %s, FUNCTION = %s%s)', op.sym, op.l, op.r, op.fn,
                     CASE WHEN op.neg IS NULL THEN '' ELSE ', NEGATOR = ' || op.neg END);
    END IF;
  END LOOP;
END $$;

-- a value in a UNION column that another branch gives as a number (the translator's second try): SQL Server's number
CREATE OR REPLACE FUNCTION ms_unionnum(text) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN btrim($1) ~ '^[+-]?[0-9]+$' THEN btrim($1)::integer WHEN btrim($1) = '' THEN 0 END $$;
CREATE OR REPLACE FUNCTION ms_unionnum(integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION ms_unionnum(bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION ms_unionnum(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION ms_unionnum(double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION ms_unionnum(boolean) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT $1::integer $$;
-- a text value in a UNION column that another branch gives as binary: SQL Server's binary ('' into an empty one)
CREATE OR REPLACE FUNCTION ms_unionbin(text) RETURNS bytea LANGUAGE sql IMMUTABLE AS $$ SELECT convert_to($1, 'UTF8') $$;

-- SERVERPROPERTY('...') as the backup screen reads it
CREATE OR REPLACE FUNCTION serverproperty(text) RETURNS text LANGUAGE sql STABLE STRICT AS
$$ SELECT CASE upper($1)
    WHEN 'SERVERNAME' THEN coalesce(host(inet_server_addr()), 'localhost')
    WHEN 'MACHINENAME' THEN coalesce(host(inet_server_addr()), 'localhost')
    WHEN 'INSTANCENAME' THEN NULL
    WHEN 'EDITION' THEN 'PostgreSQL ' || current_setting('server_version')
    WHEN 'PRODUCTVERSION' THEN current_setting('server_version')
    WHEN 'PRODUCTLEVEL' THEN 'RTM'
   END $$;

-- sp_helpdb [name]: one row per database, db_size as 'n.nn MB'
CREATE OR REPLACE FUNCTION sp_helpdb(text DEFAULT NULL)
RETURNS TABLE (name text, db_size text, owner text, dbid integer, created text, status text, compatibility_level integer)
LANGUAGE sql STABLE AS
$$ SELECT d.datname::text,
          to_char(pg_database_size(d.datname) / 1048576.0, 'FM9999999990.00') || ' MB',
          pg_get_userbyid(d.datdba)::text, d.oid::integer, NULL::text,
          'Status=ONLINE, Collation=' || d.datcollate, 90
     FROM pg_database d
    WHERE NOT d.datistemplate AND ($1 IS NULL OR d.datname = $1)
    ORDER BY d.datname $$;

-- SYSOBJECTS: the tables, views and functions of the database
CREATE OR REPLACE VIEW sysobjects AS
SELECT c.relname::text AS name, c.oid::integer AS id, CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::text AS xtype
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE c.relkind IN ('r', 'v', 'p') AND n.nspname NOT IN ('pg_catalog', 'information_schema')
UNION ALL
SELECT p.proname::text, p.oid::integer, 'P'
  FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
 WHERE n.nspname NOT IN ('pg_catalog', 'information_schema');
GRANT SELECT ON sysobjects TO PUBLIC;

-- INSERT/UPDATE of 0/1 into a bit (boolean) column, and of a bit into a number column
UPDATE pg_cast SET castcontext = 'a' WHERE (castsource, casttarget) IN (('integer'::regtype, 'boolean'::regtype), ('boolean'::regtype, 'integer'::regtype));
