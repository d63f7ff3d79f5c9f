/*
 * Exposes the rows of the table named "StateExclusionTable" as C# objects built on demand over a
 * native table handle. The shared singleton holds a row cache array, allocated on the first index
 * access with one slot per row and filled one slot at a time as rows are requested. Each RowData
 * keeps its native row handle and reads a column through RowDataProxy only on the first property
 * access, then keeps the converted value. OnClear drops the whole row cache before the base class
 * clears, so the next index access allocates a new array and new RowData objects.
 */
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
/// <summary>
/// Editor for the state exclusion table. Size and tableDataPtr are used here but not declared here;
/// they come from the base class.
/// </summary>
public class StateExclusionTableEditor : IMCppEditorTable
{
    /// <summary>
    /// Read-only view of one row. Each property maps to a fixed column index, and the column
    /// position decides what is read, not the order of the properties.
    /// </summary>
    public class RowData
    {
        /// <summary>
        /// Native row handle, set once in the constructor and used by every column read below.
        /// </summary>
        private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
        /// <summary>
        /// Resolves row rowNum of the given table right away. The uint indexer checks rowNum
        /// against Size before it builds a row.
        /// </summary>
        public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
        {
            RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
        }

        /// <summary>
        /// Cached column 0 string. Null means not yet read, so the first StateId access fetches the
        /// value and later accesses return the stored string.
        /// </summary>
        private string StateIdPointer;
        public string StateId
        {
            get
            {
                if (StateIdPointer == null)
                {
                    StateIdPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 0U);
                }
                return StateIdPointer;
            }
        }

        /// <summary>
        /// Nullable backing field: null marks "not read yet", so a real column value of 0 is still
        /// cached after the first read. Column 1 is read as an int, and the getter casts the stored
        /// value back to int.
        /// </summary>
        private int? State_A_InitiativeTransfiguredPointer = null;
        public int State_A_InitiativeTransfigured
        {
            get
            {
                if (State_A_InitiativeTransfiguredPointer == null)
                {
                    State_A_InitiativeTransfiguredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1U);
                }
                return (int)State_A_InitiativeTransfiguredPointer;
            }
        }

        /// <summary>
        /// Column 2, read and cached the same way.
        /// </summary>
        private int? State_B_GroundVehiclePointer = null;
        public int State_B_GroundVehicle
        {
            get
            {
                if (State_B_GroundVehiclePointer == null)
                {
                    State_B_GroundVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2U);
                }
                return (int)State_B_GroundVehiclePointer;
            }
        }

        /// <summary>
        /// Column 3. Like every int column here, it is read on the first access and never read
        /// again from the native row.
        /// </summary>
        private int? State_C_FlyVehiclePointer = null;
        public int State_C_FlyVehicle
        {
            get
            {
                if (State_C_FlyVehiclePointer == null)
                {
                    State_C_FlyVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3U);
                }
                return (int)State_C_FlyVehiclePointer;
            }
        }

        /// <summary>
        /// Column 4.
        /// </summary>
        private int? State_D_SceneInteractionPointer = null;
        public int State_D_SceneInteraction
        {
            get
            {
                if (State_D_SceneInteractionPointer == null)
                {
                    State_D_SceneInteractionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4U);
                }
                return (int)State_D_SceneInteractionPointer;
            }
        }

        /// <summary>
        /// Column 5.
        /// </summary>
        private int? State_E_PhotoPointer = null;
        public int State_E_Photo
        {
            get
            {
                if (State_E_PhotoPointer == null)
                {
                    State_E_PhotoPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5U);
                }
                return (int)State_E_PhotoPointer;
            }
        }

        /// <summary>
        /// Column 6.
        /// </summary>
        private int? State_F_SingleActionPointer = null;
        public int State_F_SingleAction
        {
            get
            {
                if (State_F_SingleActionPointer == null)
                {
                    State_F_SingleActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6U);
                }
                return (int)State_F_SingleActionPointer;
            }
        }

        /// <summary>
        /// Column 7.
        /// </summary>
        private int? State_G_ClimbPointer = null;
        public int State_G_Climb
        {
            get
            {
                if (State_G_ClimbPointer == null)
                {
                    State_G_ClimbPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7U);
                }
                return (int)State_G_ClimbPointer;
            }
        }

        /// <summary>
        /// Column 8.
        /// </summary>
        private int? State_H_CollectionPointer = null;
        public int State_H_Collection
        {
            get
            {
                if (State_H_CollectionPointer == null)
                {
                    State_H_CollectionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8U);
                }
                return (int)State_H_CollectionPointer;
            }
        }

        /// <summary>
        /// Column 9.
        /// </summary>
        private int? State_I_PassiveTransfiguredPointer = null;
        public int State_I_PassiveTransfigured
        {
            get
            {
                if (State_I_PassiveTransfiguredPointer == null)
                {
                    State_I_PassiveTransfiguredPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9U);
                }
                return (int)State_I_PassiveTransfiguredPointer;
            }
        }

        /// <summary>
        /// Column 10.
        /// </summary>
        private int? State_J_TaskInteractivePointer = null;
        public int State_J_TaskInteractive
        {
            get
            {
                if (State_J_TaskInteractivePointer == null)
                {
                    State_J_TaskInteractivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10U);
                }
                return (int)State_J_TaskInteractivePointer;
            }
        }

        /// <summary>
        /// Column 11.
        /// </summary>
        private int? State_K_NpcInteractivePointer = null;
        public int State_K_NpcInteractive
        {
            get
            {
                if (State_K_NpcInteractivePointer == null)
                {
                    State_K_NpcInteractivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11U);
                }
                return (int)State_K_NpcInteractivePointer;
            }
        }

        /// <summary>
        /// Column 12.
        /// </summary>
        private int? State_L_PlayerInteractivePointer = null;
        public int State_L_PlayerInteractive
        {
            get
            {
                if (State_L_PlayerInteractivePointer == null)
                {
                    State_L_PlayerInteractivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12U);
                }
                return (int)State_L_PlayerInteractivePointer;
            }
        }

        /// <summary>
        /// Column 13.
        /// </summary>
        private int? State_M_GoFightPointer = null;
        public int State_M_GoFight
        {
            get
            {
                if (State_M_GoFightPointer == null)
                {
                    State_M_GoFightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13U);
                }
                return (int)State_M_GoFightPointer;
            }
        }

        /// <summary>
        /// Column 14.
        /// </summary>
        private int? State_N_PassiveGoFightPointer = null;
        public int State_N_PassiveGoFight
        {
            get
            {
                if (State_N_PassiveGoFightPointer == null)
                {
                    State_N_PassiveGoFightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14U);
                }
                return (int)State_N_PassiveGoFightPointer;
            }
        }

        /// <summary>
        /// Column 15.
        /// </summary>
        private int? State_O_UnrealDeathPointer = null;
        public int State_O_UnrealDeath
        {
            get
            {
                if (State_O_UnrealDeathPointer == null)
                {
                    State_O_UnrealDeathPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15U);
                }
                return (int)State_O_UnrealDeathPointer;
            }
        }

        /// <summary>
        /// Column 16.
        /// </summary>
        private int? State_P_ChangeLinePointer = null;
        public int State_P_ChangeLine
        {
            get
            {
                if (State_P_ChangeLinePointer == null)
                {
                    State_P_ChangeLinePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16U);
                }
                return (int)State_P_ChangeLinePointer;
            }
        }

        /// <summary>
        /// Column 17. Up to here each letter property A through Q reads the column equal to its
        /// letter's position in the alphabet (A = 1, Q = 17).
        /// </summary>
        private int? State_Q_RidingFightPointer = null;
        public int State_Q_RidingFight
        {
            get
            {
                if (State_Q_RidingFightPointer == null)
                {
                    State_Q_RidingFightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17U);
                }
                return (int)State_Q_RidingFightPointer;
            }
        }

        /// <summary>
        /// Reads column 19, so no property in this class reads column 18. From here on each column
        /// index is one more than the letter's position (R = 18th letter, column 19), so keep this
        /// offset when adding or moving columns.
        /// </summary>
        private int? State_R_WeatherActionPointer = null;
        public int State_R_WeatherAction
        {
            get
            {
                if (State_R_WeatherActionPointer == null)
                {
                    State_R_WeatherActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19U);
                }
                return (int)State_R_WeatherActionPointer;
            }
        }

        /// <summary>
        /// Column 20.
        /// </summary>
        private int? State_S_FishingActionPointer = null;
        public int State_S_FishingAction
        {
            get
            {
                if (State_S_FishingActionPointer == null)
                {
                    State_S_FishingActionPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20U);
                }
                return (int)State_S_FishingActionPointer;
            }
        }

        /// <summary>
        /// Column 21.
        /// </summary>
        private int? State_T_PublicVehiclePointer = null;
        public int State_T_PublicVehicle
        {
            get
            {
                if (State_T_PublicVehiclePointer == null)
                {
                    State_T_PublicVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21U);
                }
                return (int)State_T_PublicVehiclePointer;
            }
        }

        /// <summary>
        /// Column 22.
        /// </summary>
        private int? State_U_BackToGuildPointer = null;
        public int State_U_BackToGuild
        {
            get
            {
                if (State_U_BackToGuildPointer == null)
                {
                    State_U_BackToGuildPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 22U);
                }
                return (int)State_U_BackToGuildPointer;
            }
        }

        /// <summary>
        /// Column 23.
        /// </summary>
        private int? State_V_CoupleGroundVehiclePointer = null;
        public int State_V_CoupleGroundVehicle
        {
            get
            {
                if (State_V_CoupleGroundVehiclePointer == null)
                {
                    State_V_CoupleGroundVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23U);
                }
                return (int)State_V_CoupleGroundVehiclePointer;
            }
        }

        /// <summary>
        /// Column 24.
        /// </summary>
        private int? State_W_CoupleFlyVehiclePointer = null;
        public int State_W_CoupleFlyVehicle
        {
            get
            {
                if (State_W_CoupleFlyVehiclePointer == null)
                {
                    State_W_CoupleFlyVehiclePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24U);
                }
                return (int)State_W_CoupleFlyVehiclePointer;
            }
        }

        /// <summary>
        /// Column 25.
        /// </summary>
        private int? State_X_CoupleActionFragmentPointer = null;
        public int State_X_CoupleActionFragment
        {
            get
            {
                if (State_X_CoupleActionFragmentPointer == null)
                {
                    State_X_CoupleActionFragmentPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 25U);
                }
                return (int)State_X_CoupleActionFragmentPointer;
            }
        }

        /// <summary>
        /// Column 26.
        /// </summary>
        private int? State_Y_CoupleActionContinuePointer = null;
        public int State_Y_CoupleActionContinue
        {
            get
            {
                if (State_Y_CoupleActionContinuePointer == null)
                {
                    State_Y_CoupleActionContinuePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26U);
                }
                return (int)State_Y_CoupleActionContinuePointer;
            }
        }

        /// <summary>
        /// Column 27, the last int column.
        /// </summary>
        private int? State_Z_ChatRoomPointer = null;
        public int State_Z_ChatRoom
        {
            get
            {
                if (State_Z_ChatRoomPointer == null)
                {
                    State_Z_ChatRoomPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 27U);
                }
                return (int)State_Z_ChatRoomPointer;
            }
        }

        /// <summary>
        /// Column 28 holds an int vector. It is wrapped in IntVector and converted to an int[] on
        /// the first access. The same array instance is then returned every time, so a caller that
        /// changes its elements changes what later callers see.
        /// </summary>
        private int[] ConcatenatePointer;
        public int[] Concatenate
        {
            get
            {
                if (ConcatenatePointer == null)
                {
                    ConcatenatePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 28U)));
                }
                return ConcatenatePointer;
            }
        }
    }

    /// <summary>
    /// Row cache. It is null until the first index access, then an array of Size slots, and each
    /// slot stays null until that row is requested.
    /// </summary>
    private RowData[] _rows = null;
    /// <summary>
    /// Created once when the type initializes. Every caller shares this instance and its row cache.
    /// </summary>
    private static readonly StateExclusionTableEditor _singleton = new StateExclusionTableEditor();

    public static StateExclusionTableEditor singleton
    {
        get
        {
            return _singleton;
        }
    }

    /// <summary>
    /// Allocates the cache only if it is absent. The array length is fixed by Size at that moment
    /// and stays until OnClear sets _rows back to null.
    /// </summary>
    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        var size = this.Size;
        _rows = new RowData[size];
    }

    /// <summary>
    /// Signed entry point. Nonnegative values are cast to uint and passed to the uint indexer,
    /// which does the bounds check; for example, idx 4 becomes 4U.
    /// </summary>
    public RowData this [int idx] {
        get
        {
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            // A negative index such as -1 logs "StateExclusionTable get idx[-1] < 0" and returns
            // null. Callers get null, not an exception, and must check for it.
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
            return null;
            
        }
    }
    /// <summary>
    /// Main accessor. It checks the index against Size, then builds the cache array and the
    /// requested RowData on demand, and returns the same object on later calls.
    /// </summary>
    public RowData this [uint idx] {
        get
        {
            if (idx < Size)
            {
                // The first access after construction or after OnClear allocates the array here.
                if (null == _rows)
                {
                    InitRows();
                }
                // Rows are built only on demand: with Size 100 and only row 7 requested, just one
                // RowData exists.
                if (null == _rows[idx])
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
            // An index out of range, such as 12 with Size 10, logs both numbers and returns null.
            // This branch also catches very large uint values passed in directly.
            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
            return null;
        }
    }

    /// <summary>
    /// Table name used in this class's error messages.
    /// </summary>
    public override string FileName
    {
        get
        {
            return "StateExclusionTable";
        }
    }

    /// <summary>
    /// Drops the cached rows first so that no RowData built over the earlier table data is handed
    /// out again, then lets the base clear its own state.
    /// </summary>
    public override void OnClear()
    {
        _rows = null;
        base.OnClear();
    }
}
}
