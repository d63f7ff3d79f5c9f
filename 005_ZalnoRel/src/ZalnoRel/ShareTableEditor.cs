/*
 * Gives read access to the rows of the table named by FileName. Each row mixes integer, string and
 * boolean columns, and every column is fetched through RowDataProxy on first read and then kept in
 * the row object. The uint indexer checks an index against Size, allocates the row array when
 * first needed and builds each RowData once. The int indexer adds a negative check in front of it.
 * GetByShareId resolves an integer key to a row index via TableDataProxy and returns the row
 * through the same indexers. OnClear discards all cached rows so they are rebuilt from the current
 * table data.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShareTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row's view. Integers and booleans use nullable fields and strings use plain string
        /// fields; in every case null means the column has not been read yet.
        /// </summary>
        public class RowData
        { 
            private int? IdPointer;
            private int? ShareIdPointer;
            private string ShareCommentPointer;
            private int? ShareContentFormPointer;
            private string SharePrefabPointer;
            private string ShareLinkPointer;
            private string ShareBasePicturePointer;
            private bool? GameLogoShowPointer;
            private bool? QRCodeShowPointer;
            private bool? PersonalInformationShowPointer;
            private bool? InvitationCodeShowPointer;
            private bool? MoblieButtonShowPointer;
            private bool? AlbumButtonShowPointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            { 
                get 
                {
                    if (IdPointer == null) 
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    // The cast is valid because the field is non-null at this point.
                    return (int)IdPointer;
                }
            }
            public int ShareId
            { 
                get 
                {
                    if (ShareIdPointer == null) 
                    {
                        ShareIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)ShareIdPointer;
                }
            }
            /// <summary>
            /// The string is stored in its own field and tested for null. If the proxy returned
            /// null, the next read asks the proxy again, because nothing else records that the
            /// column was read.
            /// </summary>
            public string ShareComment
            { 
                get 
                {
                    if(ShareCommentPointer == null) 
                    {
                        ShareCommentPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return ShareCommentPointer;
                }
            }
            public int ShareContentForm
            { 
                get 
                {
                    if (ShareContentFormPointer == null) 
                    {
                        ShareContentFormPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)ShareContentFormPointer;
                }
            }
            public string SharePrefab
            { 
                get 
                {
                    if(SharePrefabPointer == null) 
                    {
                        SharePrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return SharePrefabPointer;
                }
            }
            public string ShareLink
            { 
                get 
                {
                    if(ShareLinkPointer == null) 
                    {
                        ShareLinkPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return ShareLinkPointer;
                }
            }
            public string ShareBasePicture
            { 
                get 
                {
                    if(ShareBasePicturePointer == null) 
                    {
                        ShareBasePicturePointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return ShareBasePicturePointer;
                }
            }
            /// <summary>
            /// The boolean flags come from columns 9 to 14. No property of this class reads columns
            /// 7 and 8.
            /// </summary>
            public bool GameLogoShow
            { 
                get 
                {
                    if (GameLogoShowPointer == null) 
                    {
                        // Column 9; QRCodeShow through AlbumButtonShow follow in order up to
                        // column 14.
                        GameLogoShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 9);
                    }
                    return (bool)GameLogoShowPointer;
                }
            }
            public bool QRCodeShow
            { 
                get 
                {
                    if (QRCodeShowPointer == null) 
                    {
                        QRCodeShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 10);
                    }
                    return (bool)QRCodeShowPointer;
                }
            }
            public bool PersonalInformationShow
            { 
                get 
                {
                    if (PersonalInformationShowPointer == null) 
                    {
                        PersonalInformationShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 11);
                    }
                    return (bool)PersonalInformationShowPointer;
                }
            }
            public bool InvitationCodeShow
            { 
                get 
                {
                    if (InvitationCodeShowPointer == null) 
                    {
                        InvitationCodeShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 12);
                    }
                    return (bool)InvitationCodeShowPointer;
                }
            }
            public bool MoblieButtonShow
            { 
                get 
                {
                    if (MoblieButtonShowPointer == null) 
                    {
                        MoblieButtonShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 13);
                    }
                    return (bool)MoblieButtonShowPointer;
                }
            }
            public bool AlbumButtonShow
            { 
                get 
                {
                    if (AlbumButtonShowPointer == null) 
                    {
                        AlbumButtonShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 14);
                    }
                    return (bool)AlbumButtonShowPointer;
                }
            }
        }
        /// <summary>
        /// Built once when the type is initialized and reached through singleton.
        /// </summary>
        private static readonly ShareTableEditor _singleton = new ShareTableEditor();
        public static ShareTableEditor singleton
        {
            get { return _singleton; }
        }
        

        /// <summary>
        /// Allocates Size null slots and does nothing if the array already exists, so rows built
        /// earlier survive repeated calls.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            UInt32 rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Without this check, a negative index would be cast to a large unsigned value and
                // rejected by the size check with a confusing message.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public RowData this[UInt32 idx]
        {
            get
            {
                // With Size 4, index 4 logs "ShareTable get idx[4] >= size[4]" and returns null.
                // Index 0 builds and caches its row on first use.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[idx] = new RowData((UInt32)idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }


        public override string FileName { get { return "ShareTable"; } }

        /// <summary>
        /// The row cache is dropped before the base clear runs, so no later lookup returns a
        /// RowData built from the earlier table data.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }


        
        /// <summary>
        /// Empty tables return null without a lookup. A negative row id means no match and also
        /// gives null. A matching key returns the row at that index, shared with index access.
        /// </summary>
        public RowData GetByShareId(int key)
        {
            if (Size == 0)
                return null;

            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
                return this[(int)rowId];
            return null;
        }
    }
}
