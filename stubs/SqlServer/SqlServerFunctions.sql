-- Stands in for the SQL Server built-ins that DbFoDriver's statements call, on PostgreSQL.
-- Loaded by start-db.sh into public (on the search path), before the schema.

-- IDENT_CURRENT('table'): the last identity value generated for the table, in any session (the
-- identity seed while nothing was inserted), as numeric like SQL Server's. The table is named
-- without schema, as DbFoDriver.GetIdentCurrentStatement writes it; schema dbo comes first.
CREATE OR REPLACE FUNCTION public.ident_current(table_name text) RETURNS numeric AS $$
DECLARE
    seq text;
    result numeric;
BEGIN
    SELECT pg_get_serial_sequence(format('%I.%I', n.nspname, c.relname), a.attname) INTO seq
    FROM pg_class c
    JOIN pg_namespace n ON n.oid = c.relnamespace
    JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 AND NOT a.attisdropped
    WHERE c.relname = table_name
      AND pg_get_serial_sequence(format('%I.%I', n.nspname, c.relname), a.attname) IS NOT NULL
    ORDER BY n.nspname = 'dbo' DESC
    LIMIT 1;

    IF seq IS NULL THEN
        RETURN NULL;
    END IF;
    EXECUTE 'SELECT last_value FROM ' || seq INTO result;
    RETURN result;
END;
$$ LANGUAGE plpgsql;
