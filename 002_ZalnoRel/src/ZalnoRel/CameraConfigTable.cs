/*
 * Gives typed, cached access to a table of camera configuration rows keyed by an integer ID. Each
 * row holds a mode, original, maximum and minimum distance and rotation, two permission flags, two
 * speeds and photo limits. The shared static instance builds its row-wrapper array on first
 * indexed access through InitRows, loading the file first outside running mode. It creates a
 * RowData per requested slot and reuses it afterwards. GetByID maps a key to a row position
 * through the proxy and then goes through the indexers. OnClear discards the wrappers.
 */
using MoonCommonLib;

namespace ZalnoRel
{
	public class CameraConfigTable : IMCppTable
	{
		public static CameraConfigTable singleton
		{
			get
			{
				return _singleton;
			}
		}

		/// <summary>
		/// Wraps one row of the loaded data. Each of the 15 columns, indices 0 to 14, is read once
		/// through RowDataProxy on first access and cached in its nullable field.
		/// </summary>
		public class RowData
		{
			ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

			uint _rowNum = 0;

			/// <summary>
			/// A field with no value means its column has not been fetched yet. Once set, it is
			/// never refreshed for this wrapper's lifetime.
			/// </summary>
			int? IDPointer = null;
			int? ModePointer = null;
			float? OrgCameraDisPointer = null;
			float? MaxCameraDisPointer = null;
			float? MinCameraDisPointer = null;
			float? OrgCameraRotPointer = null;
			float? MaxCameraRotPointer = null;
			float? MinCameraRotPointer = null;
			bool? CanChangeDistancePointer = null;
			bool? CanTransversePointer = null;
			float? CameraSpeedDisPointer = null;
			float? CameraSpeedRotPointer = null;
			float? PhotoMaxYPointer = null;
			float? PhotoMaxXPointer = null;
			float? PhotoOffsetYPointer = null;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				// Looks up the row handle once, using the same row number that the Size checks in
				// the properties compare against.
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			public int ID
			{
				get
				{
					// This check only logs an error when the row number is at or beyond Size. It
					// does not stop the read that follows.
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					// Column 0 holds the ID as an int. Later reads return the cached copy without
					// calling the proxy.
					if (!IDPointer.HasValue) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}

			public int Mode
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Mode out of index, rowNum={0}", _rowNum);
					}
					// Column 1 is read as an int. Columns 2 to 7 that follow are floats.
					if (!ModePointer.HasValue) ModePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return ModePointer.Value;
				}
			}

			public float OrgCameraDis
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("OrgCameraDis out of index, rowNum={0}", _rowNum);
					}
					// Columns 2 to 4 are the original, maximum and minimum distance, read as
					// floats from consecutive indices.
					if (!OrgCameraDisPointer.HasValue) OrgCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 2);
					return OrgCameraDisPointer.Value;
				}
			}

			public float MaxCameraDis
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MaxCameraDis out of index, rowNum={0}", _rowNum);
					}
					if (!MaxCameraDisPointer.HasValue) MaxCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 3);
					return MaxCameraDisPointer.Value;
				}
			}

			public float MinCameraDis
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MinCameraDis out of index, rowNum={0}", _rowNum);
					}
					if (!MinCameraDisPointer.HasValue) MinCameraDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 4);
					return MinCameraDisPointer.Value;
				}
			}

			public float OrgCameraRot
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("OrgCameraRot out of index, rowNum={0}", _rowNum);
					}
					// Columns 5 to 7 repeat the original, maximum and minimum pattern for
					// rotation.
					if (!OrgCameraRotPointer.HasValue) OrgCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 5);
					return OrgCameraRotPointer.Value;
				}
			}

			public float MaxCameraRot
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MaxCameraRot out of index, rowNum={0}", _rowNum);
					}
					if (!MaxCameraRotPointer.HasValue) MaxCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 6);
					return MaxCameraRotPointer.Value;
				}
			}

			public float MinCameraRot
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MinCameraRot out of index, rowNum={0}", _rowNum);
					}
					if (!MinCameraRotPointer.HasValue) MinCameraRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 7);
					return MinCameraRotPointer.Value;
				}
			}

			public bool CanChangeDistance
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CanChangeDistance out of index, rowNum={0}", _rowNum);
					}
					// Columns 8 and 9 are the only ones read with GetValueBool, so these two
					// properties return true or false directly.
					if (!CanChangeDistancePointer.HasValue) CanChangeDistancePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 8);
					return CanChangeDistancePointer.Value;
				}
			}

			public bool CanTransverse
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CanTransverse out of index, rowNum={0}", _rowNum);
					}
					if (!CanTransversePointer.HasValue) CanTransversePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 9);
					return CanTransversePointer.Value;
				}
			}

			public float CameraSpeedDis
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CameraSpeedDis out of index, rowNum={0}", _rowNum);
					}
					// Columns 10 and 11 are float speeds, one for distance and one for rotation.
					if (!CameraSpeedDisPointer.HasValue) CameraSpeedDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 10);
					return CameraSpeedDisPointer.Value;
				}
			}

			public float CameraSpeedRot
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CameraSpeedRot out of index, rowNum={0}", _rowNum);
					}
					if (!CameraSpeedRotPointer.HasValue) CameraSpeedRotPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 11);
					return CameraSpeedRotPointer.Value;
				}
			}

			public float PhotoMaxY
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("PhotoMaxY out of index, rowNum={0}", _rowNum);
					}
					// Columns 12 to 14 are the photo limits and offset. Column 14 is the last
					// index this wrapper reads.
					if (!PhotoMaxYPointer.HasValue) PhotoMaxYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 12);
					return PhotoMaxYPointer.Value;
				}
			}

			public float PhotoMaxX
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("PhotoMaxX out of index, rowNum={0}", _rowNum);
					}
					if (!PhotoMaxXPointer.HasValue) PhotoMaxXPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 13);
					return PhotoMaxXPointer.Value;
				}
			}

			public float PhotoOffsetY
			{
				get
				{
					if (CameraConfigTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("PhotoOffsetY out of index, rowNum={0}", _rowNum);
					}
					if (!PhotoOffsetYPointer.HasValue) PhotoOffsetYPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 14);
					return PhotoOffsetYPointer.Value;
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

			// Reads the file on demand only when the game is not in running mode and the table is
			// not loaded. In running mode, the data is used as it stands.
			if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			var size = Size;
			// The array length is taken from Size after any load. Every slot starts as null.
			_rows = new RowData[size];
		}

		public RowData this[int idx]
		{
			get
			{
				// Rejects negatives before the cast, which would otherwise turn them into very
				// large uint values.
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
				// The range check comes first, so an out-of-range index logs the index and the
				// size and returns null without calling InitRows.
				if(idx < Size)
				{
					if(_rows == null)
					{
						InitRows();
					}
					if(_rows[idx] == null)
					{
						// Created once per slot and then reused, so two lookups of the same row
						// share the same cached column values.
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
				// This name is used both by the loader call in InitRows and by the error messages
				// in the indexers.
				return "CameraConfigTable";
			}
		}

		public override void OnClear()
		{
			// Clears the wrappers before the base clear so that no cached wrapper outlives the
			// data it was built from. The next indexer call then rebuilds the array.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByID(int key)
		{
			// Returns null for an empty table without asking the proxy.
			if(Size == 0)
			{
				return null;
			}

			var rowID = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			// A row id of 0 or more is a valid position and goes through the indexers. Any
			// negative result counts as a missing key and yields null.
			if(rowID >= 0)
			{
				return this[rowID];
			}
			
			return null;
		}

		/// <summary>
		/// Built once as a static readonly field and returned by singleton.
		/// </summary>
		private static readonly CameraConfigTable _singleton = new CameraConfigTable();

	}

}
