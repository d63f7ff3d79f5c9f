/*
 * Exposes the StateExclusionTable data as a process-wide singleton whose rows are read lazily from
 * native table storage. An indexer hands out RowData wrappers. It creates each wrapper on first
 * request and keeps it in the _rows array. InitRows allocates that array to Size entries, loading
 * the file first when not in game running mode. Each RowData property fetches its column once
 * through RowDataProxy and caches it, so later reads skip the native call. OnClear drops the array
 * so the next lookup rebuilds wrappers against the current table data.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class StateExclusionTable : IMCppTable
    {
        public override string FileName { get { return "StateExclusionTable"; } }

        /// <summary>
        /// Read-only view of one table row. Column values are pulled on first access and then held
        /// for the life of this wrapper, so a wrapper kept by a caller across OnClear still returns
        /// its earlier cached values.
        /// </summary>
        public class RowData
        {
		    /// <summary>
		    /// Handle to the native row, resolved once in the constructor from the table and row
		    /// number.
		    /// </summary>
		    private TableDataRowValue RowDataPtr { get; set; }

		    /// <summary>
		    /// Row index, used by the getters only for their bounds check and error messages.
		    /// </summary>
		    private uint _rowNum = 0;

		    /// <summary>
		    /// Cache for the string in column 0; null means it has not been read yet.
		    /// </summary>
		    private string StateIdPointer = null;

		    /// <summary>
		    /// Nullable caches for the integer columns: null means the column has not been fetched,
		    /// so a stored 0 still counts as cached and is not read again.
		    /// </summary>
		    private int? State_A_InitiativeTransfiguredPointer = null;

		    private int? State_B_GroundVehiclePointer = null;

		    private int? State_C_FlyVehiclePointer = null;

		    private int? State_D_SceneInteractionPointer = null;

		    private int? State_E_PhotoPointer = null;

		    private int? State_F_SingleActionPointer = null;

		    private int? State_G_ClimbPointer = null;

		    private int? State_H_CollectionPointer = null;

		    private int? State_I_PassiveTransfiguredPointer = null;

		    private int? State_J_TaskInteractivePointer = null;

		    private int? State_K_NpcInteractivePointer = null;

		    private int? State_L_PlayerInteractivePointer = null;

		    private int? State_M_GoFightPointer = null;

		    private int? State_N_PassiveGoFightPointer = null;

		    private int? State_O_UnrealDeathPointer = null;

		    private int? State_P_ChangeLinePointer = null;

		    private int? State_Q_RidingFightPointer = null;

		    private int? State_R_WeatherActionPointer = null;

		    private int? State_S_FishingActionPointer = null;

		    private int? State_T_PublicVehiclePointer = null;

		    private int? State_U_BackToGuildPointer = null;

		    private int? State_V_CoupleGroundVehiclePointer = null;

		    private int? State_W_CoupleFlyVehiclePointer = null;

		    private int? State_X_CoupleActionFragmentPointer = null;

		    private int? State_Y_CoupleActionContinuePointer = null;

		    private int? State_Z_ChatRoomPointer = null;

		    /// <summary>
		    /// Cache for the integer vector in column 28, filled on the first Concatenate read.
		    /// </summary>
		    private int[] ConcatenatePointer = null;

		    /// <summary>
		    /// Binds to the row at rowNum of the given table; no column is read here, only the row
		    /// handle is fetched.
		    /// </summary>
		    public RowData(uint rowNum, TableData tableDataPtr)
		    {
			    _rowNum = rowNum;
			    RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
		    }

		    
		    public string StateId
		    {
			    get
			    {
				    // Compares against the outer table's singleton Size: rowNum 5 in a 3-row table
				    // logs "StateId out of index, rowNum=5", but the read below still runs.
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("StateId out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 0 is fetched once, and a non-null result is returned from the cache
				    // on every later call.
				    if (StateIdPointer == null) StateIdPointer = RowDataProxy.GetValueString(RowDataPtr, 0);
				    return StateIdPointer;
			    }
		    }
		    public int State_A_InitiativeTransfigured
		    {
			    get
			    {
				    // Same bounds log as StateId: it reports the problem but does not stop the
				    // read.
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_A_InitiativeTransfigured out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 1. Each State_* property maps to one fixed column index, with A
				    // through Q using consecutive columns 1 to 17.
				    if (State_A_InitiativeTransfiguredPointer==null) State_A_InitiativeTransfiguredPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
				    return State_A_InitiativeTransfiguredPointer.Value;
			    }
		    }
		    public int State_B_GroundVehicle
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_B_GroundVehicle out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_B_GroundVehiclePointer==null) State_B_GroundVehiclePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
				    return State_B_GroundVehiclePointer.Value;
			    }
		    }
		    public int State_C_FlyVehicle
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_C_FlyVehicle out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_C_FlyVehiclePointer==null) State_C_FlyVehiclePointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
				    return State_C_FlyVehiclePointer.Value;
			    }
		    }
		    public int State_D_SceneInteraction
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_D_SceneInteraction out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_D_SceneInteractionPointer==null) State_D_SceneInteractionPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
				    return State_D_SceneInteractionPointer.Value;
			    }
		    }
		    public int State_E_Photo
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_E_Photo out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_E_PhotoPointer==null) State_E_PhotoPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
				    return State_E_PhotoPointer.Value;
			    }
		    }
		    public int State_F_SingleAction
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_F_SingleAction out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_F_SingleActionPointer==null) State_F_SingleActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
				    return State_F_SingleActionPointer.Value;
			    }
		    }
		    public int State_G_Climb
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_G_Climb out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_G_ClimbPointer==null) State_G_ClimbPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
				    return State_G_ClimbPointer.Value;
			    }
		    }
		    public int State_H_Collection
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_H_Collection out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_H_CollectionPointer==null) State_H_CollectionPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
				    return State_H_CollectionPointer.Value;
			    }
		    }
		    public int State_I_PassiveTransfigured
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_I_PassiveTransfigured out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_I_PassiveTransfiguredPointer==null) State_I_PassiveTransfiguredPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
				    return State_I_PassiveTransfiguredPointer.Value;
			    }
		    }
		    public int State_J_TaskInteractive
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_J_TaskInteractive out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_J_TaskInteractivePointer==null) State_J_TaskInteractivePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
				    return State_J_TaskInteractivePointer.Value;
			    }
		    }
		    public int State_K_NpcInteractive
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_K_NpcInteractive out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_K_NpcInteractivePointer==null) State_K_NpcInteractivePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
				    return State_K_NpcInteractivePointer.Value;
			    }
		    }
		    public int State_L_PlayerInteractive
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_L_PlayerInteractive out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_L_PlayerInteractivePointer==null) State_L_PlayerInteractivePointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
				    return State_L_PlayerInteractivePointer.Value;
			    }
		    }
		    public int State_M_GoFight
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_M_GoFight out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_M_GoFightPointer==null) State_M_GoFightPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
				    return State_M_GoFightPointer.Value;
			    }
		    }
		    public int State_N_PassiveGoFight
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_N_PassiveGoFight out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_N_PassiveGoFightPointer==null) State_N_PassiveGoFightPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
				    return State_N_PassiveGoFightPointer.Value;
			    }
		    }
		    public int State_O_UnrealDeath
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_O_UnrealDeath out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_O_UnrealDeathPointer==null) State_O_UnrealDeathPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
				    return State_O_UnrealDeathPointer.Value;
			    }
		    }
		    public int State_P_ChangeLine
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_P_ChangeLine out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_P_ChangeLinePointer==null) State_P_ChangeLinePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
				    return State_P_ChangeLinePointer.Value;
			    }
		    }
		    public int State_Q_RidingFight
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_Q_RidingFight out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 17 ends the consecutive run; the next property jumps to column 19.
				    if (State_Q_RidingFightPointer==null) State_Q_RidingFightPointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
				    return State_Q_RidingFightPointer.Value;
			    }
		    }
		    public int State_R_WeatherAction
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_R_WeatherAction out of index, rowNum={0}", _rowNum); 
				    }

				    // Reads column 19, not 18. No property in this class reads column 18, so R
				    // through Z map to columns 19 through 27.
				    if (State_R_WeatherActionPointer==null) State_R_WeatherActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
				    return State_R_WeatherActionPointer.Value;
			    }
		    }
		    public int State_S_FishingAction
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_S_FishingAction out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_S_FishingActionPointer==null) State_S_FishingActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 20);
				    return State_S_FishingActionPointer.Value;
			    }
		    }
		    public int State_T_PublicVehicle
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_T_PublicVehicle out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_T_PublicVehiclePointer==null) State_T_PublicVehiclePointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
				    return State_T_PublicVehiclePointer.Value;
			    }
		    }
		    public int State_U_BackToGuild
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_U_BackToGuild out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_U_BackToGuildPointer==null) State_U_BackToGuildPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
				    return State_U_BackToGuildPointer.Value;
			    }
		    }
		    public int State_V_CoupleGroundVehicle
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_V_CoupleGroundVehicle out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_V_CoupleGroundVehiclePointer==null) State_V_CoupleGroundVehiclePointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
				    return State_V_CoupleGroundVehiclePointer.Value;
			    }
		    }
		    public int State_W_CoupleFlyVehicle
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_W_CoupleFlyVehicle out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_W_CoupleFlyVehiclePointer==null) State_W_CoupleFlyVehiclePointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
				    return State_W_CoupleFlyVehiclePointer.Value;
			    }
		    }
		    public int State_X_CoupleActionFragment
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_X_CoupleActionFragment out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_X_CoupleActionFragmentPointer==null) State_X_CoupleActionFragmentPointer = RowDataProxy.GetValueInt(RowDataPtr, 25);
				    return State_X_CoupleActionFragmentPointer.Value;
			    }
		    }
		    public int State_Y_CoupleActionContinue
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_Y_CoupleActionContinue out of index, rowNum={0}", _rowNum); 
				    }

				    if (State_Y_CoupleActionContinuePointer==null) State_Y_CoupleActionContinuePointer = RowDataProxy.GetValueInt(RowDataPtr, 26);
				    return State_Y_CoupleActionContinuePointer.Value;
			    }
		    }
		    public int State_Z_ChatRoom
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("State_Z_ChatRoom out of index, rowNum={0}", _rowNum); 
				    }

				    // Column 27 is the last integer column; the vector in column 28 follows.
				    if (State_Z_ChatRoomPointer==null) State_Z_ChatRoomPointer = RowDataProxy.GetValueInt(RowDataPtr, 27);
				    return State_Z_ChatRoomPointer.Value;
			    }
		    }
		    public int[] Concatenate
		    {
			    get
			    {
				    if (singleton.Size <= _rowNum)
				    {
					    MDebug.singleton.AddErrorLogF("Concatenate out of index, rowNum={0}", _rowNum); 
				    }

				    // The native int vector is wrapped in IntVector and converted to a managed
				    // array once. The same array instance is returned on every later read, so
				    // changing its elements changes what later callers see.
				    if (ConcatenatePointer == null) ConcatenatePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 28))); 
				    return ConcatenatePointer;
			    }
		    }
        }

        /// <summary>
        /// Allocates the row cache sized to the current Size. Outside game running mode, a table
        /// that is not loaded yet is read from its file first, so Size reflects the file's rows
        /// before the array is made.
        /// </summary>
        private void InitRows()
        {
		    // Already allocated: the existing wrappers and their cached columns are kept.
		    if (_rows != null)
		    {
			    return;
		    }
            
		    if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
		    {
			    MCppTableLoader.singleton.ReadFile(FileName, true);
		    }

		    // Every slot starts null; the uint indexer creates wrappers one index at a time.
		    uint size = Size;
		    _rows = new RowData[size];
        }

        /// <summary>
        /// Signed entry point. Negative indices are logged and yield null; others are cast and
        /// passed to the uint indexer, so -1 returns null while 2 becomes 2u.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
	            if (idx < 0)
	            {
		            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
		            return null;
	            }

	            return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Returns the cached wrapper for idx, creating the array and the wrapper on demand. An idx
        /// equal to or above Size is logged and returns null, so callers must check for null.
        /// </summary>
        public RowData this[uint idx]
        {
            get 
            {
	            if (idx >= Size)
	            {
		            MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
		            return null;
	            }

	            if (_rows == null)
	            {
		            InitRows();
	            }
	            // The first request for this row builds its wrapper; later requests get the same
	            // instance with its cached columns.
	            if (_rows[idx] == null)
	            {
		            _rows[idx] = new RowData(idx, tableDataPtr);
	            }

	            return _rows[idx];
            }
        }

        /// <summary>
        /// Lazily allocated wrapper cache; null until the first valid indexer read, and null again
        /// after OnClear.
        /// </summary>
        RowData[] _rows = null;
        /// <summary>
        /// Created during static initialization; RowData getters read its Size for their bounds
        /// checks.
        /// </summary>
        static readonly StateExclusionTable _singleton = new StateExclusionTable();
        public static StateExclusionTable singleton
        {
            get
            { 
                return _singleton;
            }
        }
        
        /// <summary>
        /// Drops all cached wrappers so the next indexer access reallocates from the current Size,
        /// then lets the base class clear its own state.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
    }
}
