namespace DataConnect {

	/// <summary>
	/// The typed-table set "PimsEs". Its tables are those of the "Pims" set, so it inherits
	/// GetTable from PimsTypedTable and adds none of its own.
	/// </summary>
	public class PimsEeTypedTable : PimsTypedTable {
	}
}
