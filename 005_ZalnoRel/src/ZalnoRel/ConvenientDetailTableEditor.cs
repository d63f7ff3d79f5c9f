/*
 * Exposes the rows of ConvenientDetailTable as cached RowData objects through one shared instance.
 * Both indexers lead into the uint indexer. It checks the index against Size, allocates the row
 * cache on first use, and builds each RowData at most once until OnClear drops the cache. GetById
 * maps an int key to a row index through TableDataProxy, then goes through the same indexer. Each
 * RowData reads its columns on first access and keeps the value afterwards.
 */
using ROGameLibs;
namespace ZalnoRel
{
    public class ConvenientDetailTableEditor : IMCppEditorTable
	{
		public static ConvenientDetailTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		
		private readonly static ConvenientDetailTableEditor _singleton = new ConvenientDetailTableEditor();

		private RowData[] _rows;
		private void InitRows()
		{
			// Returning early keeps a cache that already holds rows from being replaced by an
			// empty array.
			if(_rows != null) return;
			uint size = this.Size;
			_rows = new RowData[size];
		}

		public RowData this[int idx]
        {
			get 
			{
				if(idx >= 0)
                {
					return this[(uint)idx];
				}
                else
                {
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
            }
		}

		public RowData this[uint idx]
		{
			get
			{
				if(idx < Size)
				{
					if(_rows == null) InitRows();

					if(_rows[idx] == null)
					{
						_rows[idx] = new RowData(idx, tableDataPtr);
					}

					return _rows[idx];
				}
				else
				{
					MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}

			}
		}

		public override string FileName
		{
			get
			{
				return "ConvenientDetailTable";
			}
		}

		public override void OnClear()
		{
            _rows = null;
			base.OnClear();
		}

		public RowData GetById(int key)
		{
			if(Size == 0)
                return null;
	
			var rowIdx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowIdx >= 0)
				return this[rowIdx]; 

			return null;
		}

		public class RowData
        {
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
		
			int? IdPointer;
			public int Id
			{
				get
				{
					if (IdPointer == null)
					{
						IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return (int)IdPointer;
				}
			}

			int? TypePointer;
			public int Type
			{
				get
				{
					if (TypePointer == null)
					{
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					}
					return (int)TypePointer;
				}
			}

			string[] DataPointer;
			public string[] Data
			{
				get
				{
					if (DataPointer == null)
					{
						// Column 2 is a string vector copied into an array on the first read.
						// Later reads return that same array instance, so any change a caller
						// makes to it stays visible for this row.
						DataPointer = new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 2)).VectorToArray();
					}
					return DataPointer;
				}
			}
		}
	}
}
