/*
 * Exposes the mail table as typed, lazily cached row objects read from the native data behind
 * tableDataPtr. The shared singleton hands out rows by index through its indexers, or by id
 * through GetById, which turns the id into a row index and reuses the same path. Row objects are
 * kept in _rows from first access until OnClear. Inside a RowData, each column is read on the
 * first call of its property and then served from a field; the title and content columns hold
 * string ids that are resolved through the shared string pool.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MailTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One mail row; a backing field left without a value or set to null means that column has
        /// not been read yet.
        /// </summary>
        public class RowData
        {
            // Id
            private System.Nullable<int> IdPointer;
            // Title name
            private string TitlePointer;
            // Content
            private string ContentPointer;
            // The List of Awards
            private System.Nullable<int> AwardIdPointer;
            // Days
            private System.Nullable<float> ExpireTimePointer;
            // Is Template
            private System.Nullable<bool> IsTemplatePointer;
            // The sender
            private System.Nullable<int> SenderPointer;
            // Mail Group Content
            private MSeqList<int> MailGroupContentPointer;
            // Sender's name
            private string SendNamePointer;
            // Base Level
            private System.Nullable<int> MinBaseLevelPointer;
            // Payment transmissionLogic
            private System.Nullable<int> PaymentPointer;
            // Mail importance
            private System.Nullable<int> ImportantMailPointer;

            /// <summary>
            /// Native row handle from the constructor; every column accessor reads through it.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            // Id
            public int Id
            {
                get
                {
                    // Column 0; once loaded the value stays cached even if it is 0, since HasValue
                    // marks it as read.
                    if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }

            // Title name
            public string Title
            {
                get
                {
                    if (TitlePointer == null)
                    {
                        // Column 1 holds a numeric string id rather than text; the id is resolved
                        // through the string pool, and only the resolved text is cached.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        TitlePointer = StringPoolManager.singleton.GetString(stringId);
                    }
                    return TitlePointer;
                }
            }

            // Content
            public string Content
            {
                get
                {
                    if (ContentPointer == null)
                    {
                        // Column 2 follows the same id-to-text lookup as Title; if the pool
                        // returns null, the lookup is repeated on the next read.
                        uint stringId = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        ContentPointer = StringPoolManager.singleton.GetString(stringId);
                    }
                    return ContentPointer;
                }
            }

            // The List of Awards
            public int AwardId
            {
                get
                {
                    if (!AwardIdPointer.HasValue) AwardIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return AwardIdPointer.Value;
                }
            }

            // Days
            public float ExpireTime
            {
                get
                {
                    // Column 4 is read as a float; a value of 0 is cached like any other.
                    if (!ExpireTimePointer.HasValue) ExpireTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 4);
                    return ExpireTimePointer.Value;
                }
            }

            // Is Template
            public bool IsTemplate
            {
                get
                {
                    // Column 5; false is cached too, because the nullable tracks whether a read
                    // happened.
                    if (!IsTemplatePointer.HasValue) IsTemplatePointer = RowDataProxy.GetValueBool(RowDataPtr, 5);
                    return IsTemplatePointer.Value;
                }
            }

            // The sender
            public int Sender
            {
                get
                {
                    if (!SenderPointer.HasValue) SenderPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return SenderPointer.Value;
                }
            }

            // Mail Group Content
            public MSeqList<int> MailGroupContent
            {
                get
                {
                    // Column 7 is a sequence vector wrapped and converted to an MSeqList once;
                    // later reads return the same list.
                    if (ReferenceEquals(MailGroupContentPointer, null)) MailGroupContentPointer = (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))).SequenceVectorToMSeqList();
                    return MailGroupContentPointer;
                }
            }

            // Sender's name
            public string SendName
            {
                get
                {
                    // Unlike Title and Content, the sender's name in column 8 is read as plain
                    // text without the string pool.
                    if (SendNamePointer == null) SendNamePointer = RowDataProxy.GetValueString(RowDataPtr, 8);
                    return SendNamePointer;
                }
            }

            // Base Level
            public int MinBaseLevel
            {
                get
                {
                    if (!MinBaseLevelPointer.HasValue) MinBaseLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return MinBaseLevelPointer.Value;
                }
            }

            // Payment transmissionLogic
            public int Payment
            {
                get
                {
                    if (!PaymentPointer.HasValue) PaymentPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return PaymentPointer.Value;
                }
            }

            // Mail importance
            public int ImportantMail
            {
                get
                {
                    if (!ImportantMailPointer.HasValue) ImportantMailPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    return ImportantMailPointer.Value;
                }
            }


        }

        public static MailTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Created once at type initialisation; all callers share it and its row cache.
        /// </summary>
        private static readonly MailTableEditor _singleton = new MailTableEditor();

        private RowData[] _rows;

        /// <summary>
        /// Allocates one cache slot per row using Size at first indexed access; repeated calls
        /// leave an existing cache untouched.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            uint sz = Size;
            _rows = new RowData[sz];
        }

        public RowData this[int idx]
        {
            get
            {
                // Non-negative indices are cast and forwarded; idx -2 logs "MailTable get idx[-2]
                // < 0" and returns null.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Rows are numbered 0 to Size - 1; with Size 10, idx 10 logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // The row object is created on first request and reused afterwards, so its cached
                // columns survive later lookups.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MailTable";
            }
        }

        public override void OnClear()
        {
            // Drops the cached rows before base clearing, so later lookups build fresh row
            // objects.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(System.Int32 key)
        {
            // An empty table returns null without a key lookup.
            if (Size == 0) return null;

            // The native lookup maps the mail id to a row index; a negative result means not found
            // and yields null.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0) return this[idx];
            return null;
        }
    }
}
