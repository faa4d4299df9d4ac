-- Stand-in for SQL Server: the SQL Server built-ins the program's T-SQL uses, created in PostgreSQL (15) so that its SQL can be handed on unchanged.
-- Load it first, before db/schema.sql and db/seed.sql. It can be run again (create or replace / if not exists).

-- schema dbo (the program calls dbo.fn_GetPym; db/schema.sql creates that function)
create schema if not exists dbo;

-- ISNULL(a, b): b where a is null, in the common type of both (ISNULL(IvNo, ''), ISNULL(sum(x), 0), …)
create or replace function isnull(anycompatible, anycompatible) returns anycompatible
    language sql immutable parallel safe
    as 'select coalesce($1, $2)';

-- (one polymorphic function only: a second overload would make isnull(NULL, 0) and isnull('a', 'b') ambiguous.
--  A bit column is boolean here, so write isnull(flag, false), not isnull(flag, 0).)
drop function if exists isnull(boolean, integer);

-- GETDATE(): the local date and time (SQL Server datetime keeps milliseconds)
create or replace function getdate() returns timestamp
    language sql stable parallel safe
    as 'select localtimestamp(3)';

-- LEN(s): the length without trailing blanks
create or replace function len(text) returns integer
    language sql immutable parallel safe
    as 'select length(rtrim($1, '' ''))';

-- STUFF(s, start, length, insert)
create or replace function stuff(text, integer, integer, text) returns text
    language sql immutable parallel safe
    as 'select case when $1 is null or $2 < 1 or $2 > length($1) + 1 or $3 < 0 then null
                    else overlay($1 placing coalesce($4, '''') from $2 for $3) end';

-- string + string (varchar and char take it through their casts to text); null + 'x' is null as in SQL Server
do $$
begin
    if not exists (select 1 from pg_operator
                   where oprname = '+'
                     and oprleft = 'text'::regtype and oprright = 'text'::regtype
                     and oprnamespace = 'public'::regnamespace) then
        create operator public.+ (leftarg = text, rightarg = text, function = pg_catalog.textcat);
    end if;
end
$$;

-- OBJECT_ID(name), and the old catalog views syscolumns / systypes (Common.ShowColName reads them).
-- Type names are PostgreSQL's (varchar, int4, numeric, timestamp, bool, …).
create or replace function object_id(text) returns integer
    language sql stable
    as 'select to_regclass($1)::oid::integer';

create or replace view syscolumns as
select a.attname::text                          as name,
       a.attrelid::integer                      as id,
       a.atttypid::integer                      as xtype,
       a.atttypid::integer                      as xusertype,
       a.attnum::integer                        as colid,
       (case when a.attnotnull then 0 else 1 end)::integer as isnullable,
       (case when a.attlen > 0 then a.attlen
             when a.atttypmod > 4 then a.atttypmod - 4
             else -1 end)::integer              as length
from pg_attribute a
where a.attnum > 0 and not a.attisdropped;

create or replace view systypes as
select t.typname::text      as name,
       t.oid::integer       as xtype,
       t.oid::integer       as xusertype,
       t.oid::integer       as usertype,
       t.typlen::integer    as length
from pg_type t;
