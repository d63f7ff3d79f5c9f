/*
 * Exposes rows of the native effect table as lazily read, cached RowData objects. A row is created
 * the first time its index is asked for and kept in _rows until OnClear. Inside a row, each of the
 * eleven columns, 0 through 10, is fetched from the native row handle only when its property is
 * first read, then returned from a field afterward. GetById converts a key to a row index and goes
 * through the same indexer, so it shares the cache and the bounds checks.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
	public class EffectTableEditor : IMCppEditorTable
	{
		public class RowData
		{
			/// <summary>
			/// Each nullable field marks its column as not yet read. HasValue tells a real 0, 0f or
			/// false apart from "never fetched", so such values are cached too.
			/// </summary>
			System.Nullable<int> _internal_oIdPointer;
			string _internal_oPathPointer;
			System.Nullable<float> _internal_oPlayTimePointer;
			System.Nullable<float> _internal_oScaleXPointer;
			System.Nullable<float> _internal_oScaleYPointer;
			System.Nullable<float> _internal_oScaleZPointer;
			System.Nullable<bool> _internal_oFollowPostionPointer;
			System.Nullable<int> _internal_oFollowRotationPointer;
			System.Nullable<bool> _internal_oFollowScalePointer;
			System.Nullable<int> _internal_oCameraFxTypePointer;
			System.Nullable<bool> _internal_oUseVector3OneScalePointer;

			TableDataRowValue RowDataPtr{ get; set; }

			public RowData(uint rowNum, TableData tableDataPtr)
			{
				// The row handle is taken once here. The properties below read only from it and
				// never from the table again.
				RowDataPtr = TableDataProxy.GetRow (tableDataPtr, rowNum);
			}

			public int Id{
				get{
					if (_internal_oIdPointer.HasValue == false) {
						_internal_oIdPointer = RowDataProxy.GetValueInt (RowDataPtr, 0);
					}
					return _internal_oIdPointer.Value;
				}
			}
			public string Path{
				get{
					if (_internal_oPathPointer == null) {
						// Column 1 is read directly as a string. A null result is not cached, so
						// it is fetched again on every call.
						_internal_oPathPointer = RowDataProxy.GetValueString (RowDataPtr, 1);
					}
					return _internal_oPathPointer;
				}
			}
			public float PlayTime{
				get{
					if (_internal_oPlayTimePointer.HasValue == false) {
						_internal_oPlayTimePointer = RowDataProxy.GetValueFloat (RowDataPtr, 2);
					}
					return _internal_oPlayTimePointer.Value;
				}
			}
			/// <summary>
			/// ScaleX, ScaleY and ScaleZ read columns 3, 4 and 5 independently, so reading one does
			/// not fetch the others.
			/// </summary>
			public float ScaleX{
				get{
					if (_internal_oScaleXPointer.HasValue == false) {
						_internal_oScaleXPointer = RowDataProxy.GetValueFloat (RowDataPtr, 3);
					}
					return _internal_oScaleXPointer.Value;
				}
			}
			public float ScaleY{
				get{
					if (_internal_oScaleYPointer.HasValue == false) {
						_internal_oScaleYPointer = RowDataProxy.GetValueFloat (RowDataPtr, 4);
					}
					return _internal_oScaleYPointer.Value;
				}
			}
			public float ScaleZ{
				get{
					if (_internal_oScaleZPointer.HasValue == false) {
						_internal_oScaleZPointer = RowDataProxy.GetValueFloat (RowDataPtr, 5);
					}
					return _internal_oScaleZPointer.Value;
				}
			}
			public bool FollowPostion{
				get{
					if (_internal_oFollowPostionPointer.HasValue == false) {
						_internal_oFollowPostionPointer = RowDataProxy.GetValueBool (RowDataPtr, 6);
					}
					return _internal_oFollowPostionPointer.Value;
				}
			}
			/// <summary>
			/// Unlike its neighbours FollowPostion and FollowScale, which read bools, this property
			/// reads column 7 as an int.
			/// </summary>
			public int FollowRotation{
				get{
					if (_internal_oFollowRotationPointer.HasValue == false) {
						_internal_oFollowRotationPointer = RowDataProxy.GetValueInt (RowDataPtr, 7);
					}
					return _internal_oFollowRotationPointer.Value;
				}
			}
			public bool FollowScale{
				get{
					if (_internal_oFollowScalePointer.HasValue == false) {
						_internal_oFollowScalePointer = RowDataProxy.GetValueBool (RowDataPtr, 8);
					}
					return _internal_oFollowScalePointer.Value;
				}
			}
			public int CameraFxType{
				get{
					if (_internal_oCameraFxTypePointer.HasValue == false) {
						_internal_oCameraFxTypePointer = RowDataProxy.GetValueInt (RowDataPtr, 9);
					}
					return _internal_oCameraFxTypePointer.Value;
				}
			}
			public bool UseVector3OneScale{
				get{
					if (_internal_oUseVector3OneScalePointer.HasValue == false) {
						_internal_oUseVector3OneScalePointer = RowDataProxy.GetValueBool (RowDataPtr, 10);
					}
					return _internal_oUseVector3OneScalePointer.Value;
				}
			}
		}
		public static EffectTableEditor singleton { get{ return _singleton; }}
		/// <summary>
		/// Built once when the type initializes, so every caller shares this instance and its row
		/// cache.
		/// </summary>
		static readonly EffectTableEditor _singleton = new EffectTableEditor ();

		RowData[] _rows;
		void InitRows() {
			if (_rows != null) {
				return;
			}
			uint len = this.Size;
			_rows = new RowData[len];
		}
		public RowData this[int idx]
		{
			get {
				if (idx < 0) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				return this[(uint)idx];
			}
		}

		public RowData this[uint idx] {
			get {
				// This check runs before the cache exists, so an out-of-range index never
				// allocates the array. For example, with Size 0 every index logs and returns null.
				if (idx >= this.Size) {
					MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if (_rows == null) {
					InitRows ();
				}
				if (_rows [idx] == null) {
					_rows [idx] = new RowData (idx, tableDataPtr);
				}
				return _rows [idx];
			}
		}

		public override string FileName {
			get {
				return "EffectTable";
			}
		}

		public override void OnClear ()
		{
			// The row cache is cleared before the base class clears its own state, so no RowData
			// built against the old table survives.
			_rows = null;
			base.OnClear ();
		}

    public RowData GetById(int key)
    {
			// With no rows, the method returns null before calling the native lookup.
			if (Size == 0) {
				return null;
			}

      int rowIdx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
      if (rowIdx >= 0)
      {
        return this[rowIdx];
      }
      return null;
    }

	}
}
