/*
 * Gives read access to TaskCameraTarget rows through one shared instance. GetBytargetID maps an
 * int key to a row position through the proxy. The indexers then check that position against Size
 * and hand back a RowData cached per row until OnClear. Each RowData reads its two columns once,
 * on demand.
 */
namespace ZalnoRel
{
    public class TaskCameraTargetEditor : IMCppEditorTable
    {
        private static readonly TaskCameraTargetEditor _singleton = new TaskCameraTargetEditor();
        public static TaskCameraTargetEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        private RowData[] _rows;

        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        /// <summary>
        /// An index of Size or more is logged and gives null. Otherwise the row's wrapper is
        /// created once and reused.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }

                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName
        {
            get { return "TaskCameraTarget"; }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table or a negative position from the proxy gives null. Otherwise the row comes
        /// through the int indexer and its cache.
        /// </summary>
        public RowData GetBytargetID(int key)
        {
            if (Size == 0)
                return null;
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
                return this[pos];
            return null;
        }


        public class RowData
        {
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }


            /// <summary>
            /// Reads column 0; the nullable field lets a 0 be cached as a read value.
            /// </summary>
            public int targetID
            {
                get
                {
                    if (targetIDPointer == null)
                    {
                        targetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return targetIDPointer.Value;
                }
            }

            private int? targetIDPointer;

            /// <summary>
            /// Column 1 is an int vector copied into an array on first read. The cached array
            /// itself is returned on each later read.
            /// </summary>
            public int[] photoAimId
            {
                get
                {
                    if (photoAimIdPointer == null)
                    {
                        photoAimIdPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 1)));
                    }
                    return photoAimIdPointer;
                }
            }

            private int[] photoAimIdPointer;

        }
    }
}
