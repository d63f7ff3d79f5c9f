/*
 * Exposes the rows of the "EventTable" data table as typed objects through one shared instance.
 * Callers reach a row by position through the two indexers or by key through GetByID. Each RowData
 * is built only on first request and kept in _rows, and each of its columns is read from the row
 * handle only on first access. OnClear drops the cache, so rows are rebuilt against the table's
 * current contents.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class EventTableEditor : IMCppEditorTable
	{
		/// <summary>
		/// Created eagerly when the class is first touched, so singleton never returns null.
		/// </summary>
		private static readonly EventTableEditor _singleton = new EventTableEditor();
		public static EventTableEditor singleton
		{
			get
			{
				return _singleton;
			}
		}
		/// <summary>
		/// Sized to Size on the first in-range access; each slot stays null until that row is
		/// requested.
		/// </summary>
		private RowData[] _rows;
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr {get; set;}
			/// <summary>
			/// Fetches the row handle once; the properties below read columns 0 through 4 from it
			/// by fixed position.
			/// </summary>
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				this.RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			private int? IDPointer;
			public int ID {
				get {
					if (IDPointer == null) {
							IDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 0);
					}
					return IDPointer.Value;
				}
			}
			private int? EventTypePointer;
			public int EventType {
				get {
					if (EventTypePointer == null) {
							EventTypePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 1);
					}
					return EventTypePointer.Value;
				}
			}
			private MoonCommonLib.MSeq<int> EventTimePointer;
			public MoonCommonLib.MSeq<int> EventTime {
				get {
					if (EventTimePointer == null) {
							// Column 2 holds an int sequence, which is wrapped and converted to an
							// MSeq once and then reused.
							EventTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(this.RowDataPtr, 2)));
					}
					return EventTimePointer;
				}
			}
			private int? EventScenePointer;
			public int EventScene {
				get {
					if (EventScenePointer == null) {
							EventScenePointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 3);
					}
					return EventScenePointer.Value;
				}
			}
			private int? TargetIDPointer;
			public int TargetID {
				get {
					if (TargetIDPointer == null) {
							TargetIDPointer = ROGameLibs.RowDataProxy.GetValueInt(this.RowDataPtr, 4);
					}
					return TargetIDPointer.Value;
				}
			}
		}
		private void InitRows()
		{
			if (_rows != null) { return; }
			var rowCount = Size;
			_rows = new RowData[rowCount];
		}
		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}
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
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get
			{
				return "EventTable";
			}
		}
		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
      /// <summary>
      /// Size is checked first, so an empty table returns null without a lookup. A negative
      /// position from GetRowIDByINT is treated as a missing key.
      /// </summary>
      public RowData GetByID(int key)
      {
         if (Size == 0)
         {
            return null;
         }
         int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
         if (index >= 0)
         {
            return this[index];
         }
         return null;
      }
	}
}
