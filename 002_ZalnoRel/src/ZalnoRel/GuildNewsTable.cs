/*
 * Gives lazy, cached access to GuildNewsTable rows held as native table data, through one shared
 * instance. Callers fetch rows by row number with the indexers or by an integer key with
 * GetByNewsID. The first indexed access builds an array sized to the row count, and each slot gets
 * a RowData on its first request; OnClear discards the array. Each RowData reads ten columns,
 * numbered 0 to 9, from a row handle taken at construction, and keeps each value once it is read.
 */
using blqw;
using Google.Protobuf;
using MoonCommonLib;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;
using Cjson;
using DG.Tweening;
using ROGameLibs;
using proto;
using Process = System.Diagnostics.Process;

namespace ZalnoRel
{
public class GuildNewsTable : IMCppTable
{
	public GuildNewsTable() {}
	private static readonly GuildNewsTable _singleton = new GuildNewsTable();
	public static GuildNewsTable singleton
	{get{ return _singleton; }}
	/// <summary>
	/// After OnClear, later lookups create fresh RowData objects, while wrappers already handed out
	/// keep the row handle they were built with.
	/// </summary>
	private GuildNewsTable.RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;
		// The file is loaded only outside game running mode and only when the table is not yet
		// loaded; otherwise Size is read as it stands.
		if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		uint sz = Size;
		_rows = new GuildNewsTable.RowData[sz];
	}
	
	public GuildNewsTable.RowData this[int idx]
	{
		get 
		{ 
			if (idx >= 0)
			{
				// idx is non-negative at this point, so the cast keeps its value.
				return this[(uint)idx]; 
			}
			else
			{
				MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
				return null;
			}
		}
	}
	
	public GuildNewsTable.RowData this[uint idx]
	{
		get
		{
			if (idx < Size)
			{
				if (_rows == null) { InitRows(); }
				if (_rows[idx] == null) 
				{ 
					_rows[idx] = new GuildNewsTable.RowData(idx, tableDataPtr);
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
		get { return "GuildNewsTable"; }
	}
	
	public override void OnClear()
	{
		// The cache is dropped first, so the next indexed access runs InitRows again and sizes a
		// new array from the current Size.
		_rows = null;
		base.OnClear();
	}
	
	public GuildNewsTable.RowData GetByNewsID(int key)
	{
		if (Size == 0) return null;
		int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		// The row goes through the int indexer, so a valid row number is checked against Size
		// again before the wrapper is returned.
		return (row >= 0)? this[row] : null;
	}
	
	public class RowData
	{
		private uint _rowNum = 0;
		private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
		/// <summary>
		/// Each nullable or reference field is null until its property is first read; a non-null
		/// value marks the cell as already fetched.
		/// </summary>
		private int? NewsIDPointer = null;
		private int? NewsTypePointer = null;
		private int? NewsContentPointer = null;
		MSeq<int> NewsBelongPointer = null;
		private int? TalkWeightPointer = null;
		private int? ZDorNotPointer = null;
		private int? IsGoodPointer = null;
		string CongratulationTitlePointer = null;
		string CongratulationTalkPointer = null;
		private int? ZDTimePointer = null;
		
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
		/// <summary>新闻ID</summary>
		public int NewsID { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("NewsID out of index, rowNum={0}", _rowNum);
						}
						if(NewsIDPointer == null) NewsIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0); return (int)NewsIDPointer;} }
		/// <summary>新闻类型</summary>
		public int NewsType { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("NewsType out of index, rowNum={0}", _rowNum);
						}
						if(NewsTypePointer == null) NewsTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1); return (int)NewsTypePointer;} }
		/// <summary>新闻内容</summary>
		public int NewsContent { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("NewsContent out of index, rowNum={0}", _rowNum);
						}
						if(NewsContentPointer == null) NewsContentPointer = RowDataProxy.GetValueInt(RowDataPtr, 2); return (int)NewsContentPointer;} }
		/// <summary>新闻属性
		/// [1,WORLD][2,TEAM][3,GUILD]</summary>
		public MSeq<int> NewsBelong { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("NewsBelong out of index, rowNum={0}", _rowNum);
						}
						// The column is read as a native integer sequence, wrapped in IntSequence
						// and converted once to an MSeq, which later reads return unchanged.
						if(NewsBelongPointer == null) NewsBelongPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3))); return NewsBelongPointer;} }
		/// <summary>触发权重，为0时不会触发</summary>
		public int TalkWeight { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("TalkWeight out of index, rowNum={0}", _rowNum);
						}
						if(TalkWeightPointer == null) TalkWeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 4); return (int)TalkWeightPointer;} }
		/// <summary>是否抑制
		/// 0：否
		/// 1：是</summary>
		public int ZDorNot { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							// As with the other properties, a bad row number is logged and the
							// cell is still read from the stored handle.
							MSingleton<MDebug>.singleton.AddErrorLogF("ZDorNot out of index, rowNum={0}", _rowNum);
						}
						if(ZDorNotPointer == null) ZDorNotPointer = RowDataProxy.GetValueInt(RowDataPtr, 5); return (int)ZDorNotPointer;} }
		/// <summary>是否需要播报
		/// 0：否
		/// 1：是  高优先级</summary>
		public int IsGood { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("IsGood out of index, rowNum={0}", _rowNum);
						}
						if(IsGoodPointer == null) IsGoodPointer = RowDataProxy.GetValueInt(RowDataPtr, 6); return (int)IsGoodPointer;} }
		/// <summary>恭喜标题 #字符有特殊用处，请勿在文本中使用</summary>
		public string CongratulationTitle { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("CongratulationTitle out of index, rowNum={0}", _rowNum);
						}
						// A string is cached only when the fetched value is non-null; a null
						// result is fetched again on every read.
						if(CongratulationTitlePointer == null) CongratulationTitlePointer = RowDataProxy.GetValueString(RowDataPtr, 7); return CongratulationTitlePointer;} }


		public string CongratulationTalk { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("CongratulationTalk out of index, rowNum={0}", _rowNum);
						}
						if(CongratulationTalkPointer == null) CongratulationTalkPointer = RowDataProxy.GetValueString(RowDataPtr, 8); return CongratulationTalkPointer;} }


		public int ZDTime { get {if(_rowNum >= GuildNewsTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("ZDTime out of index, rowNum={0}", _rowNum);
						}
						if(ZDTimePointer == null) ZDTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 9); return (int)ZDTimePointer;} }


	}
}
}
