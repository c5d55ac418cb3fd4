/*
 * Defines the shared base for the database connectors and a factory that builds one from two
 * strings. CreateDbConnect picks the OLE DB or SQL Server subclass from the connect name, then
 * attaches a table-lookup delegate chosen by the typed-table-set name. GetTable forwards to that
 * delegate, so the table source is set per instance rather than by the subclass. The base also
 * holds the SQL text that GetMaxSolnIdCaseId fills in, and a Message property where subclasses put
 * error text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using static DataConnect.DbConnect;

namespace DataConnect
{
    public abstract class DbConnect : IDisposable
    {
        /// <summary>
        /// Signature of the table lookup a caller can plug in; the factory assigns one of the
        /// typed-table GetTable methods to it.
        /// </summary>
        public delegate DataTable GetTableDelegate(string tableName);
        public string Message { get; set; }
        public string ConnectionString { get; set; }
        public abstract void Dispose();
        public DataTable DataTableCur { get; set; }
        public DataRow DataRowCur { get; set; }
        /// <summary>
        /// Set by DbConnectFactory.CreateDbConnect from the TypedTableSet argument; left null for
        /// unknown set names, in which case GetTable returns null.
        /// </summary>
        public GetTableDelegate getTable { get; set; }

        public DbConnect()
        {

        }
        /// <summary>
        /// Enum.Parse matches names case-sensitively and throws ArgumentException for a name that
        /// is not a member of T.
        /// </summary>
        public static T StringToEnum<T>(string element)
        {
            return (T)Enum.Parse(typeof(T), element);
        }

        /// <summary>
        /// Appends to destination without clearing it, so items already there are kept and
        /// duplicates are not filtered.
        /// </summary>
        public static void Copy<T>(List<T> source, List<T> destination)
        {
            foreach (T item in source)
                destination.Add(item);
        }

        public bool Test()
        {
            // Always returns true; it makes no contact with the database.
            return !false;
        }

        public DataTable GetTable(string tableName)
        {
            return (getTable == null) ? null : getTable(tableName);
        }

        public bool IsEnumTable(string tableName)
        {
            return TableGen.IsEnumTable(tableName);
        }
        /// <summary>
        /// Composite format string whose {0} is the full model path, matched against HomeDirectory,
        /// a backslash and modelName joined; grouping by caseid and modelname gives one row per
        /// case with its highest solution id.
        /// </summary>
        protected string QryMaxSolnCaseId
        {
            get
            {
                var qry = new System.Text.StringBuilder("select max(c.solutionId) as SolutionId, c.Caseid, modelname\n");
                qry.Append("from prCase c inner join prModel m on c.SolutionID=m.SolutionID\n");
                qry.Append("where  HomeDirectory+'\\'+ modelName = '{0}'\n");
                qry.Append("group by caseid, modelname");
                return qry.ToString();
            }
        }

        public abstract long BulkExample(int iterations);
        public abstract bool BulkToTable(DataTable dt, ref long ExecutionTime);
        public abstract DataTable FillTable(string stmtSelect);
        public abstract int ExecuteStoredProcedure(string procName, List<DbParameter> paramList, ref string output);
        public abstract bool ExistStoredProcedure(string procName);
        public abstract DbParameter NewDbParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value);
        public abstract int GetNextSolutionId();
        public abstract DataTable GetMaxSolnIdCaseId(string modelDir);
    }
    public class DbConnectFactory
    {
        public enum ConnectType { OleDb, SQLServer, Undefined = 999 }
        public DbConnectFactory() { }

        /// <summary>
        /// Connect accepts "OleDb", "SQL Server" or "SQLServer"; any other value returns null
        /// before TypedTableSet is looked at.
        /// </summary>
        public static DbConnect CreateDbConnect(string Connect, string TypedTableSet)
        {
            DbConnect dc;
            switch (Connect)
            {
                case "OleDb":
                    dc = new DbConnectOleDb();
                    break;
                case "SQL Server":
                case "SQLServer":
                    dc = new DbConnectSqlServer();
                    break;
                default:
                    dc = null; break;
            }
            if (dc == null)
                return null;
            switch (TypedTableSet)
            {
                case "Pims": dc.getTable = PimsTypedTable.GetTable; break;
                case "PimsEs": dc.getTable = PimsEeTypedTable.GetTable; break;
                default: dc.getTable = null; break;
            }
            return dc;
        }
    }
}
