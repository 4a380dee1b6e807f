-- Stand-in for SQL Server: PostgreSQL objects for the T-SQL that the program's own SQL text uses, so that the
-- stand-in can hand that text to PostgreSQL unchanged. Idempotent; db/load runs it before the schema.
CREATE EXTENSION IF NOT EXISTS citext;

-- byte (tinyint) columns and results; the stand-in sends this domain as TINYINT
DO $$ BEGIN
  CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- isnull(max(vr_no),'')  (MyFunction.NewInvoice)
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
  LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- string concatenation with +: username like @id + '%'  (AccountFunction.username / tbluserbyid)
CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 || $2';
-- datetime minus/plus days: b.ad_date-1 as end_date  (DatabaseConnection.ProgramInit)
CREATE OR REPLACE FUNCTION tsql_add_days(timestamp, integer) RETURNS timestamp
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 + make_interval(days => $2)';
CREATE OR REPLACE FUNCTION tsql_sub_days(timestamp, integer) RETURNS timestamp
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 - make_interval(days => $2)';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = tsql_add_days);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '-' AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = tsql_sub_days);
  END IF;
END $$;

-- EF6 asks select cast(serverproperty('EngineEdition') as int) on first use (3 = Enterprise, not Azure)
CREATE OR REPLACE FUNCTION serverproperty(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '13.0.4001.0'
    WHEN 'productlevel' THEN 'RTM' WHEN 'edition' THEN 'Enterprise Edition' END $$;
