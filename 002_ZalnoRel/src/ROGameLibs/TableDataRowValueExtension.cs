/*
 * Extension methods that read one column of a table row, picked by its uint name_hash, as an int,
 * uint, string, a vector of one of these, or an int sequence. Each method passes its arguments
 * unchanged to the matching RowDataProxy method and returns that result.
 */
using System;

namespace ROGameLibs {

/// <summary>
/// Column reads on a row, as the generated tables call them (row.GetValueX(column)).
/// </summary>
public static class TableDataRowValueExtension {
  public static int GetValueInt(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueInt(row_data, name_hash);
  }

  public static uint GetValueUInt(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueUInt(row_data, name_hash);
  }

  public static string GetValueString(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueString(row_data, name_hash);
  }

  public static IntVector GetValueIntVector(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueIntVector(row_data, name_hash);
  }

  public static UIntVector GetValueUIntVector(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueUIntVector(row_data, name_hash);
  }

  public static StringVector GetValueStringVector(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueStringVector(row_data, name_hash);
  }

  public static IntSequenceVector GetValueIntSequenceVector(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueIntSequenceVector(row_data, name_hash);
  }

  /// <summary>
  /// Unlike the other readers, this returns the opaque SWIGTYPE sequence wrapper rather than a
  /// typed vector class, so callers can only hand it on to other calls that take that type.
  /// </summary>
  public static SWIGTYPE_p_TableLib__SequenceT_int_t GetValueIntSequence(this TableDataRowValue row_data, uint name_hash) {
    return RowDataProxy.GetValueIntSequence(row_data, name_hash);
  }
}

}
