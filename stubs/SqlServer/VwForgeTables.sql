-- Stands in for the SQL Server catalog view "VwForgeTables" that the Forge reads through
-- Zenveza.Forge's VwForgeTablesStub: one row per column of each user table of the database,
-- written here over PostgreSQL's catalog. Loaded by start-db.sh after the schema (it lives in dbo).
-- Types are given by their SQL Server names, as FODataSourceDBProperty maps them to .NET types;
-- the columns are left unquoted, as DbFoDriver sends them.

CREATE VIEW "dbo"."VwForgeTables" AS
SELECT c.oid::integer AS TableId,
       n.nspname::varchar AS SchemaName,
       c.relname::varchar AS ObjectName,
       a.attnum::integer AS ColumnId,
       a.attname::varchar AS ColumnName,
       (CASE t.typname
            WHEN 'int4' THEN 'int'
            WHEN 'int8' THEN 'bigint'
            WHEN 'int2' THEN 'smallint'
            WHEN 'bool' THEN 'bit'
            WHEN 'varchar' THEN 'nvarchar'
            WHEN 'text' THEN 'nvarchar'
            WHEN 'bpchar' THEN 'nchar'
            WHEN 'numeric' THEN 'decimal'
            WHEN 'float8' THEN 'float'
            WHEN 'float4' THEN 'real'
            WHEN 'timestamp' THEN 'datetime'
            WHEN 'timestamptz' THEN 'datetimeoffset'
            WHEN 'bytea' THEN 'varbinary'
            WHEN 'uuid' THEN 'uniqueidentifier'
            ELSE t.typname
        END)::varchar AS DataType,
       NOT a.attnotnull AS IsNullable,
       EXISTS (SELECT 1 FROM pg_constraint p
               WHERE p.conrelid = c.oid AND p.contype = 'p' AND a.attnum = ANY (p.conkey)) AS IsPrimaryKey,
       pg_get_serial_sequence(quote_ident(n.nspname) || '.' || quote_ident(c.relname), a.attname) IS NOT NULL AS IsIdentity,
       fk.PrimaryKeyTable IS NOT NULL AS IsForeignKey,
       fk.PrimaryKeyTable
FROM pg_class c
JOIN pg_namespace n ON n.oid = c.relnamespace
JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 AND NOT a.attisdropped
JOIN pg_type t ON t.oid = a.atttypid
LEFT JOIN LATERAL (SELECT r.relname::varchar AS PrimaryKeyTable
                   FROM pg_constraint f
                   JOIN pg_class r ON r.oid = f.confrelid
                   WHERE f.conrelid = c.oid AND f.contype = 'f' AND a.attnum = ANY (f.conkey)
                   ORDER BY f.conname
                   LIMIT 1) fk ON true
WHERE c.relkind IN ('r', 'p')
  AND n.nspname <> 'information_schema' AND n.nspname NOT LIKE 'pg\_%'
ORDER BY n.nspname, c.relname, a.attnum;
