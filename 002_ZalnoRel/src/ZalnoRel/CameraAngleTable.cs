/*
 * Gives typed, cached access to a table of per-ID camera settings: angles, distance, field of
 * view, three speeds, an integer offset, display flags and a lasting time. The table lives as one
 * static instance. Its uint indexer checks the position against Size, builds the wrapper array on
 * first use through InitRows, and creates one RowData per slot. The int indexer rejects negatives
 * and forwards to the uint indexer. GetByID turns an integer key into a row position and goes
 * through the same indexer. OnClear drops the array so the next access rebuilds it.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class CameraAngleTable : IMCppTable
	{
		public static CameraAngleTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Wraps one row of the loaded data. Every column is read once through RowDataProxy by a
		/// fixed column index, from 0 (ID) to 12 (IsRotation), and then kept in a nullable field.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

			uint _rowNum = 0;

			/// <summary>
			/// Each nullable field stays empty until its property is first read, so columns that
			/// are never used are never fetched.
			/// </summary>
			int? IDPointer = null;
			float? RotationAnglePointer = null;
			float? TiltAnglePointer = null;
			float? DistancePointer = null;
			float? FOVPointer = null;
			float? CameraSpdDisPointer = null;
			float? CameraSpdRotXPointer = null;
			float? CameraSpdRotYPointer = null;
			int? VerticalOffsetPointer = null;
			int? HideMainUIPointer = null;
			int? ShowBlackBarsPointer = null;
			float? DefaultLastingTimePointer = null;
			int? IsRotationPointer = null;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// The row handle is fetched once here, and every property reads through it.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int ID
			{
				get
				{
					// This only logs when the row number is no longer below Size, for example
					// after the table shrank. The cached or freshly read value is still returned.
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					// Column 0 is read as an int. After the first read, HasValue is true and the
					// stored value is returned without another proxy call.
					if (!IDPointer.HasValue) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}

			public float RotationAngle
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("RotationAngle out of index, rowNum={0}", _rowNum);
					}
					if (!RotationAnglePointer.HasValue) RotationAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 1);
					return RotationAnglePointer.Value;
				}
			}

			public float TiltAngle
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("TiltAngle out of index, rowNum={0}", _rowNum);
					}
					if (!TiltAnglePointer.HasValue) TiltAnglePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
					return TiltAnglePointer.Value;
				}
			}

			public float Distance
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Distance out of index, rowNum={0}", _rowNum);
					}
					if (!DistancePointer.HasValue) DistancePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
					return DistancePointer.Value;
				}
			}

			public float FOV
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("FOV out of index, rowNum={0}", _rowNum);
					}
					if (!FOVPointer.HasValue) FOVPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
					return FOVPointer.Value;
				}
			}

			public float CameraSpdDis
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CameraSpdDis out of index, rowNum={0}", _rowNum);
					}
					if (!CameraSpdDisPointer.HasValue) CameraSpdDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
					return CameraSpdDisPointer.Value;
				}
			}

			public float CameraSpdRotX
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CameraSpdRotX out of index, rowNum={0}", _rowNum);
					}
					if (!CameraSpdRotXPointer.HasValue) CameraSpdRotXPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
					return CameraSpdRotXPointer.Value;
				}
			}

			public float CameraSpdRotY
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CameraSpdRotY out of index, rowNum={0}", _rowNum);
					}
					if (!CameraSpdRotYPointer.HasValue) CameraSpdRotYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
					return CameraSpdRotYPointer.Value;
				}
			}

			public int VerticalOffset
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("VerticalOffset out of index, rowNum={0}", _rowNum);
					}
					// Column 8 is read as an int, not a float like the angle and speed columns
					// before it.
					if (!VerticalOffsetPointer.HasValue) VerticalOffsetPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8);
					return VerticalOffsetPointer.Value;
				}
			}

			public int HideMainUI
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("HideMainUI out of index, rowNum={0}", _rowNum);
					}
					// The flag-like columns 9, 10 and 12 are read with GetValueInt, so callers
					// receive 0 or other integers, not a bool.
					if (!HideMainUIPointer.HasValue) HideMainUIPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
					return HideMainUIPointer.Value;
				}
			}

			public int ShowBlackBars
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ShowBlackBars out of index, rowNum={0}", _rowNum);
					}
					if (!ShowBlackBarsPointer.HasValue) ShowBlackBarsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
					return ShowBlackBarsPointer.Value;
				}
			}

			public float DefaultLastingTime
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("DefaultLastingTime out of index, rowNum={0}", _rowNum);
					}
					// Column 11 is the only float after the integer columns 8 to 10.
					if (!DefaultLastingTimePointer.HasValue) DefaultLastingTimePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 11);
					return DefaultLastingTimePointer.Value;
				}
			}

			public int IsRotation
			{
				get
				{
					if (CameraAngleTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IsRotation out of index, rowNum={0}", _rowNum);
					}
					if (!IsRotationPointer.HasValue) IsRotationPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
					return IsRotationPointer.Value;
				}
			}

		}

		private RowData[] _rows = null;
		private void InitRows()
		{
			if(_rows != null)
			{
				return;
			}

			// When the game is not in running mode and nothing is loaded yet, the loader reads the
			// file synchronously, so Size below reflects the file.
			if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			var size = Size;
			// Slots start as null and are filled lazily by the uint indexer.
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				// Negative indices are logged and yield null, so the cast below only sees 0 or
				// more. For example, -1 returns null, while 3 becomes 3u.
				if(idx < 0)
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
				// The bound is checked before InitRows runs, so an index at or past Size logs and
				// returns null without building the array.
				if(idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}
					if(_rows[idx] == null)
					{
						// Later calls for the same index return this same instance until OnClear.
						_rows[idx] = new RowData(idx, tableDataPtr);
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
			get
			{
				// This name is passed to the loader in InitRows and appears in the indexer error
				// logs.
				return "CameraAngleTable";
			}
		}

		public override void OnClear()
		{
			// Cached wrappers hold row handles from the current data, so they are dropped before
			// the base class clears that data.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			if(Size == 0)
			{
				return null;
			}

			// Empty tables return null above without calling the lookup. Here, a negative row id
			// means the key has no row.
			var rowID = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if(rowID >= 0)
			{
				return this[rowID];
			}
			
			return null;
		}

		/// <summary>
		/// Created eagerly when the class is first touched, and exposed through singleton.
		/// </summary>
		private static readonly CameraAngleTable _singleton = new CameraAngleTable();

	}

}
