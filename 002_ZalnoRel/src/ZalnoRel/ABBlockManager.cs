/*
 * Packs many asset bundle files into a few large block files and reads the matching index back at
 * run time. WriteBlockFromDirectory appends bundles into numbered block files, opening a new one
 * once the current block reaches MaxBlockSize. It also writes a .blockinfo index with one record
 * per bundle, giving the bundle's numeric name, block id, offset and length. AddBlockInfo parses
 * that index from streaming assets into a dictionary keyed by bundle name, which TryGetBlockABInfo
 * and ContainBlockAssetBundleInfo then query. BytesBlockManager is a second singleton with its own
 * dictionary, suffixes and a 20MB limit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Block方式只会打出一部分的包，现阶段全打出来也没什么用
    /// 所以目前缺失的部分：AAA_RES, AAA_RESXML, AB_XML, IMG_META, IMG, UI
    /// </summary>
    public struct BlockAssetBundleInfo : IEquatable<BlockAssetBundleInfo>
    {
        /// <summary>
        /// Numeric bundle name, parsed from the bundle's file name when written; it is also the
        /// dictionary key.
        /// </summary>
        public uint fullName;
        /// <summary>
        /// Id of the block file holding the bundle; ids start at 1 because the writer increments
        /// the id before opening the first block.
        /// </summary>
        public ushort fileId;
        /// <summary>
        /// Byte offset inside that block file, restarting at 0 in each new block.
        /// </summary>
        public uint offset;
        public uint length;

        public bool Equals(BlockAssetBundleInfo other)
        {
            return this.fullName == other.fullName && this.fileId == other.fileId && 
                   this.offset == other.offset && this.length == other.length;
        }

        /// <summary>
        /// Prints fullName, fileId and offset for the error log in AddBlockInfo.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = SharedStringBuilder.Get();
            stringBuilder.Append("fullName:").Append(fullName).Append(" fileId:").Append(fileId)
                .Append(" offset:").Append(offset);
            return stringBuilder.ToString();
        }
    }
    
    /// <summary>
    /// Same block format as its base but a separate singleton instance, so its dictionary is filled
    /// and cleared independently of ABBlockManager.singleton.
    /// </summary>
    public class BytesBlockManager : ABBlockManager
    {
        private static BytesBlockManager _instance;

        public static BytesBlockManager singleton
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new BytesBlockManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Overrides only the names and the size limit. A block can still grow past 20MB by up to
        /// one file, because the limit is checked before each file is appended.
        /// </summary>
        protected BytesBlockManager()
        {
            BLOCK_SUFFIX = ".bytesblock";
            BLOCK_FILE_NAME = "BYTES_BLOCK";
            MaxBlockSize = 1024 * 1024 * 20;   // 20MB
        }
    }
    
    /// <summary>
    /// 需要打Block的资源和文件地址改变
    /// </summary>
    public class ABBlockManager
    {
        private static ABBlockManager _instance;

        public static ABBlockManager singleton
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ABBlockManager();
                }

                return _instance;
            }
        }
        
        /// <summary>
        /// Filled by AddBlockInfo. A later record with the same fullName replaces the earlier one,
        /// including records from a previous call.
        /// </summary>
        private Dictionary<uint, BlockAssetBundleInfo> _blockAssetBundleInfos = new Dictionary<uint, BlockAssetBundleInfo>();

        public Dictionary<uint, BlockAssetBundleInfo> BlockAssetBundleInfos => _blockAssetBundleInfos;
        
        public string BLOCK_SUFFIX = ".block";
        public string BLOCK_INFO_SUFFIX = ".blockinfo";
        public string BLOCK_FILE_NAME = "BLOCK";
        /// <summary>
        /// Checked only before a bundle is appended. For example, a block at 49MB that receives a
        /// 10MB bundle ends at 59MB, and the next bundle opens a new block.
        /// </summary>
        public int MaxBlockSize = 1024 * 1024 *50;   // 50MB

        protected ABBlockManager() { }
                
        public bool TryGetBlockABInfo(uint fullName, out BlockAssetBundleInfo info)
        {
            return _blockAssetBundleInfos.TryGetValue(fullName, out info);
        }

        public bool ContainBlockAssetBundleInfo(uint fullName)
        {
            return _blockAssetBundleInfos.ContainsKey(fullName);
        }

        /// <summary>
        /// Coroutine that reads &lt;blockTag&gt;/&lt;blockTag&gt; plus BLOCK_INFO_SUFFIX from
        /// streaming assets and merges its records into the dictionary. The read order mirrors the
        /// writer: four header chars, an Int32 count, then for each record a UInt32, UInt16, UInt32
        /// and UInt32 (14 bytes).
        /// </summary>
        public IEnumerator AddBlockInfo(string blockTag)
        {
            yield return null;   // yield防止报错
            
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            stringBuilder.Append(blockTag).Append('/').Append(blockTag).Append(BLOCK_INFO_SUFFIX);
            string blockInfoPath = PathEx.GetBundleStreamAssetsPath(stringBuilder.ToString());
            UnmanagedMemoryStream ms = MNativeFileWrapper.ReadFileStream(blockInfoPath);
            
            if (ms != null)
            {
                using (BinaryReader offsetInfoReader = new BinaryReader(ms))
                {
                    BlockAssetBundleInfo currentBlockAbInfo = new BlockAssetBundleInfo();
                    
                    try
                    {
                        // On a header mismatch the method logs an error and stops without adding
                        // anything.
                        if (offsetInfoReader.ReadChar() != 'A' || 
                           offsetInfoReader.ReadChar() != 'B' || 
                           offsetInfoReader.ReadChar() != 'B' || 
                           offsetInfoReader.ReadChar() != 'B')
                        {
                            MSingleton<MDebug>.singleton.AddErrorLog("解析Block信息失败！！！");
                            yield break;
                        }
                        int fileCount = offsetInfoReader.ReadInt32();
                        // If reading fails partway, the records already added stay in the
                        // dictionary, and the partly read record is logged.
                        for (int i = 0; i < fileCount; i++)
                        {
                            currentBlockAbInfo = new BlockAssetBundleInfo();
                            currentBlockAbInfo.fullName = offsetInfoReader.ReadUInt32();
                            currentBlockAbInfo.fileId = offsetInfoReader.ReadUInt16();
                            currentBlockAbInfo.offset = offsetInfoReader.ReadUInt32();
                            currentBlockAbInfo.length = offsetInfoReader.ReadUInt32();
                            if (!_blockAssetBundleInfos.ContainsKey(currentBlockAbInfo.fullName))
                            {
                                _blockAssetBundleInfos.Add(currentBlockAbInfo.fullName, currentBlockAbInfo);
                            }
                            else
                            {
                                _blockAssetBundleInfos[currentBlockAbInfo.fullName] = currentBlockAbInfo;
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Block读取错误:blockinfo={0}, msg={1}", currentBlockAbInfo.ToString(), e.StackTrace);
                    }
                }
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("BlockInfo is not exists, path={0}", blockInfoPath);
            }
        }

        /// <summary>
        /// Empties the index so that a later AddBlockInfo starts from nothing.
        /// </summary>
        public void Uninit()
        {
            _blockAssetBundleInfos.Clear();
        }

        #region EditorUtilty
        
        /// <summary>
        /// Rebuilds &lt;blockDestPath&gt;/&lt;blockTag&gt; from scratch and streams each listed
        /// bundle into block files named blockTag plus id plus BLOCK_SUFFIX. fileBuffer is the copy
        /// buffer, so its length sets the chunk size of each read.
        /// </summary>
        public void WriteBlockFromDirectory(List<string> bundleFilePathList,
            string blockDestPath, string blockTag, byte[] fileBuffer)
        {
            string blockRootDir = DirectoryEx.Combine(blockDestPath, blockTag);
            DirectoryEx.ClearDirectorySafely(blockRootDir);
            DirectoryEx.MakeDirectoryExist(blockRootDir);

            ushort destFileIDIndex = 0;
            uint destOffsetIndex = 0;
            string offsetFileName = null;
            FileStream destOffsetInfoFs = null;

            string blockInfoPath = DirectoryEx.Combine(blockRootDir, blockTag + BLOCK_INFO_SUFFIX);
            FileStream offsetInfoFs = new FileStream(blockInfoPath, FileMode.Create);
            BinaryWriter offsetInfoWriter = new BinaryWriter(offsetInfoFs);
            try
            {
                offsetInfoWriter.Write('A');
                offsetInfoWriter.Write('B');
                offsetInfoWriter.Write('B');
                offsetInfoWriter.Write('B');
                // The count comes from the list before any file is copied. On any failure the
                // catch block deletes the index rather than leave a table shorter than its count.
                offsetInfoWriter.Write(bundleFilePathList.Count);
                for (int i = 0; i < bundleFilePathList.Count; i++)
                {
                    // Opens the first block on the first pass, and a new block once the current
                    // one has reached MaxBlockSize.
                    if (destOffsetInfoFs == null || destOffsetInfoFs.Length >= MaxBlockSize)
                    {
                        if (destOffsetInfoFs != null) destOffsetInfoFs.Close();
                        destFileIDIndex++;
                        destOffsetIndex = 0;  // 块内偏移置0
                        {
                            var tt = SharedStringBuilder.Get();
                            tt.Append(blockTag).Append(destFileIDIndex).Append(BLOCK_SUFFIX);
                            string FileName = DirectoryEx.Combine(blockRootDir, tt.ToString());
                            destOffsetInfoFs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                        }
                    }

                    offsetFileName = bundleFilePathList[i];
                    BlockAssetBundleInfo blockAbInfo = new BlockAssetBundleInfo();
                    // Bundle file names without extension must parse as uint; otherwise this
                    // throws and the index file is deleted.
                    blockAbInfo.fullName = uint.Parse(Path.GetFileNameWithoutExtension(offsetFileName));
                    blockAbInfo.fileId = destFileIDIndex;
                    blockAbInfo.offset = destOffsetIndex;
                    using (FileStream fs = new FileStream(offsetFileName, FileMode.Open, FileAccess.Read))
                    {
                        int read = 0;
                        while ((read = fs.Read(fileBuffer, 0, fileBuffer.Length)) != 0)
                        {
                            destOffsetInfoFs.Write(fileBuffer, 0, read);
                            destOffsetIndex += (uint)read;
                        }
                    }
                    // Bytes copied for this bundle alone. For example, an offset of 1000 that ends
                    // at 5096 gives a length of 4096.
                    blockAbInfo.length = destOffsetIndex - blockAbInfo.offset;

                    offsetInfoWriter.Write(blockAbInfo.fullName);
                    offsetInfoWriter.Write(blockAbInfo.fileId);
                    offsetInfoWriter.Write(blockAbInfo.offset);
                    offsetInfoWriter.Write(blockAbInfo.length);
                }

                offsetInfoWriter.Close();
                offsetInfoFs.Close();
                if (destOffsetInfoFs != null) destOffsetInfoFs.Close();
            }
            catch (Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(
                    $"发生错误！当前写入的Bundle为{offsetFileName} 当前Block Id为{destFileIDIndex}, 当前Offset为{destOffsetIndex}", e.StackTrace);
                offsetInfoWriter.Dispose();
                offsetInfoFs.Dispose();
                // Only the index is removed; block files already written stay in the directory.
                File.Delete(blockInfoPath);
                throw;
            }
            finally
            {
                // Runs on both the success and the failure path; disposing a stream that is
                // already closed is allowed.
                offsetInfoWriter.Dispose();
                offsetInfoFs.Dispose();
                destOffsetInfoFs?.Dispose();
            }
        }
        #endregion
    }
}
