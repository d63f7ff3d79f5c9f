/*
 * Gives C# read access to the table loaded under the name "QTEGuideTable", with one RowData per
 * row. On first access the indexers allocate Size empty slots and load the file if the game is not
 * in running mode and the file is not loaded yet. Each RowData is then created the first time its
 * index is asked for. GetById turns a key into a row index through the native proxy and then goes
 * through the int indexer. OnClear drops the slots, so the next access rebuilds them from the
 * current table.
 */
using UnityEngine;
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
public class QTEGuideTable : IMCppTable
{
	public static QTEGuideTable singleton
	{
		get { return _singleton; }
	}
	private static readonly QTEGuideTable _singleton = new QTEGuideTable();
	/// <summary>
	/// Wraps one row handle. Each column getter reads its value from the row the first time it is
	/// called and returns the cached field after that.
	/// </summary>
	public class RowData
	{
		TableDataRowValue RowDataPtr { get; set; }
		private uint _rowNum = 0;
		/// <summary>
		/// Nullable value fields use "no value" to mean "not read yet", so a stored 0 or false is
		/// still cached. Reference fields use null for the same purpose, so if the proxy returns
		/// null, the next read fetches the column again.
		/// </summary>
		private int? IdPointer = null;
		MSeq<bool> BlockSetPointer = null;
		private int? DurationPointer = null;
		private int? SkillIdPointer = null;
		MSeq<double> ButtonTransPointer = null;
		String ButtonAtlasPointer = null;
		String ButtonIconPointer = null;
		private int? FunctionTypePointer = null;
		MSeq<double> IntroductionSetPointer = null;
		String IntroductionTextPointer = null;
		MSeq<double> EffectDataPointer = null;

		public RowData(uint rowNum,ROGameLibs.TableData tableDataPtr)
		{
			_rowNum = rowNum;
 			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}

		public int Id
		{
			get
			{
				// An out-of-range row number is only logged. The getter still goes on to read
				// column 0 from the row handle.
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
				}
				if (!IdPointer.HasValue)
					IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				return IdPointer.Value;
			}
		}
		public MSeq<bool> BlockSet
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("BlockSet out of index, rowNum={0}", _rowNum);
				}
				if (BlockSetPointer == null)
					BlockSetPointer = Ptr2Value.SequenceToMSeq(new BoolSequence(RowDataProxy.GetValueBoolSequence(RowDataPtr, 1)));
				return BlockSetPointer;
			}
		}
		public int Duration
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("Duration out of index, rowNum={0}", _rowNum);
				}
				if (!DurationPointer.HasValue)
					DurationPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				return DurationPointer.Value;
			}
		}
		public int SkillId
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("SkillId out of index, rowNum={0}", _rowNum);
				}
				if (!SkillIdPointer.HasValue)
					SkillIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
				return SkillIdPointer.Value;
			}
		}
		public MSeq<double> ButtonTrans
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ButtonTrans out of index, rowNum={0}", _rowNum);
				}
				if (ButtonTransPointer == null)
					ButtonTransPointer = Ptr2Value.SequenceToMSeq(new DoubleSequence(RowDataProxy.GetValueDoubleSequence(RowDataPtr, 4)));
				return ButtonTransPointer;
			}
		}
		public String ButtonAtlas
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ButtonAtlas out of index, rowNum={0}", _rowNum);
				}
				if (ButtonAtlasPointer == null)
					ButtonAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
				return ButtonAtlasPointer;
			}
		}
		public String ButtonIcon
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("ButtonIcon out of index, rowNum={0}", _rowNum);
				}
				if (ButtonIconPointer == null)
					ButtonIconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
				return ButtonIconPointer;
			}
		}
		public int FunctionType
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("FunctionType out of index, rowNum={0}", _rowNum);
				}
				if (!FunctionTypePointer.HasValue)
					FunctionTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
				return FunctionTypePointer.Value;
			}
		}
		public MSeq<double> IntroductionSet
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("IntroductionSet out of index, rowNum={0}", _rowNum);
				}
				if (IntroductionSetPointer == null)
					IntroductionSetPointer = Ptr2Value.SequenceToMSeq(new DoubleSequence(RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
				return IntroductionSetPointer;
			}
		}
		public String IntroductionText
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("IntroductionText out of index, rowNum={0}", _rowNum);
				}
				if (IntroductionTextPointer == null)
				{
					// Column 9 holds a uint index into the string pool, not the text itself. The
					// pool resolves the index, and the resulting string is cached here.
					uint contentIndex = RowDataProxy.GetValueUInt(RowDataPtr, 9);
					IntroductionTextPointer = MSingleton<StringPoolManager>.singleton.GetString(contentIndex);
				}
				return IntroductionTextPointer;
			}
		}
		public MSeq<double> EffectData
		{
			get
			{
				if(QTEGuideTable.singleton.Size <= _rowNum)
				{
					MDebug.singleton.AddErrorLogF("EffectData out of index, rowNum={0}", _rowNum);
				}
				if (EffectDataPointer == null)
					EffectDataPointer = Ptr2Value.SequenceToMSeq(new DoubleSequence(RowDataProxy.GetValueDoubleSequence(RowDataPtr, 10)));
				return EffectDataPointer;
			}
		}
	}

	private RowData[] _rows = null;
	/// <summary>
	/// Returns at once while the array exists, so the load and allocation happen once per cache
	/// lifetime. The new slots stay null until the uint indexer fills them.
	/// </summary>
	void InitRows()
	{
		if (_rows != null) return;

		if (!MGameContext.singleton.IsGameRunningMode)	// 游戏运行中以cpp中的table为准
		{
			if (!IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}
		}

		uint size = Size;

		//初始化二级索引
		_rows = new RowData[size];

	}
	public RowData this[int idx]
	{
		get
		{
			// Negative indexes are stopped here because the cast would wrap them, for example -1
			// to 4294967295, before the uint bounds check could see them.
			if (idx >= 0)
				return this[(uint)idx];
			MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
			return null;
		}
	}
	public RowData this[uint idx]
	{
		get
		{
			// Size is checked before InitRows runs. For idx 3 with Size 2, this logs and returns
			// null without allocating anything.
			if (idx < Size)
			{
				if (_rows == null)
				{
					InitRows();
				}

				// Each slot is created at most once, so repeated lookups of the same index return
				// the same RowData until OnClear.
				if (_rows[idx] == null) {
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}

			MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
			return null;
		}
	}
	public override String FileName
	{
		get
		{
			return "QTEGuideTable";
		}
	}

	public override void OnClear()
	{
		// Once the cache is null, the next indexer call runs InitRows again and builds fresh
		// RowData objects.
		_rows = null;
		base.OnClear();
	}

	public RowData GetById(int key)
	{
		if (Size == 0) return null;

		// A negative result means no row has this key. Any other index goes through the int
		// indexer, which still checks it against Size.
		int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		if (index >= 0)
		{
			return this[index];
		}
		return null;
	}

}
} // namespace ZalnoRel
