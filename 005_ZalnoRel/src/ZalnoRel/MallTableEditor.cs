/*
 * Reads the fields of one mall table row lazily from its native row handle and caches each value
 * on the row object. The constructor fetches the row handle once. Each public property reads its
 * own fixed column, 0 through 16, on first access and stores the result in a private backing
 * property; later reads return the stored value. Scalar columns are cached in nullables, so a
 * value of 0 or false is still cached. Sequence and array columns are cached by reference and are
 * read again only while the backing value is null.
 */
namespace ZalnoRel
{
    public partial class MallTableEditor
    {
        public partial class RowData
        {
            /// <summary>
            /// These are the backing caches. A nullable holds no value, or a reference stays null,
            /// until the matching property is first read; after that the value is kept for this
            /// object's lifetime.
            /// </summary>
            System.Nullable<int> MajorIDPointer{ get; set; }
            System.Nullable<int> ItemIDPointer{ get; set; }
            MoonCommonLib.MSeq<int> LabelPointer{ get; set; }
            MoonCommonLib.MSeqList<string> costPointer{ get; set; }
            MoonCommonLib.MSeq<int> FloatLimitPointer{ get; set; }
            System.Nullable<uint> TabPointer{ get; set; }
            System.Nullable<bool> ShowCountDownPointer{ get; set; }
            System.Nullable<int> BuyLimitNumPointer{ get; set; }
            System.Nullable<int> WeightPoolParameterPointer{ get; set; }
            System.Nullable<int> WeightPointer{ get; set; }
            MoonCommonLib.MSeq<int> ServerDaysPointer{ get; set; }
            System.Nullable<bool> BindPointer{ get; set; }
            int[] LimitProfessionPointer{ get; set; }
            MoonCommonLib.MSeq<int> LimitLevelPointer{ get; set; }
            System.Nullable<int> SequenceIdPointer{ get; set; }
            System.Nullable<int> LimitSexPointer{ get; set; }
            MoonCommonLib.MSeq<int> DeliverWayPointer{ get; set; }

            /// <summary>
            /// Only the handle for rowNum is kept, and tableDataPtr itself is not stored, so every
            /// property reads from this one row.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }

            public int MajorID
            {
                get {
                    if (!MajorIDPointer.HasValue)
                    {
                        // This is column 0, the same column DictSearchByMajorID reads when it
                        // builds its key map, so a row found by GetByMajorID(k) reports k here.
                        MajorIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return MajorIDPointer.Value;
                }
            }

            public int ItemID
            {
                get {
                    if (!ItemIDPointer.HasValue)
                    {
                        // Column 1 is read as an int and cached by the nullable, so an item id of
                        // 0 is also fetched only once.
                        ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    }
                    return ItemIDPointer.Value;
                }
            }

            public MoonCommonLib.MSeq<int> Label
            {
                get {
                    if (null == LabelPointer)
                    {
                        // Column 2 is read as an int sequence, wrapped in IntSequence and
                        // converted to an MSeq. The converted object is what every later read
                        // returns.
                        LabelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2u)));
                    }
                    return LabelPointer;
                }
            }

            public MoonCommonLib.MSeqList<string> cost
            {
                get {
                    if (null == costPointer)
                    {
                        // Column 3 holds a vector of string sequences, which is converted into one
                        // MSeqList<string>.
                        costPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.StringSequenceVector(ROGameLibs.RowDataProxy.GetValueStringSequenceVector(RowDataPtr, 3u)));
                    }
                    return costPointer;
                }
            }

            public MoonCommonLib.MSeq<int> FloatLimit
            {
                get {
                    if (null == FloatLimitPointer)
                    {
                        // Column 4 is read the same way as Label.
                        FloatLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4u)));
                    }
                    return FloatLimitPointer;
                }
            }

            public uint Tab
            {
                get {
                    if (!TabPointer.HasValue)
                    {
                        // Column 5 is read as unsigned, unlike the int columns around it, which is
                        // why Tab is a uint.
                        TabPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5u);
                    }
                    return TabPointer.Value;
                }
            }

            public bool ShowCountDown
            {
                get {
                    if (!ShowCountDownPointer.HasValue)
                    {
                        // Column 6 is read as a bool. False is cached just like true, because the
                        // nullable, not the value, marks the cache as filled.
                        ShowCountDownPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 6u);
                    }
                    return ShowCountDownPointer.Value;
                }
            }

            public int BuyLimitNum
            {
                get {
                    if (!BuyLimitNumPointer.HasValue)
                    {
                        // Columns 7, 8 and 9 are read as ints, for BuyLimitNum,
                        // WeightPoolParameter and Weight in that order.
                        BuyLimitNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7u);
                    }
                    return BuyLimitNumPointer.Value;
                }
            }

            public int WeightPoolParameter
            {
                get {
                    if (!WeightPoolParameterPointer.HasValue)
                    {
                        WeightPoolParameterPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8u);
                    }
                    return WeightPoolParameterPointer.Value;
                }
            }

            public int Weight
            {
                get {
                    if (!WeightPointer.HasValue)
                    {
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
                    }
                    return WeightPointer.Value;
                }
            }

            public MoonCommonLib.MSeq<int> ServerDays
            {
                get {
                    if (null == ServerDaysPointer)
                    {
                        // Column 10 is converted to an MSeq like the other int sequence columns.
                        ServerDaysPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 10u)));
                    }
                    return ServerDaysPointer;
                }
            }

            public bool Bind
            {
                get {
                    if (!BindPointer.HasValue)
                    {
                        // Column 11 is read as a bool.
                        BindPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 11u);
                    }
                    return BindPointer.Value;
                }
            }

            public int[] LimitProfession
            {
                get {
                    if (null == LimitProfessionPointer)
                    {
                        // Column 12 is read as an int vector and turned into a plain int[]. The
                        // same array instance is returned on every read, so changes a caller makes
                        // to it are seen by later readers of this row.
                        LimitProfessionPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 12u)));
                    }
                    return LimitProfessionPointer;
                }
            }

            public MoonCommonLib.MSeq<int> LimitLevel
            {
                get {
                    if (null == LimitLevelPointer)
                    {
                        // Column 13 is read the same way as Label.
                        LimitLevelPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 13u)));
                    }
                    return LimitLevelPointer;
                }
            }

            public int SequenceId
            {
                get {
                    if (!SequenceIdPointer.HasValue)
                    {
                        // Columns 14 and 15 are read as ints, for SequenceId and LimitSex.
                        SequenceIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14u);
                    }
                    return SequenceIdPointer.Value;
                }
            }

            public int LimitSex
            {
                get {
                    if (!LimitSexPointer.HasValue)
                    {
                        LimitSexPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15u);
                    }
                    return LimitSexPointer.Value;
                }
            }

            public MoonCommonLib.MSeq<int> DeliverWay
            {
                get {
                    if (null == DeliverWayPointer)
                    {
                        // Column 16 is the last of the seventeen columns this row reads.
                        DeliverWayPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 16u)));
                    }
                    return DeliverWayPointer;
                }
            }
        }
    }
}
