-- Stands in for SQL Server: the functions, operators and catalog views that the T-SQL of the program expects,
-- created once in the PostgreSQL database (schema compat) when the server starts. Each SQL Server database is a
-- schema; the original names and SQL Server types of tables and columns are kept as comments on them
-- ('Nome|varchar(50)|DF_name' on a column, the original name on a table, constraint or index).
SELECT pg_advisory_xact_lock(1433);
CREATE EXTENSION IF NOT EXISTS citext WITH SCHEMA public;
CREATE SCHEMA IF NOT EXISTS compat;
CREATE TABLE IF NOT EXISTS compat.bancos (
    database_id int PRIMARY KEY,
    nome public.citext NOT NULL UNIQUE,
    criado timestamp NOT NULL DEFAULT localtimestamp);
INSERT INTO compat.bancos (database_id, nome) VALUES (1, 'master'), (2, 'tempdb'), (3, 'model'), (4, 'msdb') ON CONFLICT DO NOTHING;
CREATE SCHEMA IF NOT EXISTS master;
CREATE SCHEMA IF NOT EXISTS tempdb;
CREATE SCHEMA IF NOT EXISTS model;
CREATE SCHEMA IF NOT EXISTS msdb;

-- Text: + concatenates, LEN, CHARINDEX, REPLICATE, SPACE, STUFF, conversions with SQL Server's rules.
CREATE OR REPLACE FUNCTION compat.concatenar(text, text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT ($1 || $2)::public.citext';
CREATE OR REPLACE FUNCTION compat.concatenar(public.citext, public.citext) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT ($1::text || $2::text)::public.citext';
DO $$ BEGIN
    CREATE OPERATOR compat.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = compat.concatenar);
    CREATE OPERATOR compat.+ (LEFTARG = public.citext, RIGHTARG = public.citext, FUNCTION = compat.concatenar);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE FUNCTION compat.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION compat.datalength(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION compat.datalength(bytea) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION compat.charindex(public.citext, public.citext, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS
    'SELECT CASE WHEN $1 IS NULL OR $2 IS NULL THEN NULL WHEN coalesce($3, 1) <= 1 THEN strpos($2, $1)
            ELSE coalesce(nullif(strpos(substr($2, $3)::public.citext, $1), 0) + $3 - 1, 0) END';
CREATE OR REPLACE FUNCTION compat.replicate(text, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)::public.citext';
CREATE OR REPLACE FUNCTION compat.space(int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)::public.citext';
CREATE OR REPLACE FUNCTION compat.stuff(text, int, int, text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS
    'SELECT CASE WHEN $2 < 1 OR $2 > length($1) + 1 THEN NULL ELSE (overlay($1 placing coalesce($4, '''') from $2 for $3))::public.citext END';
CREATE OR REPLACE FUNCTION compat.isnumeric(text) RETURNS int LANGUAGE sql IMMUTABLE AS
    'SELECT CASE WHEN $1 ~ ''^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$'' THEN 1 ELSE 0 END';

-- CAST/CONVERT to the integer types truncate as SQL Server does; to text, with a length and SQL Server's formats.
CREATE OR REPLACE FUNCTION compat.sql_int(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::int';
CREATE OR REPLACE FUNCTION compat.sql_int(numeric) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::int';
CREATE OR REPLACE FUNCTION compat.sql_int(double precision) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::int';
CREATE OR REPLACE FUNCTION compat.sql_int(integer) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION compat.sql_int(bigint) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT $1::int';
CREATE OR REPLACE FUNCTION compat.sql_bigint(text) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::bigint';
CREATE OR REPLACE FUNCTION compat.sql_bigint(numeric) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::bigint';
CREATE OR REPLACE FUNCTION compat.sql_bigint(double precision) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::bigint';
CREATE OR REPLACE FUNCTION compat.sql_bigint(integer) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT $1::bigint';
CREATE OR REPLACE FUNCTION compat.sql_bigint(bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION compat.sql_smallint(text) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::smallint';
CREATE OR REPLACE FUNCTION compat.sql_smallint(numeric) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::smallint';
CREATE OR REPLACE FUNCTION compat.sql_smallint(double precision) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)::smallint';
CREATE OR REPLACE FUNCTION compat.sql_smallint(integer) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT $1::smallint';
CREATE OR REPLACE FUNCTION compat.sql_smallint(bigint) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT $1::smallint';
CREATE OR REPLACE FUNCTION compat.sql_bit(text) RETURNS smallint LANGUAGE sql IMMUTABLE AS
    'SELECT CASE WHEN $1 IS NULL THEN NULL WHEN lower(trim($1)) = ''true'' THEN 1 WHEN lower(trim($1)) = ''false'' THEN 0
            WHEN trim($1)::numeric <> 0 THEN 1 ELSE 0 END::smallint';
CREATE OR REPLACE FUNCTION compat.sql_bit(numeric) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 <> 0 THEN 1 WHEN $1 = 0 THEN 0 END::smallint';
CREATE OR REPLACE FUNCTION compat.sql_bit(boolean) RETURNS smallint LANGUAGE sql IMMUTABLE AS 'SELECT $1::int::smallint';
CREATE OR REPLACE FUNCTION compat.sql_uuid(text) RETURNS uuid LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::uuid';
CREATE OR REPLACE FUNCTION compat.sql_uuid(uuid) RETURNS uuid LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION compat.sql_uuid(bytea) RETURNS uuid LANGUAGE sql IMMUTABLE AS
    'SELECT CASE WHEN length($1) >= 16 THEN encode(substring($1 from 1 for 16), ''hex'')::uuid END';
CREATE OR REPLACE FUNCTION compat.sql_varchar(text, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT (CASE WHEN $2 IS NULL THEN $1 ELSE left($1, $2) END)::public.citext';
CREATE OR REPLACE FUNCTION compat.sql_varchar(numeric, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar($1::text, $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(double precision, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar($1::text, $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(integer, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar($1::text, $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(bigint, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar($1::text, $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(uuid, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar(upper($1::text), $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(bytea, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar(convert_from($1, ''UTF8''), $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(date, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar(to_char($1, ''YYYY-MM-DD''), $2)';
CREATE OR REPLACE FUNCTION compat.sql_varchar(time, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar($1::text, $2)';
-- CONVERT(varchar, datetime, style): the styles SQL Server documents for dates.
CREATE OR REPLACE FUNCTION compat.sql_convert(timestamp, int) RETURNS text LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE coalesce($2, 0)
        WHEN 0 THEN to_char($1, 'Mon ') || lpad(extract(day from $1)::int::text, 2, ' ') || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12:MI'), 5, ' ') || to_char($1, 'AM')
        WHEN 100 THEN to_char($1, 'Mon ') || lpad(extract(day from $1)::int::text, 2, ' ') || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12:MI'), 5, ' ') || to_char($1, 'AM')
        WHEN 1 THEN to_char($1, 'MM/DD/YY') WHEN 101 THEN to_char($1, 'MM/DD/YYYY')
        WHEN 2 THEN to_char($1, 'YY.MM.DD') WHEN 102 THEN to_char($1, 'YYYY.MM.DD')
        WHEN 3 THEN to_char($1, 'DD/MM/YY') WHEN 103 THEN to_char($1, 'DD/MM/YYYY')
        WHEN 4 THEN to_char($1, 'DD.MM.YY') WHEN 104 THEN to_char($1, 'DD.MM.YYYY')
        WHEN 5 THEN to_char($1, 'DD-MM-YY') WHEN 105 THEN to_char($1, 'DD-MM-YYYY')
        WHEN 6 THEN to_char($1, 'DD Mon YY') WHEN 106 THEN to_char($1, 'DD Mon YYYY')
        WHEN 7 THEN to_char($1, 'Mon DD, YY') WHEN 107 THEN to_char($1, 'Mon DD, YYYY')
        WHEN 8 THEN to_char($1, 'HH24:MI:SS') WHEN 108 THEN to_char($1, 'HH24:MI:SS') WHEN 24 THEN to_char($1, 'HH24:MI:SS')
        WHEN 10 THEN to_char($1, 'MM-DD-YY') WHEN 110 THEN to_char($1, 'MM-DD-YYYY')
        WHEN 11 THEN to_char($1, 'YY/MM/DD') WHEN 111 THEN to_char($1, 'YYYY/MM/DD')
        WHEN 12 THEN to_char($1, 'YYMMDD') WHEN 112 THEN to_char($1, 'YYYYMMDD')
        WHEN 14 THEN to_char($1, 'HH24:MI:SS:MS') WHEN 114 THEN to_char($1, 'HH24:MI:SS:MS')
        WHEN 20 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS') WHEN 120 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS')
        WHEN 21 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS') WHEN 121 THEN to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
        WHEN 23 THEN to_char($1, 'YYYY-MM-DD')
        WHEN 126 THEN to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS.MS') WHEN 127 THEN to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
        ELSE to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS') END $f$;
CREATE OR REPLACE FUNCTION compat.sql_varchar(timestamp, int) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT compat.sql_varchar(compat.sql_convert($1, 0), $2)';
-- CONVERT(datetime, text, style): day first for the European styles, else as PostgreSQL reads it.
CREATE OR REPLACE FUNCTION compat.sql_datetime(text, int) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE WHEN $2 IN (3, 103, 4, 104, 5, 105) THEN to_timestamp($1, 'DD/MM/YYYY HH24:MI:SS')::timestamp
                WHEN $2 IN (6, 106) THEN to_timestamp($1, 'DD Mon YYYY HH24:MI:SS')::timestamp
                ELSE trim($1)::timestamp END $f$;

CREATE OR REPLACE FUNCTION compat.sem_acento(text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS
    'SELECT translate($1, ''ÁÀÂÃÄáàâãäÉÈÊËéèêëÍÌÎÏíìîïÓÒÔÕÖóòôõöÚÙÛÜúùûüÇçÑñ'', ''AAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUUuuuuCcNn'')::public.citext';

-- Dates: GETDATE, DATEADD, DATEDIFF, DATEPART, DATENAME, YEAR/MONTH/DAY, EOMONTH, datetime + number (days).
CREATE OR REPLACE FUNCTION compat.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT statement_timestamp()::timestamp(3)';
CREATE OR REPLACE FUNCTION compat.getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT (statement_timestamp() AT TIME ZONE ''UTC'')::timestamp(3)';
CREATE OR REPLACE FUNCTION compat.dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE $1
        WHEN 'year' THEN $3 + make_interval(years => trunc($2)::int)
        WHEN 'quarter' THEN $3 + make_interval(months => 3 * trunc($2)::int)
        WHEN 'month' THEN $3 + make_interval(months => trunc($2)::int)
        WHEN 'week' THEN $3 + make_interval(weeks => trunc($2)::int)
        WHEN 'hour' THEN $3 + make_interval(hours => trunc($2)::int)
        WHEN 'minute' THEN $3 + make_interval(mins => trunc($2)::int)
        WHEN 'second' THEN $3 + make_interval(secs => trunc($2))
        WHEN 'millisecond' THEN $3 + make_interval(secs => trunc($2) / 1000)
        ELSE $3 + make_interval(days => trunc($2)::int) END $f$;
CREATE OR REPLACE FUNCTION compat.dateadd(text, numeric, date) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT compat.dateadd($1, $2, $3::timestamp)::date';
CREATE OR REPLACE FUNCTION compat.dateadd(text, numeric, text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT compat.dateadd($1, $2, $3::timestamp)';
CREATE OR REPLACE FUNCTION compat.datediff(text, timestamp, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE $1
        WHEN 'year' THEN extract(year from $3)::int - extract(year from $2)::int
        WHEN 'quarter' THEN (extract(year from $3)::int * 4 + extract(quarter from $3)::int) - (extract(year from $2)::int * 4 + extract(quarter from $2)::int)
        WHEN 'month' THEN (extract(year from $3)::int * 12 + extract(month from $3)::int) - (extract(year from $2)::int * 12 + extract(month from $2)::int)
        WHEN 'week' THEN ((($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7)
        WHEN 'hour' THEN (extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::int
        WHEN 'minute' THEN (extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::int
        WHEN 'second' THEN extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))::int
        WHEN 'millisecond' THEN (extract(epoch from date_trunc('milliseconds', $3) - date_trunc('milliseconds', $2)) * 1000)::int
        ELSE $3::date - $2::date END $f$;
CREATE OR REPLACE FUNCTION compat.datepart(text, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE $1
        WHEN 'weekday' THEN extract(dow from $2)::int + 1
        WHEN 'dayofyear' THEN extract(doy from $2)::int
        WHEN 'week' THEN ((extract(doy from $2)::int + extract(dow from date_trunc('year', $2))::int - 1) / 7) + 1
        WHEN 'millisecond' THEN (extract(milliseconds from $2)::int % 1000)
        WHEN 'second' THEN trunc(extract(second from $2))::int
        ELSE date_part($1, $2)::int END $f$;
CREATE OR REPLACE FUNCTION compat.datename(text, timestamp) RETURNS public.citext LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE $1 WHEN 'month' THEN to_char($2, 'FMMonth') WHEN 'weekday' THEN to_char($2, 'FMDay')
                   ELSE compat.datepart($1, $2)::text END::public.citext $f$;
CREATE OR REPLACE FUNCTION compat.year(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(year from $1)::int';
CREATE OR REPLACE FUNCTION compat.month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(month from $1)::int';
CREATE OR REPLACE FUNCTION compat.day(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT extract(day from $1)::int';
CREATE OR REPLACE FUNCTION compat.eomonth(timestamp, int DEFAULT 0) RETURNS date LANGUAGE sql IMMUTABLE AS
    'SELECT (date_trunc(''month'', $1) + make_interval(months => coalesce($2, 0) + 1) - interval ''1 day'')::date';
CREATE OR REPLACE FUNCTION compat.somar_dias(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE OR REPLACE FUNCTION compat.subtrair_dias(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - $2 * interval ''1 day''';
DO $$ BEGIN
    CREATE OPERATOR compat.+ (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = compat.somar_dias);
    CREATE OPERATOR compat.- (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = compat.subtrair_dias);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- T-SQL compares the catalog's bit flags with 0 and 1.
CREATE OR REPLACE FUNCTION compat.bit_igual(boolean, int) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION compat.bit_diferente(boolean, int) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
DO $$ BEGIN
    CREATE OPERATOR compat.= (LEFTARG = boolean, RIGHTARG = int, FUNCTION = compat.bit_igual);
    CREATE OPERATOR compat.<> (LEFTARG = boolean, RIGHTARG = int, FUNCTION = compat.bit_diferente);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;

-- T-SQL converts text to the number it is compared with, and a number or date to text for LIKE.
DO $$ DECLARE t text; o text; f text; BEGIN
    FOREACH t IN ARRAY ARRAY['integer', 'bigint', 'numeric'] LOOP
        FOREACH o IN ARRAY ARRAY['=', '<>', '<', '>', '<=', '>='] LOOP
            f := 'comparar_' || t || '_' || md5(o);
            EXECUTE format('CREATE OR REPLACE FUNCTION compat.%I(public.citext, %s) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L',
                f, t, 'SELECT $1::text::numeric ' || o || ' $2');
            BEGIN
                EXECUTE format('CREATE OPERATOR compat.%s (LEFTARG = public.citext, RIGHTARG = %s, FUNCTION = compat.%I)', o, t, f);
            EXCEPTION WHEN duplicate_function THEN NULL; END;
        END LOOP;
    END LOOP;
    FOREACH t IN ARRAY ARRAY['integer', 'bigint', 'numeric', 'timestamp'] LOOP
        EXECUTE format('CREATE OR REPLACE FUNCTION compat.%I(%s, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', 'like_' || t, t, 'SELECT $1::text ILIKE $2');
        EXECUTE format('CREATE OR REPLACE FUNCTION compat.%I(%s, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', 'not_like_' || t, t, 'SELECT $1::text NOT ILIKE $2');
        BEGIN
            EXECUTE format('CREATE OPERATOR compat.~~ (LEFTARG = %s, RIGHTARG = text, FUNCTION = compat.%I)', t, 'like_' || t);
            EXECUTE format('CREATE OPERATOR compat.!~~ (LEFTARG = %s, RIGHTARG = text, FUNCTION = compat.%I)', t, 'not_like_' || t);
        EXCEPTION WHEN duplicate_function THEN NULL; END;
    END LOOP;
END $$;
-- ISNULL takes the type of its first argument (text stays text); TRY_CAST/TRY_CONVERT/TRY_PARSE give NULL on failure.
CREATE OR REPLACE FUNCTION compat.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION compat.isnull(public.citext, text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2::public.citext)';
CREATE OR REPLACE FUNCTION compat.isnull(public.citext, numeric) RETURNS public.citext LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2::text::public.citext)';
CREATE OR REPLACE FUNCTION compat.isnull(timestamp, text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS
    'SELECT coalesce($1, CASE WHEN trim($2) = '''' THEN timestamp ''1900-01-01'' ELSE $2::timestamp END)';
CREATE OR REPLACE FUNCTION compat.isnull(integer, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, coalesce(nullif(trim($2), ''''), ''0'')::integer)';
CREATE OR REPLACE FUNCTION compat.isnull(bigint, text) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, coalesce(nullif(trim($2), ''''), ''0'')::bigint)';
CREATE OR REPLACE FUNCTION compat.isnull(numeric, text) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, coalesce(nullif(trim($2), ''''), ''0'')::numeric)';
CREATE OR REPLACE FUNCTION compat.tentar(valor text, modelo anyelement) RETURNS anyelement LANGUAGE plpgsql IMMUTABLE AS $f$
DECLARE resultado modelo%TYPE;
BEGIN
    EXECUTE format('SELECT %L::%s', trim(valor), pg_typeof(modelo)) INTO resultado;
    RETURN resultado;
EXCEPTION WHEN others THEN RETURN NULL;
END $f$;

-- FORMAT(value, .NET format), as far as the program uses it: N<d>, F<d>, C, date patterns.
CREATE OR REPLACE FUNCTION compat.sql_format(numeric, text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE WHEN $2 ~* '^[NF][0-9]*$' THEN
                    to_char($1, CASE WHEN upper(left($2, 1)) = 'N' THEN 'FM999,999,999,999,990' ELSE 'FM999999999999990' END
                        || CASE WHEN coalesce(nullif(substr($2, 2), ''), '2')::int > 0 THEN '.' || repeat('0', coalesce(nullif(substr($2, 2), ''), '2')::int) ELSE '' END)
                WHEN $2 ~* '^C[0-9]*$' THEN '$' || to_char($1, 'FM999,999,999,999,990.' || repeat('0', coalesce(nullif(substr($2, 2), ''), '2')::int))
                ELSE to_char($1, replace(replace($2, '#', '9'), ',', 'G')) END::public.citext $f$;
CREATE OR REPLACE FUNCTION compat.sql_format(timestamp, text) RETURNS public.citext LANGUAGE sql IMMUTABLE AS $f$
    SELECT to_char($1, replace(replace(replace(replace(replace(replace(replace(replace($2,
        'yyyy', 'YYYY'), 'yy', 'YY'), 'MM', 'MM'), 'dd', 'DD'), 'HH', 'HH24'), 'hh', 'HH12'), 'mm', 'MI'), 'ss', 'SS'))::public.citext $f$;

-- Random values and identities.
CREATE OR REPLACE FUNCTION compat.crypt_gen_random(int) RETURNS bytea LANGUAGE sql VOLATILE AS
    'SELECT decode(string_agg(lpad(to_hex(floor(random() * 256)::int), 2, ''0''), ''''), ''hex'') FROM generate_series(1, $1)';
CREATE OR REPLACE FUNCTION compat.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION compat.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS
    'BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END';

-- The catalog: original names and SQL Server types of the columns of a database (schema).
CREATE OR REPLACE FUNCTION compat.nome(comentario text, nome name) RETURNS text LANGUAGE sql IMMUTABLE AS
    'SELECT coalesce(nullif(split_part(coalesce($1, ''''), ''|'', 1), ''''), $2::text)';
CREATE OR REPLACE FUNCTION compat.esquema(banco text) RETURNS text LANGUAGE sql STABLE AS
    'SELECT coalesce(lower($1), current_schema())';
CREATE OR REPLACE FUNCTION compat.tipo(comentario text, tipo oid, modificador int) RETURNS text LANGUAGE sql STABLE AS $f$
    SELECT coalesce(nullif(split_part(coalesce($1, ''), '|', 2), ''), CASE
        WHEN $2 = 23 THEN 'int' WHEN $2 = 20 THEN 'bigint' WHEN $2 = 21 THEN 'smallint' WHEN $2 = 16 THEN 'bit'
        WHEN $2 = 1700 THEN CASE WHEN $3 < 0 THEN 'decimal(38,10)' ELSE 'decimal(' || (($3 - 4) >> 16) || ',' || (($3 - 4) & 65535) || ')' END
        WHEN $2 = 701 THEN 'float' WHEN $2 = 700 THEN 'real' WHEN $2 IN (1114) THEN 'datetime' WHEN $2 = 1184 THEN 'datetimeoffset'
        WHEN $2 = 1082 THEN 'date' WHEN $2 = 1083 THEN 'time' WHEN $2 = 2950 THEN 'uniqueidentifier' WHEN $2 = 17 THEN 'varbinary(max)'
        WHEN $2 = 1043 AND $3 > 0 THEN 'nvarchar(' || ($3 - 4) || ')'
        ELSE 'nvarchar(max)' END) $f$;
CREATE OR REPLACE FUNCTION compat.colunas(banco text) RETURNS TABLE (
    object_id int, tabela text, relkind "char", coluna text, column_id int, tipo text, base text, tamanho int, precisao int, escala int,
    nulo boolean, identidade boolean, padrao text, nome_padrao text, padrao_id int, pgtabela name, pgcoluna name)
LANGUAGE sql STABLE AS $f$
    SELECT c.oid::int, compat.nome(obj_description(c.oid, 'pg_class'), c.relname), c.relkind,
           compat.nome(col_description(c.oid, a.attnum), a.attname), a.attnum::int, t.tipo, t.base,
           CASE WHEN t.arg = 'max' THEN -1 WHEN t.arg ~ '^\d+$' AND t.base IN ('varchar', 'nvarchar', 'char', 'nchar', 'varbinary', 'binary') THEN t.arg::int
                WHEN t.base IN ('varchar', 'char', 'varbinary', 'binary') THEN 1 WHEN t.base IN ('nvarchar', 'nchar') THEN 1
                WHEN t.base IN ('text', 'image') THEN 2147483647 WHEN t.base = 'ntext' THEN 1073741823 END,
           CASE t.base WHEN 'tinyint' THEN 3 WHEN 'smallint' THEN 5 WHEN 'int' THEN 10 WHEN 'bigint' THEN 19 WHEN 'money' THEN 19 WHEN 'smallmoney' THEN 10
                WHEN 'float' THEN 53 WHEN 'real' THEN 24 WHEN 'bit' THEN 1
                WHEN 'decimal' THEN coalesce(nullif(split_part(t.arg, ',', 1), '')::int, 18) WHEN 'numeric' THEN coalesce(nullif(split_part(t.arg, ',', 1), '')::int, 18)
                WHEN 'datetime' THEN 23 WHEN 'smalldatetime' THEN 16 WHEN 'datetime2' THEN 27 WHEN 'date' THEN 10 WHEN 'time' THEN 16 ELSE 0 END,
           CASE WHEN t.base IN ('decimal', 'numeric') THEN coalesce(nullif(split_part(t.arg, ',', 2), '')::int, 0) WHEN t.base IN ('money', 'smallmoney') THEN 4
                WHEN t.base = 'datetime' THEN 3 WHEN t.base IN ('datetime2', 'time') THEN 7 ELSE 0 END,
           NOT a.attnotnull, a.attidentity <> '', pg_get_expr(d.adbin, d.adrelid),
           CASE WHEN d.oid IS NOT NULL THEN coalesce(nullif(split_part(col_description(c.oid, a.attnum), '|', 3), ''), 'DF__' || c.relname || '__' || a.attname) END,
           d.oid::int, c.relname, a.attname
    FROM pg_class c
    JOIN pg_namespace n ON n.oid = c.relnamespace
    JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 AND NOT a.attisdropped
    LEFT JOIN pg_attrdef d ON d.adrelid = c.oid AND d.adnum = a.attnum
    CROSS JOIN LATERAL (SELECT compat.tipo(col_description(c.oid, a.attnum), a.atttypid, a.atttypmod) AS tipo) t0
    CROSS JOIN LATERAL (SELECT t0.tipo, split_part(t0.tipo, '(', 1) AS base, rtrim(split_part(t0.tipo, '(', 2), ')') AS arg) t
    WHERE n.nspname = compat.esquema($1) AND c.relkind IN ('r', 'v', 'p')
$f$;
CREATE OR REPLACE FUNCTION compat.tipo_id(base text) RETURNS int LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE $1 WHEN 'bit' THEN 104 WHEN 'tinyint' THEN 48 WHEN 'smallint' THEN 52 WHEN 'int' THEN 56 WHEN 'bigint' THEN 127
        WHEN 'decimal' THEN 106 WHEN 'numeric' THEN 108 WHEN 'money' THEN 60 WHEN 'smallmoney' THEN 122 WHEN 'float' THEN 62 WHEN 'real' THEN 59
        WHEN 'datetime' THEN 61 WHEN 'smalldatetime' THEN 58 WHEN 'datetime2' THEN 42 WHEN 'date' THEN 40 WHEN 'time' THEN 41 WHEN 'datetimeoffset' THEN 43
        WHEN 'char' THEN 175 WHEN 'varchar' THEN 167 WHEN 'nchar' THEN 239 WHEN 'nvarchar' THEN 231 WHEN 'text' THEN 35 WHEN 'ntext' THEN 99
        WHEN 'binary' THEN 173 WHEN 'varbinary' THEN 165 WHEN 'image' THEN 34 WHEN 'uniqueidentifier' THEN 36 WHEN 'xml' THEN 241 ELSE 231 END $f$;
CREATE OR REPLACE FUNCTION compat.banco(esquema text) RETURNS text LANGUAGE sql STABLE AS
    'SELECT coalesce((SELECT nome::text FROM compat.bancos WHERE lower(nome) = $1), $1)';

-- sys.* views of a database.
CREATE OR REPLACE FUNCTION compat.sys_databases(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, database_id int, create_date timestamp,
    compatibility_level int, collation_name text, state int, state_desc text, user_access_desc text, recovery_model_desc text, is_read_only boolean, owner_sid bytea)
LANGUAGE sql STABLE AS $f$
    SELECT nome, database_id, criado, 150, 'SQL_Latin1_General_CP1_CI_AS', 0, 'ONLINE', 'MULTI_USER', 'SIMPLE', false, '\x01'::bytea FROM compat.bancos ORDER BY database_id
$f$;
CREATE OR REPLACE FUNCTION compat.sys_master_files(banco text DEFAULT NULL) RETURNS TABLE (database_id int, file_id int, name public.citext, type int, type_desc text, physical_name text, size int)
LANGUAGE sql STABLE AS $f$
    SELECT b.database_id, 1, b.nome, 0, 'ROWS', b.nome || '.mdf',
           greatest(1, (coalesce((SELECT sum(pg_total_relation_size(c.oid)) FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
                                  WHERE n.nspname = lower(b.nome) AND c.relkind = 'r'), 0) / 8192)::int)
    FROM compat.bancos b
$f$;
CREATE OR REPLACE FUNCTION compat.sys_sql_logins(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, principal_id int, type text, is_disabled boolean)
LANGUAGE sql STABLE AS $f$ SELECT 'sa'::public.citext, 1, 'S', false $f$;
CREATE OR REPLACE FUNCTION compat.sys_sysprocesses(banco text DEFAULT NULL) RETURNS TABLE (spid int, dbid int, loginame public.citext, hostname public.citext, program_name public.citext, status public.citext)
LANGUAGE sql STABLE AS $f$
    SELECT a.pid, 0, a.usename::public.citext, coalesce(a.client_hostname, a.client_addr::text, '')::public.citext, a.application_name::public.citext, a.state::public.citext
    FROM pg_stat_activity a WHERE a.datname = current_database()
$f$;
CREATE OR REPLACE FUNCTION compat.sys_schemas(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, schema_id int, principal_id int)
LANGUAGE sql STABLE AS $f$ SELECT 'dbo'::public.citext, 1, 1 UNION ALL SELECT 'sys', 4, 4 UNION ALL SELECT 'INFORMATION_SCHEMA', 3, 3 $f$;
CREATE OR REPLACE FUNCTION compat.sys_types(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, system_type_id int, user_type_id int, max_length int, "precision" int, scale int, is_nullable boolean, is_user_defined boolean)
LANGUAGE sql STABLE AS $f$
    SELECT t.n::public.citext, compat.tipo_id(t.n), compat.tipo_id(t.n), t.m, t.p, t.s, true, false FROM (VALUES
        ('bit', 1, 1, 0), ('tinyint', 1, 3, 0), ('smallint', 2, 5, 0), ('int', 4, 10, 0), ('bigint', 8, 19, 0), ('decimal', 17, 38, 38), ('numeric', 17, 38, 38),
        ('money', 8, 19, 4), ('smallmoney', 4, 10, 4), ('float', 8, 53, 0), ('real', 4, 24, 0), ('datetime', 8, 23, 3), ('smalldatetime', 4, 16, 0),
        ('datetime2', 8, 27, 7), ('date', 3, 10, 0), ('time', 5, 16, 7), ('datetimeoffset', 10, 34, 7), ('char', 8000, 0, 0), ('varchar', 8000, 0, 0),
        ('nchar', 8000, 0, 0), ('nvarchar', 8000, 0, 0), ('text', 16, 0, 0), ('ntext', 16, 0, 0), ('binary', 8000, 0, 0), ('varbinary', 8000, 0, 0),
        ('image', 16, 0, 0), ('uniqueidentifier', 16, 0, 0), ('xml', -1, 0, 0)) t(n, m, p, s)
$f$;
CREATE OR REPLACE FUNCTION compat.sys_objects(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, principal_id int, schema_id int, parent_object_id int,
    type public.citext, type_desc text, create_date timestamp, modify_date timestamp, is_ms_shipped boolean)
LANGUAGE sql STABLE AS $f$
    SELECT compat.nome(obj_description(c.oid, 'pg_class'), c.relname)::public.citext, c.oid::int, NULL::int, 1, 0,
           (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::public.citext, CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END, b.criado, b.criado, false
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace, (SELECT coalesce(max(criado), localtimestamp) AS criado FROM compat.bancos) b
    WHERE n.nspname = compat.esquema($1) AND c.relkind IN ('r', 'v', 'p')
    UNION ALL
    SELECT compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname)::public.citext, k.oid::int, NULL, 1, k.conrelid::int,
           (CASE k.contype WHEN 'p' THEN 'PK' WHEN 'u' THEN 'UQ' WHEN 'f' THEN 'F' ELSE 'C' END)::public.citext,
           CASE k.contype WHEN 'p' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'u' THEN 'UNIQUE_CONSTRAINT' WHEN 'f' THEN 'FOREIGN_KEY_CONSTRAINT' ELSE 'CHECK_CONSTRAINT' END,
           localtimestamp, localtimestamp, false
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace
    WHERE n.nspname = compat.esquema($1) AND k.contype IN ('p', 'u', 'f', 'c')
    UNION ALL
    SELECT c.nome_padrao::public.citext, c.padrao_id, NULL, 1, c.object_id, 'D'::public.citext, 'DEFAULT_CONSTRAINT', localtimestamp, localtimestamp, false
    FROM compat.colunas($1) c WHERE c.padrao_id IS NOT NULL
    UNION ALL
    SELECT compat.nome(obj_description(p.oid, 'pg_proc'), p.proname)::public.citext, p.oid::int, NULL, 1, 0, (CASE p.prokind WHEN 'p' THEN 'P' ELSE 'FN' END)::public.citext,
           CASE p.prokind WHEN 'p' THEN 'SQL_STORED_PROCEDURE' ELSE 'SQL_SCALAR_FUNCTION' END, localtimestamp, localtimestamp, false
    FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = compat.esquema($1)
$f$;
CREATE OR REPLACE FUNCTION compat.sys_tables(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, principal_id int, schema_id int, parent_object_id int,
    type public.citext, type_desc text, create_date timestamp, modify_date timestamp, is_ms_shipped boolean)
LANGUAGE sql STABLE AS $f$ SELECT * FROM compat.sys_objects($1) WHERE type = 'U' $f$;
CREATE OR REPLACE FUNCTION compat.sys_views(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, principal_id int, schema_id int, parent_object_id int,
    type public.citext, type_desc text, create_date timestamp, modify_date timestamp, is_ms_shipped boolean)
LANGUAGE sql STABLE AS $f$ SELECT * FROM compat.sys_objects($1) WHERE type = 'V' $f$;
CREATE OR REPLACE FUNCTION compat.sys_columns(banco text DEFAULT NULL) RETURNS TABLE (object_id int, name public.citext, column_id int, system_type_id int, user_type_id int,
    max_length int, "precision" int, scale int, collation_name text, is_nullable boolean, is_identity boolean, is_computed boolean)
LANGUAGE sql STABLE AS $f$
    SELECT object_id, coluna::public.citext, column_id, compat.tipo_id(base), compat.tipo_id(base),
           CASE WHEN tamanho = -1 THEN -1 WHEN base IN ('nvarchar', 'nchar') THEN tamanho * 2 WHEN base IN ('varchar', 'char', 'varbinary', 'binary') THEN tamanho
                WHEN base IN ('text', 'ntext', 'image') THEN 16
                ELSE CASE base WHEN 'bit' THEN 1 WHEN 'tinyint' THEN 1 WHEN 'smallint' THEN 2 WHEN 'int' THEN 4 WHEN 'bigint' THEN 8 WHEN 'money' THEN 8
                    WHEN 'smallmoney' THEN 4 WHEN 'float' THEN 8 WHEN 'real' THEN 4 WHEN 'datetime' THEN 8 WHEN 'smalldatetime' THEN 4 WHEN 'datetime2' THEN 8
                    WHEN 'date' THEN 3 WHEN 'time' THEN 5 WHEN 'uniqueidentifier' THEN 16
                    WHEN 'decimal' THEN CASE WHEN precisao <= 9 THEN 5 WHEN precisao <= 19 THEN 9 WHEN precisao <= 28 THEN 13 ELSE 17 END
                    WHEN 'numeric' THEN CASE WHEN precisao <= 9 THEN 5 WHEN precisao <= 19 THEN 9 WHEN precisao <= 28 THEN 13 ELSE 17 END ELSE 8 END END,
           precisao, escala, CASE WHEN base IN ('varchar', 'nvarchar', 'char', 'nchar', 'text', 'ntext') THEN 'SQL_Latin1_General_CP1_CI_AS' END,
           nulo, identidade, false
    FROM compat.colunas($1)
$f$;
CREATE OR REPLACE FUNCTION compat.sys_identity_columns(banco text DEFAULT NULL) RETURNS TABLE (object_id int, name public.citext, column_id int, seed_value bigint, increment_value bigint, last_value bigint)
LANGUAGE sql STABLE AS $f$
    SELECT c.object_id, c.coluna::public.citext, c.column_id, s.seqstart, s.seqincrement, pg_sequence_last_value(s.seqrelid)
    FROM compat.colunas($1) c
    JOIN pg_sequence s ON s.seqrelid = pg_get_serial_sequence(quote_ident(compat.esquema($1)) || '.' || quote_ident(c.pgtabela), c.pgcoluna)::regclass
    WHERE c.identidade
$f$;
CREATE OR REPLACE FUNCTION compat.sys_computed_columns(banco text DEFAULT NULL) RETURNS TABLE (object_id int, name public.citext, column_id int, definition text, is_persisted boolean)
LANGUAGE sql STABLE AS $f$ SELECT NULL::int, NULL::public.citext, NULL::int, NULL::text, NULL::boolean WHERE false $f$;
CREATE OR REPLACE FUNCTION compat.sys_default_constraints(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, parent_object_id int, parent_column_id int, definition text, type public.citext)
LANGUAGE sql STABLE AS $f$
    SELECT nome_padrao::public.citext, padrao_id, object_id, column_id,
           '(' || regexp_replace(regexp_replace(padrao, '::[a-z_ ."]+(\([0-9, ]+\))?', '', 'g'), '^(compat|public)\.', '') || ')', 'D'::public.citext
    FROM compat.colunas($1) WHERE padrao_id IS NOT NULL AND NOT identidade
$f$;
CREATE OR REPLACE FUNCTION compat.sys_check_constraints(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, parent_object_id int, definition text, type public.citext)
LANGUAGE sql STABLE AS $f$
    SELECT compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname)::public.citext, k.oid::int, k.conrelid::int,
           regexp_replace(pg_get_constraintdef(k.oid), '^CHECK ', ''), 'C'::public.citext
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace WHERE n.nspname = compat.esquema($1) AND k.contype = 'c'
$f$;
CREATE OR REPLACE FUNCTION compat.sys_indexes(banco text DEFAULT NULL) RETURNS TABLE (object_id int, name public.citext, index_id int, type int, type_desc text,
    is_unique boolean, is_primary_key boolean, is_unique_constraint boolean, is_disabled boolean)
LANGUAGE sql STABLE AS $f$
    SELECT i.indrelid::int, compat.nome(coalesce(obj_description(k.oid, 'pg_constraint'), obj_description(i.indexrelid, 'pg_class')), x.relname)::public.citext,
           (CASE WHEN i.indisprimary THEN 1 ELSE 1 + row_number() OVER (PARTITION BY i.indrelid, i.indisprimary ORDER BY i.indexrelid) END)::int,
           CASE WHEN i.indisprimary THEN 1 ELSE 2 END, CASE WHEN i.indisprimary THEN 'CLUSTERED' ELSE 'NONCLUSTERED' END,
           i.indisunique, i.indisprimary, coalesce(k.contype = 'u', false), false
    FROM pg_index i JOIN pg_class x ON x.oid = i.indexrelid JOIN pg_namespace n ON n.oid = x.relnamespace
    LEFT JOIN pg_constraint k ON k.conindid = i.indexrelid AND k.contype IN ('p', 'u')
    WHERE n.nspname = compat.esquema($1)
$f$;
CREATE OR REPLACE FUNCTION compat.sys_index_columns(banco text DEFAULT NULL) RETURNS TABLE (object_id int, index_id int, index_column_id int, column_id int, key_ordinal int,
    is_descending_key boolean, is_included_column boolean)
LANGUAGE sql STABLE AS $f$
    SELECT s.object_id, s.index_id, k.ord::int, k.attnum::int, CASE WHEN k.ord <= i.indnkeyatts THEN k.ord::int ELSE 0 END,
           coalesce((i.indoption[k.ord - 1] & 1) = 1, false), k.ord > i.indnkeyatts
    FROM pg_index i
    JOIN compat.sys_indexes($1) s ON s.object_id = i.indrelid::int
        AND s.index_id = (CASE WHEN i.indisprimary THEN 1 ELSE 1 + (SELECT count(*) FROM pg_index j WHERE j.indrelid = i.indrelid AND NOT j.indisprimary AND j.indexrelid <= i.indexrelid) END)
    CROSS JOIN LATERAL unnest(i.indkey::int2[]) WITH ORDINALITY AS k(attnum, ord)
$f$;
CREATE OR REPLACE FUNCTION compat.acao(c "char") RETURNS text LANGUAGE sql IMMUTABLE AS
    'SELECT CASE $1 WHEN ''c'' THEN ''CASCADE'' WHEN ''n'' THEN ''SET_NULL'' WHEN ''d'' THEN ''SET_DEFAULT'' ELSE ''NO_ACTION'' END';
CREATE OR REPLACE FUNCTION compat.sys_foreign_keys(banco text DEFAULT NULL) RETURNS TABLE (name public.citext, object_id int, parent_object_id int, referenced_object_id int,
    type public.citext, create_date timestamp, modify_date timestamp, is_disabled boolean, is_not_trusted boolean, delete_referential_action_desc text, update_referential_action_desc text)
LANGUAGE sql STABLE AS $f$
    SELECT compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname)::public.citext, k.oid::int, k.conrelid::int, k.confrelid::int, 'F'::public.citext,
           localtimestamp, localtimestamp, false, NOT k.convalidated, compat.acao(k.confdeltype), compat.acao(k.confupdtype)
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace WHERE n.nspname = compat.esquema($1) AND k.contype = 'f'
$f$;
CREATE OR REPLACE FUNCTION compat.sys_foreign_key_columns(banco text DEFAULT NULL) RETURNS TABLE (constraint_object_id int, constraint_column_id int, parent_object_id int,
    parent_column_id int, referenced_object_id int, referenced_column_id int)
LANGUAGE sql STABLE AS $f$
    SELECT k.oid::int, c.ord::int, k.conrelid::int, c.de::int, k.confrelid::int, c.para::int
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace
    CROSS JOIN LATERAL unnest(k.conkey, k.confkey) WITH ORDINALITY AS c(de, para, ord)
    WHERE n.nspname = compat.esquema($1) AND k.contype = 'f'
$f$;

-- INFORMATION_SCHEMA views of a database.
CREATE OR REPLACE FUNCTION compat.information_schema_tables(banco text DEFAULT NULL) RETURNS TABLE (table_catalog text, table_schema text, table_name public.citext, table_type text)
LANGUAGE sql STABLE AS $f$
    SELECT DISTINCT compat.banco(compat.esquema($1)), 'dbo', tabela::public.citext, CASE relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END FROM compat.colunas($1)
$f$;
CREATE OR REPLACE FUNCTION compat.information_schema_views(banco text DEFAULT NULL) RETURNS TABLE (table_catalog text, table_schema text, table_name public.citext, view_definition text)
LANGUAGE sql STABLE AS $f$
    SELECT compat.banco(compat.esquema($1)), 'dbo', compat.nome(obj_description(c.oid, 'pg_class'), c.relname)::public.citext, pg_get_viewdef(c.oid)
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = compat.esquema($1) AND c.relkind = 'v'
$f$;
CREATE OR REPLACE FUNCTION compat.information_schema_columns(banco text DEFAULT NULL) RETURNS TABLE (table_catalog text, table_schema text, table_name public.citext,
    column_name public.citext, ordinal_position int, column_default text, is_nullable text, data_type text, character_maximum_length int, character_octet_length int,
    numeric_precision int, numeric_precision_radix int, numeric_scale int, datetime_precision int, character_set_name text, collation_name text)
LANGUAGE sql STABLE AS $f$
    SELECT compat.banco(compat.esquema($1)), 'dbo', tabela::public.citext, coluna::public.citext, column_id,
           CASE WHEN padrao IS NOT NULL AND NOT identidade THEN '(' || padrao || ')' END, CASE WHEN nulo THEN 'YES' ELSE 'NO' END, base,
           tamanho, CASE WHEN tamanho > 0 AND base IN ('nvarchar', 'nchar') THEN tamanho * 2 ELSE tamanho END,
           CASE WHEN base IN ('tinyint', 'smallint', 'int', 'bigint', 'decimal', 'numeric', 'money', 'smallmoney', 'float', 'real') THEN precisao END,
           CASE WHEN base IN ('float', 'real') THEN 2 WHEN base IN ('tinyint', 'smallint', 'int', 'bigint', 'decimal', 'numeric', 'money', 'smallmoney') THEN 10 END,
           CASE WHEN base IN ('tinyint', 'smallint', 'int', 'bigint', 'decimal', 'numeric', 'money', 'smallmoney') THEN escala END,
           CASE WHEN base IN ('datetime', 'smalldatetime', 'datetime2', 'date', 'time', 'datetimeoffset') THEN escala END,
           CASE WHEN base IN ('varchar', 'char', 'text') THEN 'iso_1' WHEN base IN ('nvarchar', 'nchar', 'ntext') THEN 'UNICODE' END,
           CASE WHEN base IN ('varchar', 'nvarchar', 'char', 'nchar', 'text', 'ntext') THEN 'SQL_Latin1_General_CP1_CI_AS' END
    FROM compat.colunas($1) ORDER BY tabela, column_id
$f$;
CREATE OR REPLACE FUNCTION compat.information_schema_table_constraints(banco text DEFAULT NULL) RETURNS TABLE (constraint_catalog text, constraint_schema text,
    constraint_name public.citext, table_catalog text, table_schema text, table_name public.citext, constraint_type text)
LANGUAGE sql STABLE AS $f$
    SELECT compat.banco(n.nspname), 'dbo', compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname)::public.citext, compat.banco(n.nspname), 'dbo',
           compat.nome(obj_description(c.oid, 'pg_class'), c.relname)::public.citext,
           CASE k.contype WHEN 'p' THEN 'PRIMARY KEY' WHEN 'u' THEN 'UNIQUE' WHEN 'f' THEN 'FOREIGN KEY' ELSE 'CHECK' END
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace JOIN pg_class c ON c.oid = k.conrelid
    WHERE n.nspname = compat.esquema($1) AND k.contype IN ('p', 'u', 'f', 'c')
$f$;
CREATE OR REPLACE FUNCTION compat.information_schema_key_column_usage(banco text DEFAULT NULL) RETURNS TABLE (constraint_catalog text, constraint_schema text,
    constraint_name public.citext, table_catalog text, table_schema text, table_name public.citext, column_name public.citext, ordinal_position int)
LANGUAGE sql STABLE AS $f$
    SELECT compat.banco(n.nspname), 'dbo', compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname)::public.citext, compat.banco(n.nspname), 'dbo',
           compat.nome(obj_description(c.oid, 'pg_class'), c.relname)::public.citext,
           compat.nome(col_description(c.oid, a.attnum), a.attname)::public.citext, u.ord::int
    FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace JOIN pg_class c ON c.oid = k.conrelid
    CROSS JOIN LATERAL unnest(k.conkey) WITH ORDINALITY AS u(attnum, ord)
    JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = u.attnum
    WHERE n.nspname = compat.esquema($1) AND k.contype IN ('p', 'u', 'f')
$f$;
CREATE OR REPLACE FUNCTION compat.information_schema_routines(banco text DEFAULT NULL) RETURNS TABLE (specific_catalog text, specific_schema text, specific_name public.citext,
    routine_catalog text, routine_schema text, routine_name public.citext, routine_type text)
LANGUAGE sql STABLE AS $f$
    SELECT compat.banco(n.nspname), 'dbo', compat.nome(obj_description(p.oid, 'pg_proc'), p.proname)::public.citext, compat.banco(n.nspname), 'dbo',
           compat.nome(obj_description(p.oid, 'pg_proc'), p.proname)::public.citext,
           CASE p.prokind WHEN 'p' THEN 'PROCEDURE' ELSE 'FUNCTION' END
    FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = compat.esquema($1)
$f$;

-- OBJECT_ID, COL_LENGTH, DB_NAME, IDENT_CURRENT: names as T-SQL writes them ('tempdb..#t', '[dbo].[T]', 'Banco.dbo.T').
CREATE OR REPLACE FUNCTION compat.partes(nome text) RETURNS text[] LANGUAGE sql IMMUTABLE AS
    'SELECT string_to_array(replace(replace(replace($1, ''['', ''''), '']'', ''''), ''"'', ''''), ''.'')';
CREATE OR REPLACE FUNCTION compat.object_id(nome text, tipo text DEFAULT NULL) RETURNS int LANGUAGE sql STABLE AS $f$
    SELECT CASE WHEN p[array_length(p, 1)] LIKE '#%' THEN to_regclass('pg_temp.' || quote_ident(lower(p[array_length(p, 1)])))::oid::int
                ELSE (SELECT o.object_id FROM compat.sys_objects(CASE WHEN array_length(p, 1) >= 3 AND p[1] <> '' THEN p[1] END) o
                      WHERE lower(o.name) = lower(p[array_length(p, 1)]) AND ($2 IS NULL OR upper(o.type) = upper(trim($2))) LIMIT 1) END
    FROM (SELECT compat.partes($1) AS p) x
$f$;
CREATE OR REPLACE FUNCTION compat.col_length(tabela text, coluna text) RETURNS int LANGUAGE sql STABLE AS $f$
    SELECT c.max_length FROM compat.sys_columns(CASE WHEN array_length(compat.partes($1), 1) >= 3 THEN (compat.partes($1))[1] END) c
    WHERE c.object_id = compat.object_id($1) AND lower(c.name) = lower($2)
$f$;
CREATE OR REPLACE FUNCTION compat.db_name(id int DEFAULT NULL) RETURNS public.citext LANGUAGE sql STABLE AS
    'SELECT CASE WHEN $1 IS NULL THEN compat.banco(current_schema())::public.citext ELSE (SELECT nome FROM compat.bancos WHERE database_id = $1) END';
CREATE OR REPLACE FUNCTION compat.db_id(nome text DEFAULT NULL) RETURNS int LANGUAGE sql STABLE AS
    'SELECT database_id FROM compat.bancos WHERE lower(nome) = lower(coalesce($1, current_schema()))';
CREATE OR REPLACE FUNCTION compat.ident_current(tabela text) RETURNS numeric LANGUAGE sql STABLE AS $f$
    SELECT i.last_value::numeric FROM compat.sys_identity_columns(CASE WHEN array_length(compat.partes($1), 1) >= 3 THEN (compat.partes($1))[1] END) i
    WHERE i.object_id = compat.object_id($1)
$f$;

-- Definitions that need the catalog: a column's comment, its type, a constraint or default dropped by name, sp_rename,
-- the identity after SET IDENTITY_INSERT OFF. Errors are raised as 'number|message' of SQL Server.
CREATE OR REPLACE FUNCTION compat.comentar_coluna(tabela text, coluna text, parte int, valor text) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE t regclass := tabela::regclass; atual text[]; nome name;
BEGIN
    SELECT string_to_array(coalesce(col_description(t, a.attnum), a.attname || '|'), '|'), a.attname INTO atual, nome
    FROM pg_attribute a WHERE a.attrelid = t AND a.attname = coluna AND a.attnum > 0 AND NOT a.attisdropped;
    IF nome IS NULL THEN RAISE EXCEPTION '207|Invalid column name ''%''.', coluna; END IF;
    WHILE coalesce(array_length(atual, 1), 0) < parte LOOP atual := atual || ''::text; END LOOP;
    atual[parte] := coalesce(valor, '');
    EXECUTE format('COMMENT ON COLUMN %s.%I IS %L', t, nome, rtrim(array_to_string(atual, '|'), '|'));
END $f$;
CREATE OR REPLACE FUNCTION compat.alterar_tipo(tabela text, coluna text, tipo text) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE t regclass := tabela::regclass;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_attribute WHERE attrelid = t AND attname = coluna AND attnum > 0 AND NOT attisdropped) THEN
        RAISE EXCEPTION '4924|ALTER TABLE ALTER COLUMN failed because column ''%'' does not exist in table ''%''.', coluna, t;
    END IF;
    EXECUTE format('ALTER TABLE %s ALTER COLUMN %I TYPE %s USING %I::%s', t, coluna, tipo, coluna, tipo);
END $f$;
CREATE OR REPLACE FUNCTION compat.apagar_restricao(tabela text, nome text, se_existe boolean) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE t regclass := tabela::regclass; restricao name; coluna name;
BEGIN
    SELECT conname INTO restricao FROM pg_constraint WHERE conrelid = t AND lower(conname) = lower(nome);
    IF restricao IS NOT NULL THEN
        EXECUTE format('ALTER TABLE %s DROP CONSTRAINT %I', t, restricao);
        RETURN;
    END IF;
    SELECT a.attname INTO coluna FROM pg_attribute a JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum JOIN pg_class c ON c.oid = a.attrelid
    WHERE a.attrelid = t AND (lower(split_part(coalesce(col_description(t, a.attnum), ''), '|', 3)) = lower(nome)
                              OR lower('DF__' || c.relname || '__' || a.attname) = lower(nome));
    IF coluna IS NOT NULL THEN
        EXECUTE format('ALTER TABLE %s ALTER COLUMN %I DROP DEFAULT', t, coluna);
        PERFORM compat.comentar_coluna(tabela, coluna, 3, NULL);
        RETURN;
    END IF;
    IF NOT se_existe THEN RAISE EXCEPTION '3728|''%'' is not a constraint.', nome; END IF;
END $f$;
CREATE OR REPLACE FUNCTION compat.sp_rename(objeto text, novo text, tipo text DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE p text[] := compat.partes(objeto); n int := array_length(compat.partes(objeto), 1); t regclass; i regclass;
BEGIN
    IF upper(coalesce(tipo, '')) = 'COLUMN' THEN
        t := (CASE WHEN n >= 4 AND p[1] <> '' THEN quote_ident(lower(p[1])) || '.' ELSE '' END || quote_ident(lower(p[n - 1])))::regclass;
        EXECUTE format('ALTER TABLE %s RENAME COLUMN %I TO %I', t, lower(p[n]), lower(novo));
        PERFORM compat.comentar_coluna(t::text, lower(novo), 1, novo);
    ELSIF upper(coalesce(tipo, '')) = 'INDEX' THEN
        i := (CASE WHEN n >= 4 AND p[1] <> '' THEN quote_ident(lower(p[1])) || '.' ELSE '' END || quote_ident(lower(p[n - 1] || '$' || p[n])))::regclass;
        EXECUTE format('ALTER INDEX %s RENAME TO %I', i, lower(p[n - 1] || '$' || novo));
        EXECUTE format('COMMENT ON INDEX %s IS %L', i, novo);
    ELSE
        t := (CASE WHEN n >= 3 AND p[1] <> '' THEN quote_ident(lower(p[1])) || '.' ELSE '' END || quote_ident(lower(p[n])))::regclass;
        EXECUTE format('ALTER TABLE %s RENAME TO %I', t, lower(novo));
        EXECUTE format('COMMENT ON %s %s IS %L', CASE (SELECT relkind FROM pg_class WHERE oid = t) WHEN 'v' THEN 'VIEW' ELSE 'TABLE' END, t, novo);
    END IF;
END $f$;
CREATE OR REPLACE FUNCTION compat.acertar_identidade(tabela text) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE t regclass := tabela::regclass; coluna name; maior bigint;
BEGIN
    SELECT attname INTO coluna FROM pg_attribute WHERE attrelid = t AND attidentity <> '' AND attnum > 0;
    IF coluna IS NULL THEN RETURN; END IF;
    EXECUTE format('SELECT max(%I) FROM %s', coluna, t) INTO maior;
    PERFORM setval(pg_get_serial_sequence(t::text, coluna), coalesce(maior, 1), maior IS NOT NULL);
END $f$;
