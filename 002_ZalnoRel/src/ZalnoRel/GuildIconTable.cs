/*
 * Exposes GuildIconTable rows through one shared instance, reading them lazily from native table
 * data. The indexers check the row number, build the row cache on first use, and create each
 * RowData wrapper only when its index is first requested. GetByGuildIconID turns a key into a row
 * number first. Each RowData reads a cell from its row handle the first time a property is read
 * and keeps it. OnClear drops the cache, so rows are rebuilt on the next access.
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
public class GuildIconTable : IMCppTable
{
	public GuildIconTable() {}
	private static readonly GuildIconTable _singleton = new GuildIconTable();
	public static GuildIconTable singleton
	{get{ return _singleton; }}
	/// <summary>
	/// One slot per row, null until that row is first requested; the whole array is null until
	/// InitRows runs, and again after OnClear.
	/// </summary>
	private GuildIconTable.RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;
		// Outside game running mode the table may not be loaded yet, so it is read from file here
		// before Size is used to size the array.
		if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		uint sz = Size;
		_rows = new GuildIconTable.RowData[sz];
	}
	
	public GuildIconTable.RowData this[int idx]
	{
		get 
		{ 
			// Negative numbers get their own log message here; cast straight to uint they would
			// become huge values, for example -1 becomes 4294967295.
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
	
	public GuildIconTable.RowData this[uint idx]
	{
		get
		{
			if (idx < Size)
			{
				if (_rows == null) { InitRows(); }
				if (_rows[idx] == null) 
				{ 
					_rows[idx] = new GuildIconTable.RowData(idx, tableDataPtr);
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
		get { return "GuildIconTable"; }
	}
	
	public override void OnClear()
	{
		_rows = null;
		base.OnClear();
	}
	
	public GuildIconTable.RowData GetByGuildIconID(int key)
	{
		if (Size == 0) return null;
		// A negative row number means the key was not found, and the method returns null.
		int row = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
		return (row >= 0)? this[row] : null;
	}
	
	public class RowData
	{
		private uint _rowNum = 0;
		private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
		private int? GuildIconIDPointer = null;
		string GuildIconAltasPointer = null;
		string GuildIconNamePointer = null;
		
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
		/// <summary>头像id/什么id</summary>
		public int GuildIconID { get {if(_rowNum >= GuildIconTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("GuildIconID out of index, rowNum={0}", _rowNum);
						}
						if(GuildIconIDPointer == null) GuildIconIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0); return (int)GuildIconIDPointer;} }


		public string GuildIconAltas { get {if(_rowNum >= GuildIconTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("GuildIconAltas out of index, rowNum={0}", _rowNum);
						}
						if(GuildIconAltasPointer == null) GuildIconAltasPointer = RowDataProxy.GetValueString(RowDataPtr, 1); return GuildIconAltasPointer;} }


		public string GuildIconName { get {if(_rowNum >= GuildIconTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("GuildIconName out of index, rowNum={0}", _rowNum);
						}
						if(GuildIconNamePointer == null) GuildIconNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2); return GuildIconNamePointer;} }


	}
}
}
