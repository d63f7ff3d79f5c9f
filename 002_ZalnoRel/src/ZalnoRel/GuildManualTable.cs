/*
 * Serves GuildManualTable rows from native table data through one shared instance, building
 * RowData wrappers on demand. A row is reached by row number through the indexers, or by key
 * through GetByManualScore, which maps the key to a row number and then uses the int indexer. The
 * row cache is created on first indexed access and cleared by OnClear. Each RowData reads and
 * keeps each cell the first time its property is read, including the PersonalReward integer
 * sequence.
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
public class GuildManualTable : IMCppTable
{
	public GuildManualTable() {}
	private static readonly GuildManualTable _singleton = new GuildManualTable();
	public static GuildManualTable singleton
	{get{ return _singleton; }}
	private GuildManualTable.RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;
		if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		uint sz = Size;
		_rows = new GuildManualTable.RowData[sz];
	}
	
	public GuildManualTable.RowData this[int idx]
	{
		get 
		{ 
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
	
	public GuildManualTable.RowData this[uint idx]
	{
		get
		{
			// The bounds check runs before InitRows. An index at or past Size logs an error and
			// returns null; with Size 5, index 5 logs "GuildManualTable get idx[5] >= size[5]".
			if (idx < Size)
			{
				if (_rows == null) { InitRows(); }
				// Each wrapper is created once per row and returned again on later reads until
				// OnClear discards the array.
				if (_rows[idx] == null) 
				{ 
					_rows[idx] = new GuildManualTable.RowData(idx, tableDataPtr);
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
		get { return "GuildManualTable"; }
	}
	
	public override void OnClear()
	{
		_rows = null;
		base.OnClear();
	}
	
	public GuildManualTable.RowData GetByManualScore(int key)
	{
		// An empty table returns null without calling the native lookup.
		if (Size == 0) return null;
		int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		return (row >= 0)? this[row] : null;
	}
	
	public class RowData
	{
		private uint _rowNum = 0;
		private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
		private int? ManualScorePointer = null;
		private int? RewardItemIdPointer = null;
		private int? RewardAmountPointer = null;
		private int? RewardAdditionPointer = null;
		MSeq<int> PersonalRewardPointer = null;
		
		/// <summary>
		/// The row handle is fetched once here, and every property reads its cell from it by column
		/// position.
		/// </summary>
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
		/// <summary>积分名</summary>
		public int ManualScore { get {if(_rowNum >= GuildManualTable.singleton.Size)
						{
							// An out-of-range row number is only logged, and the read still goes
							// ahead. The check uses the shared table's Size at read time, not the
							// Size when the row was built.
							MSingleton<MDebug>.singleton.AddErrorLogF("ManualScore out of index, rowNum={0}", _rowNum);
						}
						// The nullable field caches the value, so after the first read the native
						// call is skipped.
						if(ManualScorePointer == null) ManualScorePointer = RowDataProxy.GetValueInt(RowDataPtr, 1); return (int)ManualScorePointer;} }
		/// <summary>个人奖励领取道具ID</summary>
		public int RewardItemId { get {if(_rowNum >= GuildManualTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("RewardItemId out of index, rowNum={0}", _rowNum);
						}
						if(RewardItemIdPointer == null) RewardItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0); return (int)RewardItemIdPointer;} }
		public int RewardAmount { get {if(_rowNum >= GuildManualTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("RewardAmount out of index, rowNum={0}", _rowNum);
						}
						if(RewardAmountPointer == null) RewardAmountPointer = RowDataProxy.GetValueInt(RowDataPtr, 2); return (int)RewardAmountPointer;} }
		/// <summary>加成奖励 积分达到要求后到活动结束这个数值就会一直加</summary>
		public int RewardAddition { get {if(_rowNum >= GuildManualTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("RewardAddition out of index, rowNum={0}", _rowNum);
						}
						if(RewardAdditionPointer == null) RewardAdditionPointer = RowDataProxy.GetValueInt(RowDataPtr, 3); return (int)RewardAdditionPointer;} }
		/// <summary>个人奖励内容</summary>
		public MSeq<int> PersonalReward { get {if(_rowNum >= GuildManualTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("PersonalReward out of index, rowNum={0}", _rowNum);
						}
						// The native integer sequence is wrapped and converted to an MSeq once,
						// and later reads return that same MSeq instance.
						if(PersonalRewardPointer == null) PersonalRewardPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4))); return PersonalRewardPointer;} }


	}
}
}
