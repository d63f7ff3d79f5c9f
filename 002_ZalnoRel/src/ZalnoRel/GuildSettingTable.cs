/*
 * Provides GuildSettingTable rows, each a pair of string cells, from native table data through one
 * shared instance. Rows are found by row number through the indexers, or by a string key through
 * GetBySetting, which maps the key to a row number with the string lookup. Row wrappers are
 * created and cached on first access, and their two strings are fetched on first read.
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
public class GuildSettingTable : IMCppTable
{
	public GuildSettingTable() {}
	private static readonly GuildSettingTable _singleton = new GuildSettingTable();
	public static GuildSettingTable singleton
	{get{ return _singleton; }}
	private GuildSettingTable.RowData[] _rows = null;
	private void InitRows()
	{
		if (_rows != null) return;
		if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
		{
			MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
		}
		uint sz = Size;
		_rows = new GuildSettingTable.RowData[sz];
	}
	
	public GuildSettingTable.RowData this[int idx]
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
	
	public GuildSettingTable.RowData this[uint idx]
	{
		get
		{
			if (idx < Size)
			{
				if (_rows == null) { InitRows(); }
				// The index has already been checked against Size before the cache is built; an
				// out-of-range index logs the table name, index and Size and returns null.
				if (_rows[idx] == null) 
				{ 
					_rows[idx] = new GuildSettingTable.RowData(idx, tableDataPtr);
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
		get { return "GuildSettingTable"; }
	}
	
	public override void OnClear()
	{
		_rows = null;
		base.OnClear();
	}
	
	public GuildSettingTable.RowData GetBySetting(string key)
	{
		if (Size == 0) return null;
		// A negative result means no row matches the key, and the method returns null; a match
		// goes through the int indexer and its bounds check.
		int row = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
		return (row >= 0)? this[row] : null;
	}
	
	public class RowData
	{
		private uint _rowNum = 0;
		private ROGameLibs.TableDataRowValue RowDataPtr{get;set;}
		string SettingPointer = null;
		/// <summary>
		/// Both strings stay null until read; if a cell itself comes back null, it is fetched again
		/// on each read.
		/// </summary>
		string ValuePointer = null;
		
		public RowData(uint rowNum, TableData tableDataPtr)
		{
			_rowNum = rowNum;
			RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		}
		/// <summary>设置</summary>
		public string Setting { get {if(_rowNum >= GuildSettingTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("Setting out of index, rowNum={0}", _rowNum);
						}
						if(SettingPointer == null) SettingPointer = RowDataProxy.GetValueString(RowDataPtr, 0); return SettingPointer;} }


		public string Value { get {if(_rowNum >= GuildSettingTable.singleton.Size)
						{
							MSingleton<MDebug>.singleton.AddErrorLogF("Value out of index, rowNum={0}", _rowNum);
						}
						if(ValuePointer == null) ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1); return ValuePointer;} }


	}
}
}
