// Stand-in for System.Data.OleDb's parameter on machines without OLE DB (Mono throws from every
// OleDb type). Only the members that DataConnect calls; OleDbType holds the real numeric values.
using System.Data.Common;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Double = 5,
        Currency = 6,
        Date = 7,
        Decimal = 14,
        VarWChar = 202
    }

    /// <summary>
    /// A DbParameter that carries its OleDbType.
    /// </summary>
    public class OleDbParameter : DbParameter
    {
        public OleDbType OleDbType { get; set; } = OleDbType.VarWChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }
}
