/*
 * Provides read access to the rows of the table named by FileName through one shared instance, by
 * position or by uint ID. The ID lookup asks TableDataProxy for a row position and then uses the
 * same cached indexer. Every path therefore ends in the _rows array, which holds one RowData per
 * position. Each RowData reads its columns from the underlying row on first access, including a
 * float sequence converted into an MSeq.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BubbleStyleTableEditor : IMCppEditorTable
    {

        private static readonly BubbleStyleTableEditor _singleton = new BubbleStyleTableEditor();

        public static BubbleStyleTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sized to Size when first needed; null again after OnClear.
        /// </summary>
        private RowData[] _rows;
		
        private void InitRows()
        {
            if (_rows != null )
            return;
            uint size = Size;
            _rows = new RowData[size];
        }
		
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",FileName,idx);
                    return null;
                }
                // Delegates so that both indexers share the same upper-bound check and cache.
                return this[(uint)idx];
            }

        }
		
        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
					InitRows();
					
                // A missing slot is filled right away, so two requests for the same position
                // return the same RowData instance.
                var result = _rows[idx];
                if (result == null)
                {
                    result = new RowData(idx, tableDataPtr);
                    _rows[idx] = result;
                }
                return result;
            }
        
        }

        public override string FileName
        {
            get
            {
                return "BubbleStyleTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(uint key)
        {
            // An empty table returns null before any key lookup.
            if (Size == 0)
            return null;

			int row = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (row >= 0)
            {
                return this[row];
            }
            return null;
        }

        public class RowData
        {

            System.Nullable<uint> IDPointer;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The handle comes from the table data current at construction; OnClear discards
                // the rows that hold it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public uint ID
            {
                get
                {
                    if(IDPointer == null)
					{
						IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr,0);
					}
                    return IDPointer.Value;
                }

            }

            string AltasPointer;

            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public string Altas
            {
                get
                {
                    if(AltasPointer == null)
					{
						// Columns 1 and 2 are read as plain strings and cached; a null read is not
						// cached and would be repeated.
						AltasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,1);
					}
                    return AltasPointer;
                }

            }

            string SpritePointer;

            public string Sprite
            {
                get
                {
                    if(SpritePointer == null)
					{
						SpritePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,2);
					}
                    return SpritePointer;
                }

            }

            /// <summary>
            /// Nullable so that a false value read from column 3 is still recognised as cached.
            /// </summary>
            System.Nullable<bool> CanScalePointer;

            public bool CanScale
            {
                get
                {
                    if(CanScalePointer == null)
					{
						CanScalePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr,3);
					}
                    return CanScalePointer.Value;
                }

            }

            string FontColorPointer;

            public string FontColor
            {
                get
                {
                    if(FontColorPointer == null)
					{
						FontColorPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr,4);
					}
                    return FontColorPointer;
                }

            }

            MSeq<float> OffsetPointer;

            public MSeq<float> Offset
            {
                get
                {
                    // Casting to object makes this a plain reference null test, bypassing any ==
                    // operator MSeq<float> may define.
                    if((object)OffsetPointer == null)
					{
						// Column 5 is a float sequence, wrapped in FloatSequence and converted to
						// an MSeq once, then reused.
						OffsetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr,5)));
					}
                    return OffsetPointer;
                }

            }
        }
    }
}
