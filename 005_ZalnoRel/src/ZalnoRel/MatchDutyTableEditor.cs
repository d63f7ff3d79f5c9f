/*
 * Exposes one match duty row's four columns, 0 through 3. Each column is read from the native row
 * handle on first access and cached on the row object; the id is an int, and the name, atlas and
 * icon are strings read directly.
 */
namespace ZalnoRel
{
    public partial class MatchDutyTableEditor
    {
        public partial class RowData
        {
            System.Nullable<int> IDPointer{ get; set; }
            string DutyNamePointer{ get; set; }
            string AtlasPointer{ get; set; }
            string IconPointer{ get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int ID
            {
                get {
                    if (!IDPointer.HasValue)
                    {
                        // This is column 0, the same column DictSearchByID indexes, so a row found
                        // by GetByID(k) returns k here.
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return IDPointer.Value;
                }
            }

            public string DutyName
            {
                get {
                    if (null == DutyNamePointer)
                    {
                        // A string cache is filled only by a non-null read, so a null result is
                        // fetched again on the next access.
                        DutyNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1u);
                    }
                    return DutyNamePointer;
                }
            }

            public string Atlas
            {
                get {
                    if (null == AtlasPointer)
                    {
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2u);
                    }
                    return AtlasPointer;
                }
            }

            public string Icon
            {
                get {
                    if (null == IconPointer)
                    {
                        IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3u);
                    }
                    return IconPointer;
                }
            }
        }
    }
}
