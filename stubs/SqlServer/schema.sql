-- Database of the SQL Server stand-in, on PostgreSQL: what DataConnect's jobs read and write.
-- Names are unquoted, so case does not matter, as in SQL Server. The result tables keep the
-- columns, order and types of their PimsTypedTable schemas, since bulk copy maps by ordinal.
create table PrSolution (
    SolutionID int not null primary key, SystemVersion varchar(20), DateTime timestamp,
    Description varchar(50), ModelID int, CompanyName varchar(50), UserName varchar(255),
    MachineName varchar(255));

create table PrModel (
    SolutionID int not null, ModelID int not null, ModelName varchar(255),
    HomeDirectory varchar(255), ModelTypeID smallint, Tag varchar(20), Description varchar(72),
    ModelGUID varchar(36), ReportFlag smallint,
    primary key (SolutionID, ModelID));

create table PrCase (
    SolutionID int not null, CaseID int not null, Description varchar(80),
    ObjectiveFunction float8, SolutionStatus smallint, Passes smallint,
    PropOutofTolerance int, DistrOutofTolerance int, SolveTime int, TotalTime int,
    Optimizer varchar(15), OptimizerVersion varchar(15),
    NOTE01 varchar(24), NOTE02 varchar(24), NOTE03 varchar(24), NOTE04 varchar(24),
    NOTE05 varchar(24), NOTE06 varchar(24), NOTE07 varchar(24), NOTE08 varchar(24),
    NOTE09 varchar(24), NOTE10 varchar(24), NOTE11 varchar(24), NOTE12 varchar(24),
    NOTE13 varchar(24), NOTE14 varchar(24), NOTE15 varchar(24), NOTE16 varchar(24),
    NOTE17 varchar(24), NOTE18 varchar(24), NOTE19 varchar(24), NOTE20 varchar(24),
    MODIFIES varchar(5), LimitedByMinMax smallint,
    primary key (SolutionID, CaseID));

-- Target of the bulk timing harness.
create table test (id int, name varchar(100), date timestamp);

-- The stored procedure GetNextSolutionId: its first integer column is the return value, and
-- the column "output" fills an @output parameter.
create function "GetNextSolutionId"(out output int) language sql
    as $$ select coalesce(max(SolutionID), 0) + 1 from PrSolution $$;

-- T-SQL joins strings with +.
create operator + (leftarg = text, rightarg = text, function = textcat);
