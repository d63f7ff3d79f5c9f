/*
 * Gives C# access to the native HeroChallengeTable rows, building each row wrapper only when it is
 * first requested. The singleton keeps a sparse RowData array whose length is the table's Size.
 * The uint indexer validates the index, creates the array through InitRows and fills one slot per
 * row, while the int indexer and GetByID both funnel into it. Each RowData caches its columns
 * after the first native read, converting vector and sequence columns into int[] and MSeq<int>
 * objects and resolving LevelName through the string pool, and OnClear throws the cache away.
 */
using System;
using System.Text;
using CSProtocol;
using MoonCommonLib;
using Protocol;
using MoonSerializable;

namespace ZalnoRel
{
    ///<summary>
    ///这是C++文件表的接口类
    ///文件FROM: HeroChallengeTable
    ///</summary>
    public class HeroChallengeTable : IMCppTable
    {
        static readonly HeroChallengeTable _singleton = new HeroChallengeTable();
        ///<summary>
        ///Singleton for HeroChallengeTable.
        ///</summary>
        public static HeroChallengeTable singleton
        {
            get { return _singleton; }
        }

        public class RowData
        {
            /// <summary>
            /// Native row handle, obtained once in the constructor; all column getters read from
            /// it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Stored only to report which row was out of range in the getter logs.
            /// </summary>
            private uint _rowNum = 0;

            #region 成员属性
            #region ID
            private System.Nullable<int> IDPointer = null;
            ///<summary>
            ///获取ID
            ///</summary>
            public int ID
            {
                get
                {
                    // The size comparison only logs; it does not stop the read and caching that
                    // follow.
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); //--ID--


                    return (int)IDPointer;
                }
            }
            #endregion  // ID

            #region LevelName
            private string LevelNamePointer = null;
            ///<summary>
            ///获取“关卡名”
            ///</summary>
            public string LevelName
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("LevelName out of index, rowNum={0}", _rowNum);
                    // LevelName is stored as a uint key, not text, and the key is resolved through
                    // StringPoolManager. LevelImgAtlas and LevelImg, by contrast, are read as
                    // plain strings.
                    if (LevelNamePointer == null)
                    {
                        System.UInt32 sectionPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1); //--LevelName--
                        // A null result from the pool is not cached, so both lookups run again on
                        // the next read.
                        LevelNamePointer = StringPoolManager.singleton.GetString(sectionPtr);


                    }

                    return LevelNamePointer;
                }
            }
            #endregion  // LevelName

            #region LevelImgAtlas
            private string LevelImgAtlasPointer = null;
            ///<summary>
            ///获取“关卡图标碎图”
            ///</summary>
            public string LevelImgAtlas
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("LevelImgAtlas out of index, rowNum={0}", _rowNum);
                    if (LevelImgAtlasPointer == null) LevelImgAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2); //--LevelImgAtlas--


                    return LevelImgAtlasPointer;
                }
            }
            #endregion  // LevelImgAtlas

            #region LevelImg
            private string LevelImgPointer = null;
            ///<summary>
            ///获取“关卡图标”
            ///</summary>
            public string LevelImg
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("LevelImg out of index, rowNum={0}", _rowNum);
                    if (LevelImgPointer == null) LevelImgPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3); //--LevelImg--


                    return LevelImgPointer;
                }
            }
            #endregion  // LevelImg

            #region DungeonID
            private int[] DungeonIDPointer = null;
            ///<summary>
            ///获取“关联副本ID”
            ///</summary>
            public int[] DungeonID
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("DungeonID out of index, rowNum={0}", _rowNum);
                    // Column 4 is an int vector, turned into an int[] by VectorToArray on first
                    // read. The same array is returned afterwards, so a caller changing its
                    // elements changes what every later reader of this row sees.
                    if (DungeonIDPointer == null) DungeonIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 4))); //--DungeonID--


                    return DungeonIDPointer;
                }
            }
            #endregion  // DungeonID

            #region TeamTargetID
            private System.Nullable<int> TeamTargetIDPointer = null;
            ///<summary>
            ///获取“组队目标ID”
            ///</summary>
            public int TeamTargetID
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("TeamTargetID out of index, rowNum={0}", _rowNum);
                    // Read once from column 5 and cached in the nullable field.
                    if (TeamTargetIDPointer == null) TeamTargetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5); //--TeamTargetID--


                    return (int)TeamTargetIDPointer;
                }
            }
            #endregion  // TeamTargetID

            #region TargetTime
            private MSeq<int> TargetTimePointer = null;
            ///<summary>
            ///获取“胜利抽奖券获取时长”
            ///</summary>
            public MSeq<int> TargetTime
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("TargetTime out of index, rowNum={0}", _rowNum);
                    // Column 6 is an int sequence, wrapped in IntSequence and converted to an
                    // MSeq<int> once. The cached MSeq instance is shared by all readers of this
                    // row.
                    if (TargetTimePointer == null) TargetTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6))); //--TargetTime--


                    return TargetTimePointer;
                }
            }
            #endregion  // TargetTime

            #region BossModelName
            private string BossModelNamePointer = null;
            ///<summary>
            ///获取“Boss模型ID”
            ///</summary>
            public string BossModelName
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BossModelName out of index, rowNum={0}", _rowNum);
                    if (BossModelNamePointer == null) BossModelNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7); //--BossModelName--


                    return BossModelNamePointer;
                }
            }
            #endregion  // BossModelName

            #region BossAnimIdle
            private string BossAnimIdlePointer = null;
            ///<summary>
            ///获取“更换模型后循环动画”
            ///</summary>
            public string BossAnimIdle
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BossAnimIdle out of index, rowNum={0}", _rowNum);
                    if (BossAnimIdlePointer == null) BossAnimIdlePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8); //--BossAnimIdle--


                    return BossAnimIdlePointer;
                }
            }
            #endregion  // BossAnimIdle

            #region BossAnimPose
            private string BossAnimPosePointer = null;
            ///<summary>
            ///获取“BOSS出场时摆POSE动画”
            ///</summary>
            public string BossAnimPose
            {
                get
                {
                    if (HeroChallengeTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BossAnimPose out of index, rowNum={0}", _rowNum);
                    if (BossAnimPosePointer == null) BossAnimPosePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9); //--BossAnimPose--


                    return BossAnimPosePointer;
                }
            }
            #endregion  // BossAnimPose

            #endregion  // 成员属性

            /// <summary>
            /// Only the native row handle is taken here; no column is read until its property is
            /// accessed.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }


        void InitRows()
        {
            if (_rows != null) return;
            // Outside game-running mode, an unloaded file is read before Size is taken, so the
            // cache length matches the table.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true); //编辑器用
            uint size = Size;
            // Every slot starts null; with Size 10, only the rows actually requested get a
            // RowData.
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get
            {
                return "HeroChallengeTable";
            }
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Non-negative ints are cast and forwarded, so for example 7 becomes this[7u];
                // negatives were already rejected above.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Validated before the cache exists, so out-of-range requests never trigger
                // InitRows.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // The wrapper for a row is made once and reused until OnClear.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Null until the first valid indexer call, and null again after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public override void OnClear()
        {
            // Wrappers handed out earlier keep their cached values and handles; new lookups build
            // new wrappers.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// Returns the row whose key column matches. An empty table short-circuits to null, and a
        /// negative result from GetRowIDByINT means there is no such key. Otherwise the row number
        /// goes through the int indexer; for example, key 2001 at row 5 returns this[5].
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
