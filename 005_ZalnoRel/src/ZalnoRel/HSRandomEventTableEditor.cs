/*
 * Gives typed access to HSRandomEventTable rows, by position or by EventID, through a RowData that
 * exposes fifteen columns of mixed types. The editor caches one RowData per row position.
 * GetByEventID turns the key into a position through ROGameLibs and then reuses the same cache.
 * RowData turns each native column into a managed value only on first read. Ints and the bool are
 * read directly, text columns 7 to 10 go through StringPoolManager string IDs, vector columns
 * become int[] and sequence columns become MSeq<int>. OnClear drops the row cache, so wrappers are
 * rebuilt on the next access.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class HSRandomEventTableEditor : IMCppEditorTable
{
    private static readonly HSRandomEventTableEditor _singleton = new HSRandomEventTableEditor();
    /// <summary>
    /// A lazily filled cache of row wrappers, indexed by row position and sized from Size on first
    /// use.
    /// </summary>
    private RowData[] _rows;

    public HSRandomEventTableEditor() { }

    public static HSRandomEventTableEditor singleton
    {
        get { return _singleton; }
    }

    private void InitRows()
    {
        if (_rows == null)
        {
            uint size = this.Size;
            _rows = new RowData[size];
        }
    }

    /// <summary>
    /// A negative position is logged and gives null. A non-negative one is cast to uint so both
    /// indexers share the cache.
    /// </summary>
    public RowData this[int idx]
    {
        get
        {
            if (idx >= 0)
            {
                return this[(uint) idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
    }

    public RowData this[uint idx]
    {
        get
        {
            // With Size 0, every request is logged as out of range and returns null, and _rows is
            // never allocated.
            if (idx < Size)
            {
                if (_rows == null)
                {
                        InitRows();
                }

                if (_rows[idx] == null)
                {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
    }

    public override string FileName
    {
        get { return "HSRandomEventTable"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null before the native lookup. A negative result from GetRowIDByINT
    /// means no row has this EventID, and null is returned without logging.
    /// </summary>
    public RowData GetByEventID(int key)
    {
        if (this.Size == 0)
        {
            return null;
        }

        int rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if (rowIdx >= 0)
        {
                return this[rowIdx];
        }

        return null;
    }
    
    public class RowData
    {
        private int? EventIDPointer;
        private int? EventTypePointer;
        private int? WeightPointer;
        private int? MonsterConfigPointer;
        private int[] BuffConfigPointer;
        private int[] AwardPointer;
        /// <summary>
        /// The field is a bool? so that a stored false still counts as read. A plain bool could not
        /// tell "not read yet" apart from false.
        /// </summary>
        private bool? IsPraisePointer;
        private string TextPointer;
        private string EventDesPointer;
        private string PromptPointer;
        private string EventRecordPointer;
        private string AIEventNamePointer;
        /// <summary>
        /// The two sequence columns are cached as MSeq&lt;int&gt; instances and, like the arrays,
        /// the same instance is returned on every later read.
        /// </summary>
        private MSeq<int> LevelPointer;
        private MSeq<int> TimeAndWeatherPointer;
        private int[] TurnTableAnglePointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int EventID
        {
            get
            {
                if (!this.EventIDPointer.HasValue)
                {
                    this.EventIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.EventIDPointer.Value;
            }
        }

        public int EventType
        {
            get
            {
                if (!this.EventTypePointer.HasValue)
                {
                    this.EventTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                }

                return this.EventTypePointer.Value;
            }
        }

        public int Weight
        {
            get
            {
                if (!this.WeightPointer.HasValue)
                {
                    this.WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                }

                return this.WeightPointer.Value;
            }
        }

        public int MonsterConfig
        {
            get
            {
                if (!this.MonsterConfigPointer.HasValue)
                {
                    this.MonsterConfigPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                }

                return this.MonsterConfigPointer.Value;
            }
        }

        public int[] BuffConfig
        {
            get
            {
                if (this.BuffConfigPointer == null)
                {
                    // Column 4 is an int vector. It is converted once to an int[], and later reads
                    // return that same array.
                    this.BuffConfigPointer = Ptr2Value.VectorToArray(
                        new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4u)));
                }

                return this.BuffConfigPointer;
            }
        }

        public int[] Award
        {
            get
            {
                if (this.AwardPointer == null)
                {
                    this.AwardPointer =
                        Ptr2Value.VectorToArray(
                            new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5u)));
                }

                return this.AwardPointer;
            }
        }

        public bool IsPraise
        {
            get
            {
                if (!this.IsPraisePointer.HasValue)
                {
                    // IsPraise is column 6, the only column read as a bool.
                    this.IsPraisePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 6);
                }

                return this.IsPraisePointer.Value;
            }
        }

        public string Text
        {
            get
            {
                if (this.TextPointer == null)
                {
                    // Column 7 holds a uint string ID, not the text itself.
                    // StringPoolManager.GetString resolves the ID, and the result is cached. If
                    // GetString returns null, the lookup runs again on the next read.
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                    this.TextPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.TextPointer;
            }
        }

        public string EventDes
        {
            get
            {
                if (this.EventDesPointer == null)
                {
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8);
                    this.EventDesPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.EventDesPointer;
            }
        }

        public string Prompt
        {
            get
            {
                if (this.PromptPointer == null)
                {
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                    this.PromptPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.PromptPointer;
            }
        }

        public string EventRecord
        {
            get
            {
                if (this.EventRecordPointer == null)
                {
                    // Column 10 is the last of the four pooled-text columns, 7 to 10, which all
                    // resolve the same way.
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 10);
                    this.EventRecordPointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.EventRecordPointer;
            }
        }

        public string AIEventName
        {
            get
            {
                if (this.AIEventNamePointer == null)
                {
                    // Column 11 is read as a raw string from the row, not through the string pool
                    // like columns 7 to 10.
                    this.AIEventNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 11);
                }

                return this.AIEventNamePointer;
            }
        }

        public MSeq<int> Level
        {
            get
            {
                if (this.LevelPointer == null)
                {
                    // Column 12 is an int sequence. It is wrapped in IntSequence and converted
                    // once into an MSeq<int> by Ptr2Value.SequenceToMSeq.
                    this.LevelPointer = Ptr2Value.SequenceToMSeq(
                        new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 12u)));
                }

                return this.LevelPointer;
            }
        }

        public MSeq<int> TimeAndWeather
        {
            get
            {
                if (this.TimeAndWeatherPointer == null)
                {
                    this.TimeAndWeatherPointer = Ptr2Value.SequenceToMSeq(
                        new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13u)));
                }

                return this.TimeAndWeatherPointer;
            }
        }

        public int[] TurnTableAngle
        {
            get
            {
                if (this.TurnTableAnglePointer == null)
                {
                    // TurnTableAngle is column 14, the last column, and is converted to an int[]
                    // the same way as columns 4 and 5.
                    this.TurnTableAnglePointer = Ptr2Value.VectorToArray(
                        new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 14u)));
                }

                return this.TurnTableAnglePointer;
            }
        }
    }
}
}
