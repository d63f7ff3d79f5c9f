/*
 * Gives typed, read-only access to the rows of the DummyMutual table through the native table
 * handle held by the base class. Each row has an integer Type in column 0, followed by eleven
 * string columns that are read directly and cached by the row wrapper on first read. The shared
 * singleton allocates wrapper slots for all rows on the first index access and builds each wrapper
 * when its row is first requested. GetByType asks the native table for the row holding a given
 * Type, and OnClear discards the wrappers.
 */
using System;
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;

namespace ZalnoRel
{
    public class DummyMutualEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row; its properties map in declaration order to columns 0 to 11.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle taken once in the constructor; every column read uses it.
            /// </summary>
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int Type
            {
                get{ 
                    // The nullable cache keeps a stored 0 from being read again.
                    if (!TypePointer.HasValue) 
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return TypePointer.Value;
                }
            }

            public string Skill_A_AnZhiZhangBi
            {
                get{ 
                    // Columns 1 to 11 are read with GetValueString, not through the string pool,
                    // and kept in the matching field. A null result is not kept and is read again
                    // on the next access.
                    if (Skill_A_AnZhiZhangBiPointer == null) 
                    {
                        Skill_A_AnZhiZhangBiPointer = RowDataProxy.GetValueString(RowDataPtr, 1u); 
                    }
                    return Skill_A_AnZhiZhangBiPointer;
                }
            }

            public string Skill_B_GuangZhiZhangBi
            {
                get{ 
                    if (Skill_B_GuangZhiZhangBiPointer == null) 
                    {
                        Skill_B_GuangZhiZhangBiPointer = RowDataProxy.GetValueString(RowDataPtr, 2u); 
                    }
                    return Skill_B_GuangZhiZhangBiPointer;
                }
            }

            public string Skill_C_HuoZhuGongJi
            {
                get{ 
                    if (Skill_C_HuoZhuGongJiPointer == null) 
                    {
                        Skill_C_HuoZhuGongJiPointer = RowDataProxy.GetValueString(RowDataPtr, 3u); 
                    }
                    return Skill_C_HuoZhuGongJiPointer;
                }
            }

            public string Skill_D_HuoYanZhiBi
            {
                get{ 
                    if (Skill_D_HuoYanZhiBiPointer == null) 
                    {
                        Skill_D_HuoYanZhiBiPointer = RowDataProxy.GetValueString(RowDataPtr, 4u); 
                    }
                    return Skill_D_HuoYanZhiBiPointer;
                }
            }

            public string Skill_E_NiZhaoDi
            {
                get{ 
                    if (Skill_E_NiZhaoDiPointer == null) 
                    {
                        Skill_E_NiZhaoDiPointer = RowDataProxy.GetValueString(RowDataPtr, 5u); 
                    }
                    return Skill_E_NiZhaoDiPointer;
                }
            }

            public string Skill_F_BingRenZhiQiang
            {
                get{ 
                    if (Skill_F_BingRenZhiQiangPointer == null) 
                    {
                        Skill_F_BingRenZhiQiangPointer = RowDataProxy.GetValueString(RowDataPtr, 6u); 
                    }
                    return Skill_F_BingRenZhiQiangPointer;
                }
            }

            public string Skill_G_HuoYuanSuLingYu
            {
                get{ 
                    if (Skill_G_HuoYuanSuLingYuPointer == null) 
                    {
                        Skill_G_HuoYuanSuLingYuPointer = RowDataProxy.GetValueString(RowDataPtr, 7u); 
                    }
                    return Skill_G_HuoYuanSuLingYuPointer;
                }
            }

            public string Skill_H_ShuiYuanSuLingYu
            {
                get{ 
                    if (Skill_H_ShuiYuanSuLingYuPointer == null) 
                    {
                        Skill_H_ShuiYuanSuLingYuPointer = RowDataProxy.GetValueString(RowDataPtr, 8u); 
                    }
                    return Skill_H_ShuiYuanSuLingYuPointer;
                }
            }

            public string Skill_I_FengYuanSuLingYu
            {
                get{ 
                    if (Skill_I_FengYuanSuLingYuPointer == null) 
                    {
                        Skill_I_FengYuanSuLingYuPointer = RowDataProxy.GetValueString(RowDataPtr, 9u); 
                    }
                    return Skill_I_FengYuanSuLingYuPointer;
                }
            }

            public string Skill_J_DiYuanSuLingYu
            {
                get{ 
                    if (Skill_J_DiYuanSuLingYuPointer == null) 
                    {
                        Skill_J_DiYuanSuLingYuPointer = RowDataProxy.GetValueString(RowDataPtr, 10u); 
                    }
                    return Skill_J_DiYuanSuLingYuPointer;
                }
            }

            public string MutualList
            {
                get{ 
                    if (MutualListPointer == null) 
                    {
                        // Column 11 is the last column read here.
                        MutualListPointer = RowDataProxy.GetValueString(RowDataPtr, 11u); 
                    }
                    return MutualListPointer;
                }
            }

            /// <summary>
            /// Caches, one per column; null means the column has not been read.
            /// </summary>
            private int? TypePointer = null;
            private string Skill_A_AnZhiZhangBiPointer = null;
            private string Skill_B_GuangZhiZhangBiPointer = null;
            private string Skill_C_HuoZhuGongJiPointer = null;
            private string Skill_D_HuoYanZhiBiPointer = null;
            private string Skill_E_NiZhaoDiPointer = null;
            private string Skill_F_BingRenZhiQiangPointer = null;
            private string Skill_G_HuoYuanSuLingYuPointer = null;
            private string Skill_H_ShuiYuanSuLingYuPointer = null;
            private string Skill_I_FengYuanSuLingYuPointer = null;
            private string Skill_J_DiYuanSuLingYuPointer = null;
            private string MutualListPointer = null;

        }
        /// <summary>
        /// Wrapper slots by row number, allocated by InitRows and cleared by OnClear.
        /// </summary>
        private DummyMutualEditor.RowData[] _rows;

        /// <summary>
        /// Built during type initialization; all callers share its caches.
        /// </summary>
        private static readonly DummyMutualEditor _singleton = new DummyMutualEditor();
        public static DummyMutualEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Creates the slot array only when none exists, sized from Size at that moment.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DummyMutualEditor.RowData[rowCount];
        }

        public DummyMutualEditor.RowData this[int idx]
        {
            get{ 
                // A negative index logs an error with the file name and returns null; a valid
                // index reuses the uint path.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DummyMutualEditor.RowData this[uint idx]
        {
            get
            { 
                // For a table of 10 rows, indices 0 to 9 pass, while index 10 logs the index and
                // the size and returns null.
                if (idx < Size)
                {
                    // The array is allocated on the first in-range access rather than when the
                    // table is loaded.
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // A row's wrapper is created once and returned on later calls with the same
                    // index.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DummyMutualEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DummyMutual"; } }

        /// <summary>
        /// Drops the wrappers before the base clear, so rows are rebuilt from the current data on
        /// the next access.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public DummyMutualEditor.RowData GetByType(int key)
        {
            // Returns null for an empty table without calling the native lookup.
            if(Size == 0)return null;
			// The native table finds the row whose integer key matches. A negative position means
			// no row does, and null is returned.
			var rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
			{
				return this[rowIdx];
			}
            return null;
        }
    }
}
