/*
 * Reads a table keyed by the integer weather type in column 0, giving each row a name and an icon
 * sprite string. The indexers create rows lazily and keep them in _rows until OnClear, and each
 * column is read on its first access and then cached on the RowData. The name is not stored in the
 * row as text but as a reference that is resolved through the string pool, while the sprite is
 * read directly. GetByWeatherType finds the row position for a key and returns null when the table
 * is empty or the key is absent.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EnvironmentWeatherIconTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			} 

			TableDataRowValue RowDataPtr { get; set; }

			int? WeatherTypePointer;
			public int WeatherType 
			{ 
				get
				{
					if (!WeatherTypePointer.HasValue)
					{
						WeatherTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
					}
					return WeatherTypePointer.Value;
				}
			}

			string NamePointer;
			public string Name 
			{ 
				get
				{
					if (NamePointer == null)
					{
						// Column 1 holds a numeric reference, not text; the string pool turns it
						// into the name, which is then cached.
						uint nameREF = RowDataProxy.GetValueUInt(RowDataPtr, 1);
						NamePointer = MSingleton<StringPoolManager>.singleton.GetString(nameREF);
					}
					return NamePointer;
				}
			}

			string IconSpritePointer = null;
			public string IconSprite 
			{ 
				get
				{
					if (IconSpritePointer == null)
					{
						IconSpritePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
					}
					return IconSpritePointer;
				}
			}
		}

		private RowData[] _rows;

		private void InitRows()
		{
			if (_rows != null)
			{
				return;
			}

			uint size = Size;
			_rows = new RowData[size];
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
				else
				{
				    return this[(uint)idx];
				}
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// For a table with Size 3, idx 5 logs "get idx[5] >= size[3]" and returns null
				// instead of throwing.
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
				    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
				    return null;
				}
			}
		}

		public override string FileName
		{
			get
			{
				return "EnvironmentWeatherIconTable";
			}
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}

		public RowData GetByWeatherType(int key)
		{
			if (Size == 0)
			{
				return null;
			}
			else
			{
			    int Idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			    if (Idx >= 0)
			    {
			        return this[Idx];
			    }
			    else
			    {
			        return null;
			    }
			}
		}

		private static EnvironmentWeatherIconTableEditor _singleton = new EnvironmentWeatherIconTableEditor();
		public static EnvironmentWeatherIconTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
	}
}
