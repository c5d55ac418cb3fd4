using System;
using System.Data;
using DataConnect;

namespace DataConnectExample
{
    /// <summary>
    /// Writes a model row to the results database by bulk load, then asks for the next solution id
    /// and the newest solution per case of that model. The argument is the OLE DB-form connection
    /// string; without one, DATACONNECT_CONNECTION or the local SQL Server stand-in is used.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string connectionString = args.Length > 0 ? args[0]
                : Environment.GetEnvironmentVariable("DATACONNECT_CONNECTION")
                ?? "Provider=SQLOLEDB;Data Source=127.0.0.1,14330;Initial Catalog=results;User ID=dataconnect;Password=dataconnect";

            using (DbConnect dc = DbConnectFactory.CreateDbConnect("SQL Server", "Pims"))
            {
                dc.ConnectionString = connectionString;

                DataTable models = dc.GetTable("PrModel");
                // A new ModelID each run, so that the example can be run again.
                int modelId = Environment.TickCount & int.MaxValue;
                models.Rows.Add(1, modelId, "Example", @"C:\Models", (short)1, null, "DataConnect example", null, (short)0);
                long milliseconds = 0;
                bool loaded = dc.BulkToTable(models, ref milliseconds);
                Console.WriteLine(loaded ? $"Bulk-loaded {models.Rows.Count} row into PrModel in {milliseconds} ms"
                    : $"Bulk load failed: {dc.Message}");

                Console.WriteLine($"Next solution id: {dc.GetNextSolutionId()}");

                string modelPath = @"C:\Models\Example";
                DataTable newest = dc.GetMaxSolnIdCaseId(modelPath);
                Console.WriteLine($"Newest solution per case of {modelPath}: {(newest == null ? "query failed: " + dc.Message : newest.Rows.Count + " row(s)")}");
                if (newest != null)
                    foreach (DataRow row in newest.Rows)
                        Console.WriteLine($"  case {row["CaseID"]}: solution {row["SolutionId"]}");
            }
        }
    }
}
