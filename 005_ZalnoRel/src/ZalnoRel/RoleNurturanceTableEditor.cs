/*
 * Gives read access to the RoleNurturanceTable rows through one shared instance. Rows are reached
 * only by position through the int and uint indexers, because no key lookup is defined here. The
 * indexers check bounds, then create a RowData for each position on first use and keep it in _rows
 * until OnClear drops the cache. Each RowData holds the native row handle and reads each of its
 * fifteen columns lazily, converting sequence and vector columns into managed MSeq and array
 * values. Every read result is cached except a null string.
 */
using System;
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class RoleNurturanceTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Column indices 0 to 14 in table order. Each property casts its member to uint to select
        /// the column it reads.
        /// </summary>
        private enum COL : uint
        {
            Id = 0,
            Level = 1,
            SystemId = 2,
            SystemName = 3,
            Atlas = 4,
            Icon = 5,
            GuideName = 6,
            Type = 7,
            Parameter = 8,
            Score = 9,
            Function = 10,
            FunctionParameter = 11,
            Describe = 12,
            TargetLevel = 13,
            IncrementScore = 14,
        }

        /// <summary>
        /// Position-indexed row cache. It is null until the first indexer call and again after
        /// OnClear.
        /// </summary>
        private RowData[] _rows = null;
        private static readonly RoleNurturanceTableEditor _singleton = new RoleNurturanceTableEditor();
        public static RoleNurturanceTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the cache with Size slots. The null check keeps an existing array, so its
        /// length changes only after OnClear has cleared it.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            uint rowNum = Size;
            _rows = new RowData[rowNum];
        }

        public RowData this[int idx]
        {
            get
            {
                // The sign check makes the uint cast exact. Any negative int logs through MDebug
                // with the table name and returns null.
                if (idx >= 0)
                {
                    return this[(uint)idx];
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
                // For example, with Size 4, positions 0 to 3 return rows, and 4 logs
                // "RoleNurturanceTable get idx[4] >= size[4]" and returns null.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();
                    if (_rows[idx] == null)
                    {
                        // Wraps the row on first access. Later calls for the same position get
                        // this same instance and its cached column values.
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
            get
            {
                 return "RoleNurturanceTable";
            }
        }

        public override void OnClear()
        {
            // Clears the cache before the base clear, so rows are wrapped again against the
            // current table on next access.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Per-row view. Each property reads its column only once, and the object lives as long as
        /// the editor's row cache keeps it.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // Gets the handle for this row position. All column reads below go through it.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private int? IdPointer;
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        // Id is read as an int the first time it is asked for and then cached.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.Id);
                    }

                    return IdPointer.Value;
                }
            }

            private MSeq<int> LevelPointer = null;
            public MSeq<int> Level
            {
                get
                {
                    if (LevelPointer == null)
                    {
                        // Level is stored as an int sequence. It is wrapped in IntSequence,
                        // converted to an MSeq<int> once, and the same MSeq is returned on later
                        // gets.
                        LevelPointer = (new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, (uint)COL.Level))).SequenceToMSeq();
                    }

                    return LevelPointer;
                }
            }

            private int? SystemIdPointer;
            public int SystemId
            {
                get
                {
                    if (!SystemIdPointer.HasValue)
                    {
                        // Cached int read of the SystemId column.
                        SystemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.SystemId);
                    }

                    return SystemIdPointer.Value;
                }
            }

            private string SystemNamePointer = null;
            public string SystemName
            {
                get
                {
                    if (SystemNamePointer == null)
                    {
                        // Read directly as text from its column, not through the string pool. Null
                        // means not read yet, so a null value is read again next time.
                        SystemNamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.SystemName);
                    }

                    return SystemNamePointer;
                }
            }

            private string AtlasPointer = null;
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        // Atlas and Icon are two separate string columns, 4 and 5, each cached
                        // independently.
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.Atlas);
                    }

                    return AtlasPointer;
                }
            }

            private string IconPointer = null;
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.Icon);
                    }

                    return IconPointer;
                }
            }

            private string GuideNamePointer = null;
            public string GuideName
            {
                get
                {
                    if (GuideNamePointer == null)
                    {
                        // Direct string read, cached on first non-null result.
                        GuideNamePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.GuideName);
                    }

                    return GuideNamePointer;
                }
            }

            private int? TypePointer;
            public int Type
            {
                get
                {
                    if (!TypePointer.HasValue)
                    {
                        // Type column, read as an int on first access.
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.Type);
                    }

                    return TypePointer.Value;
                }
            }

            private float[][] ParameterPointer = null;
            public float[][] Parameter
            {
                get
                {
                    if (ParameterPointer == null)
                    {
                        // Parameter is a vector of float vectors. FloatVectorVector turns it into
                        // a jagged float[][] once, and that same array is returned afterwards, so
                        // changes made by callers are seen by later reads.
                        ParameterPointer = (new FloatVectorVector(RowDataProxy.GetValueFloatVectorVector(RowDataPtr, (uint)COL.Parameter))).VectorVectorToVectorList();
                    }

                    return ParameterPointer;
                }
            }

            private int? ScorePointer;
            public int Score
            {
                get
                {
                    if (!ScorePointer.HasValue)
                    {
                        // Score is cached after its first read, like the other int columns.
                        ScorePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.Score);
                    }

                    return ScorePointer.Value;
                }
            }

            private string FunctionPointer = null;
            public string Function
            {
                get
                {
                    if (FunctionPointer == null)
                    {
                        // Function is plain text here, while FunctionParameter in the next column
                        // is an int vector.
                        FunctionPointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.Function);
                    }

                    return FunctionPointer;
                }
            }

            private int[] FunctionParameterPointer = null;
            public int[] FunctionParameter
            {
                get
                {
                    if (FunctionParameterPointer == null)
                    {
                        // Converted from the native int vector to an int[] on first access, then
                        // returned as the same cached array.
                        FunctionParameterPointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, (uint)COL.FunctionParameter))).VectorToArray();
                    }

                    return FunctionParameterPointer;
                }
            }

            private string DescribePointer = null;
            public string Describe
            {
                get
                {
                    if (DescribePointer == null)
                    {
                        // Describe is read directly from column 12 as a string.
                        DescribePointer = RowDataProxy.GetValueString(RowDataPtr, (uint)COL.Describe);
                    }

                    return DescribePointer;
                }
            }

            private int? TargetLevelPointer;
            public int TargetLevel
            {
                get
                {
                    if (!TargetLevelPointer.HasValue)
                    {
                        // TargetLevel is a single int, unlike the Level column, which is a
                        // sequence.
                        TargetLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.TargetLevel);
                    }

                    return TargetLevelPointer.Value;
                }
            }

            private int? IncrementScorePointer;
            public int IncrementScore
            {
                get
                {
                    if (!IncrementScorePointer.HasValue)
                    {
                        // The last column, index 14, read as an int and cached.
                        IncrementScorePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)COL.IncrementScore);
                    }

                    return IncrementScorePointer.Value;
                }
            }

            
        }
    }
}
