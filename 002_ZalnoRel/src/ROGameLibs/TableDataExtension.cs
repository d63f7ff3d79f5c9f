using System;

namespace ROGameLibs {

/// <summary>
/// Row lookup on a table, as the table editors call it (table.GetRow(rowNum)).
/// </summary>
public static class TableDataExtension {
  public static TableDataRowValue GetRow(this TableData table_data, uint idx) {
    return TableDataProxy.GetRow(table_data, idx);
  }
}

}
