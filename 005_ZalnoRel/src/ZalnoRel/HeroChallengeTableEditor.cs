/*
 * Gives typed access to HeroChallengeTable rows, by position or by ID. GetByID maps the int key to
 * a row position with GetRowIDByINT and then uses the uint indexer, so key lookups and position
 * lookups share the one RowData per row kept in _rows. RowData reads its ten columns lazily.
 * LevelName comes through the string pool, the other text columns are raw strings, DungeonID
 * becomes an int[] and TargetTime becomes an MSeq<int>. OnClear discards the cache, so wrappers
 * are rebuilt from the current data.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
public class HeroChallengeTableEditor : IMCppEditorTable
{
    private static readonly HeroChallengeTableEditor _singleton = new HeroChallengeTableEditor();
    /// <summary>
    /// Holds the row wrappers by position. It is null until first needed and reset to null by
    /// OnClear.
    /// </summary>
    private RowData[] _rows;

    public HeroChallengeTableEditor() { }

    public static HeroChallengeTableEditor singleton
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
    /// A negative position is logged with the table name and gives null. Any other value is passed
    /// on as uint.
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
            // Range is checked against Size on every call. With Size 2, position 5 logs
            // "HeroChallengeTable get idx[5] >= size[2]" and returns null.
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
        get { return "HeroChallengeTable"; }
    }

    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }

    /// <summary>
    /// An empty table returns null at once. A negative row position from the native lookup means
    /// the ID is absent, and null is returned without logging.
    /// </summary>
    public RowData GetByID(int key)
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
        private int? IDPointer;
        private string LevelNamePointer;
        private string LevelImgAtlasPointer;
        private string LevelImgPointer;
        private int[] DungeonIDPointer;
        private int? TeamTargetIDPointer;
        /// <summary>
        /// Null until TargetTime is first read. After that, the same MSeq&lt;int&gt; instance is
        /// returned each time.
        /// </summary>
        private MSeq<int> TargetTimePointer;
        private string BossModelNamePointer;
        private string BossAnimIdlePointer;
        private string BossAnimPosePointer;

        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

        public int ID
        {
            get
            {
                if (!this.IDPointer.HasValue)
                {
                    // ID is column 0, the column GetByID searches by key.
                    this.IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                }

                return this.IDPointer.Value;
            }
        }

        public string LevelName
        {
            get
            {
                if (this.LevelNamePointer == null)
                {
                    // Column 1 holds a uint string ID that StringPoolManager resolves to the level
                    // name. The name is cached once it is non-null.
                    uint strID = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    this.LevelNamePointer = MSingleton<StringPoolManager>.singleton.GetString(strID);
                }

                return this.LevelNamePointer;
            }
        }

        public string LevelImgAtlas
        {
            get
            {
                if (this.LevelImgAtlasPointer == null)
                {
                    // Columns 2 and 3 are read as raw strings, not through the string pool.
                    this.LevelImgAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 2);
                }

                return this.LevelImgAtlasPointer;
            }
        }

        public string LevelImg
        {
            get
            {
                if (this.LevelImgPointer == null)
                {
                    this.LevelImgPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 3);
                }

                return this.LevelImgPointer;
            }
        }

        public int[] DungeonID
        {
            get
            {
                if (this.DungeonIDPointer == null)
                {
                    // Column 4 is an int vector converted once to an int[]. Later reads return
                    // that same array.
                    this.DungeonIDPointer = Ptr2Value.VectorToArray(
                        new IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4u)));
                }

                return this.DungeonIDPointer;
            }
        }

        public int TeamTargetID
        {
            get
            {
                if (!this.TeamTargetIDPointer.HasValue)
                {
                    this.TeamTargetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                }

                return this.TeamTargetIDPointer.Value;
            }
        }

        public MSeq<int> TargetTime
        {
            get
            {
                if (this.TargetTimePointer == null)
                {
                    // Column 6 is an int sequence converted once into an MSeq<int> by
                    // Ptr2Value.SequenceToMSeq.
                    this.TargetTimePointer = Ptr2Value.SequenceToMSeq(
                        new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6u)));
                }

                return this.TargetTimePointer;
            }
        }

        public string BossModelName
        {
            get
            {
                if (this.BossModelNamePointer == null)
                {
                    // Columns 7 to 9 are plain strings, each read and cached separately the first
                    // time it is asked for.
                    this.BossModelNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 7);
                }

                return this.BossModelNamePointer;
            }
        }

        public string BossAnimIdle
        {
            get
            {
                if (this.BossAnimIdlePointer == null)
                {
                    this.BossAnimIdlePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 8);
                }

                return this.BossAnimIdlePointer;
            }
        }

        public string BossAnimPose
        {
            get
            {
                if (this.BossAnimPosePointer == null)
                {
                    this.BossAnimPosePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, (uint) 9);
                }

                return this.BossAnimPosePointer;
            }
        }
    }
}
}
