/*
 * Exposes a loaded table whose rows hold three ints, four strings and six boolean flags, read
 * through one shared instance. Rows come from the positional indexers or from GetByShareId.
 * GetByShareId resolves a key to a row id in the native table and then uses the int indexer, so
 * all paths share one lazily filled RowData cache. Each RowData reads a column the first time its
 * property is used and keeps the result; columns 7 and 8 are never read here. OnClear discards the
 * cached rows so the next access rebuilds them.
 */
namespace ZalnoRel{
// Row and Table Class
using MoonCommonLib;
using ROGameLibs;
using ROSharedLibs;
public class ShareTable : IMCppTable
{
    /// <summary>
    /// Created when the class is first used; every caller shares this instance and its row cache.
    /// </summary>
    private static readonly ShareTable _singleton = new ShareTable();
    public static ShareTable singleton { get { return _singleton; } }
	/// <summary>
	/// Slots stay null until their row is requested, so only rows actually read get wrappers.
	/// </summary>
	private ShareTable.RowData[] _rows = null;

    private void InitRows()
    {
        if (_rows != null)
        {
            return;
        }
        // In game running mode no load happens here; otherwise an unloaded table is read before
        // Size sizes the cache.
        if (!MGameContext.singleton.IsGameRunningMode && IsLoaded == false)
        {
            MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
        }
        uint size = this.Size;
        _rows = new ShareTable.RowData[size];
    }
    
    /// <summary>
    /// A negative int logs and yields null, since a cast would wrap it to a huge uint.
    /// </summary>
    public ShareTable.RowData this[int idx]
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

    public ShareTable.RowData this[uint idx]
    {
        get
        {
            // This check uses Size before InitRows runs; with Size 10, indexes 0 to 9 pass and 10
            // logs and returns null.
            if (idx >= this.Size)
            {
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                return null;
            }
            if (_rows == null)
            {
                InitRows();
            }
            // The wrapper is created on demand and kept for later calls until OnClear replaces the
            // array.
            if (_rows[idx] == null)
            {
                _rows[idx] = new ShareTable.RowData(idx, tableDataPtr);
            }
            return _rows[idx];
        }
    }
    public override string FileName { get { return "ShareTable";}}
    public override void OnClear(){ 
        _rows = null;            
        base.OnClear();
    }
    /// <summary>
    /// Returns null for an empty table or an unmatched key; otherwise returns the row found for
    /// that key.
    /// </summary>
    public ShareTable.RowData GetByShareId(int key)
    {
        if (Size == 0)
        {
            return null;
        }

        // A found id such as 2 goes through this[2], so the lookup returns the same cached wrapper
        // as a positional read of row 2.
        int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
        if(rowID >= 0)
        {
            return this[rowID];
        }

        return null;
    }


    public class RowData
    {
        /// <summary>
        /// Handle to this row's values in the native table, obtained once in the constructor and
        /// used by every getter.
        /// </summary>
        private TableDataRowValue RowDataPtr { get; set; }
        public RowData(uint rowNum, TableData tableDataPtr)
        {
            _rowNum = rowNum;
            RowDataPtr = TableDataProxy.GetRow(tableDataPtr,rowNum);
		}
		
		private uint _rowNum = 0;

		/// <summary>
		/// Nullable backing fields mark a column as not yet read; null means fetch on next access.
		/// </summary>
		private int? IdPointer = null;
		
		public int Id
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
				}
				
				if (IdPointer == null)
					IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
				
				return (int)IdPointer;
			}
		}
		
		private int? ShareIdPointer = null;
		
		public int ShareId
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShareId out of index, rowNum={0}", _rowNum);
				}
				
				if (ShareIdPointer == null)
					ShareIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
				
				return (int)ShareIdPointer;
			}
		}
		
		/// <summary>
		/// String fields use null as the unread marker too, so a column whose read returns null is
		/// read again on each access.
		/// </summary>
		private string ShareCommentPointer = null;
		
		public string ShareComment
		{
			get
			{
				// An out-of-range row number is only logged; the value is still read from the
				// handle.
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShareComment out of index, rowNum={0}", _rowNum);
				}
				
				if (ShareCommentPointer == null)
					ShareCommentPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
				
				return (string)ShareCommentPointer;
			}
		}
		
		private int? ShareContentFormPointer = null;
		
		public int ShareContentForm
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShareContentForm out of index, rowNum={0}", _rowNum);
				}
				
				if (ShareContentFormPointer == null)
					ShareContentFormPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
				
				return (int)ShareContentFormPointer;
			}
		}
		
		private string SharePrefabPointer = null;
		
		public string SharePrefab
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("SharePrefab out of index, rowNum={0}", _rowNum);
				}
				
				if (SharePrefabPointer == null)
					SharePrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
				
				return (string)SharePrefabPointer;
			}
		}
		
		private string ShareLinkPointer = null;
		
		public string ShareLink
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShareLink out of index, rowNum={0}", _rowNum);
				}
				
				if (ShareLinkPointer == null)
					ShareLinkPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
				
				return (string)ShareLinkPointer;
			}
		}
		
		private string ShareBasePicturePointer = null;
		
		public string ShareBasePicture
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("ShareBasePicture out of index, rowNum={0}", _rowNum);
				}
				
				if (ShareBasePicturePointer == null)
					ShareBasePicturePointer = RowDataProxy.GetValueString(RowDataPtr, 6);
				
				return (string)ShareBasePicturePointer;
			}
		}
		
		private bool? GameLogoShowPointer = null;
		
		public bool GameLogoShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("GameLogoShow out of index, rowNum={0}", _rowNum);
				}
				
				// The boolean flags come from columns 9 to 14, skipping 7 and 8.
				if (GameLogoShowPointer == null)
					GameLogoShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 9);
				
				return (bool)GameLogoShowPointer;
			}
		}
		
		private bool? QRCodeShowPointer = null;
		
		public bool QRCodeShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("QRCodeShow out of index, rowNum={0}", _rowNum);
				}
				
				if (QRCodeShowPointer == null)
					QRCodeShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 10);
				
				return (bool)QRCodeShowPointer;
			}
		}
		
		private bool? PersonalInformationShowPointer = null;
		
		public bool PersonalInformationShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("PersonalInformationShow out of index, rowNum={0}", _rowNum);
				}
				
				if (PersonalInformationShowPointer == null)
					PersonalInformationShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 11);
				
				return (bool)PersonalInformationShowPointer;
			}
		}
		
		private bool? InvitationCodeShowPointer = null;
		
		public bool InvitationCodeShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("InvitationCodeShow out of index, rowNum={0}", _rowNum);
				}
				
				if (InvitationCodeShowPointer == null)
					InvitationCodeShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 12);
				
				return (bool)InvitationCodeShowPointer;
			}
		}
		
		private bool? MoblieButtonShowPointer = null;
		
		public bool MoblieButtonShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("MoblieButtonShow out of index, rowNum={0}", _rowNum);
				}
				
				if (MoblieButtonShowPointer == null)
					MoblieButtonShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 13);
				
				return (bool)MoblieButtonShowPointer;
			}
		}
		
		private bool? AlbumButtonShowPointer = null;
		
		public bool AlbumButtonShow
		{
			get
			{
				if (ShareTable.singleton.Size <= _rowNum)
				{
					MSingleton<MDebug>.singleton.AddErrorLogF("AlbumButtonShow out of index, rowNum={0}", _rowNum);
				}
				
				// Same pattern as the flags above: the first read fills the cache from column 14.
				if (AlbumButtonShowPointer == null)
					AlbumButtonShowPointer = RowDataProxy.GetValueBool(RowDataPtr, 14);
				
				return (bool)AlbumButtonShowPointer;
			}
		}
	}
}
}// namespace ZalnoRel
