/*
 * Maintains a tab-separated key table, with key, comment and extension on each line, indexed by
 * the uint hash of each key. For the file named FULL_KEY it also keeps a conflict table in
 * CONFLICT_KEY.key in the same directory. Insert adds keys; in the full-key file, a key whose hash
 * collides with a different stored key is replaced through StringPoolManager.ConvertConflictKey,
 * and the replacement is recorded in _conflictDict and _conflictComments. Save writes the key
 * table and, for the full-key file, rewrites the conflict file from those records.
 */
using System;
using System.IO;
using MoonCommonLib;
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace ZalnoRel
{
    /// <summary>
    /// Records one replacement made by Insert: the key as given, the key it was replaced with, and
    /// the comment and type passed to that call. Equality covers all four fields, so List.Contains
    /// in Insert avoids storing the same record twice.
    /// </summary>
    public struct ConflictComment : System.IEquatable<ConflictComment>
    {
        public readonly string originKey;
        public readonly string replaceKey;
        public readonly string comment;
        public readonly CommentType commentType;

        public ConflictComment(string originKey, string replaceKey, string comment, CommentType commentType)
        {
            this.originKey = originKey;
            this.replaceKey = replaceKey;
            this.comment = comment;
            this.commentType = commentType;
        }

        public bool Equals(ConflictComment other)
        {
            return string.Equals(originKey, other.originKey) && string.Equals(replaceKey, other.replaceKey) &&
                   string.Equals(comment, other.comment) && commentType == other.commentType;
        }

        public override bool Equals(object obj)
        {
            return obj is ConflictComment && Equals((ConflictComment)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap on overflow instead of throwing under
            // checked arithmetic. Null strings contribute 0.
            unchecked
            {
                var hashCode = (originKey != null ? originKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (replaceKey != null ? replaceKey.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (comment != null ? comment.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)commentType;
                return hashCode;
            }
        }
    }

    public class TextStringPoolKeyFile
    {

        private readonly string _filePath;
        private readonly string _fileName;
        private readonly bool _isFullKeyFile;
        public const string SUFFIX = ".key";
        public string FilePath => _filePath;
        public string FileName => _fileName;

        public List<string> Keys => _keyDict.Values.ToList();

        public List<uint> Ids => _keyDict.Keys.ToList();

        public Dictionary<string, string> ConflictDict => _conflictDict;

        /// <summary>
        /// Maps each id to its key text, except in play mode for a file named CONFLICT_KEY, where
        /// Read stores the second column instead.
        /// </summary>
        private readonly Dictionary<uint, string> _keyDict = new Dictionary<uint, string>();

        private readonly Dictionary<uint, string> _commentDict = new Dictionary<uint, string>();

        /// <summary>
        /// Maps the first column of the conflict file to its second; Insert fills it as replacement
        /// key to original key.
        /// </summary>
        private readonly Dictionary<string, string> _conflictDict = new Dictionary<string, string>();

        /// <summary>
        /// Only filled by Insert during this object's life; Save reads it to add the third column
        /// of the conflict file.
        /// </summary>
        private readonly List<ConflictComment> _conflictComments = new List<ConflictComment>();

        private readonly Dictionary<uint, string> _extensionDict = new Dictionary<uint, string>();

        private bool _isForRuntime = false;

        public TextStringPoolKeyFile(string path)
        {
            // Captured before Read, which uses it to decide which column to store.
            _isForRuntime = Application.isPlaying;
            _filePath = path;
            _fileName = Path.GetFileNameWithoutExtension(path);
            if (File.Exists(_filePath))
            {
                Read();
            }

            // Set after Read, which does not depend on it. The comparison is case-sensitive on the
            // file name without its extension.
            _isFullKeyFile = _fileName == "FULL_KEY";
            // The conflict file is looked for next to this file whatever this file is named, so
            // every key file in that directory loads the same conflict table.
            var conflictKeyPath = DirectoryEx.Combine(Path.GetDirectoryName(_filePath), "CONFLICT_KEY.key");
            if (File.Exists(conflictKeyPath))
            {
                ReadConflict(conflictKeyPath);
            }
        }

        public bool IsFullKeyFile()
        {
            return _isFullKeyFile;
        }

        private void Read()
        {
            using (var fs = new FileStream(_filePath, FileMode.Open))
            {
                using (var reader = new StreamReader(fs))
                {
                    while (!reader.EndOfStream)
                    {
                        var key = reader.ReadLine();
                        if (string.IsNullOrEmpty(key))
                        {
                            // Reading stops at the first empty line, so anything after a blank
                            // line is ignored.
                            break;
                        }
                        var strs = key.Split('\t');
                        var keyStr = strs[0];
                        var id = MSingleton<StringPoolManager>.singleton.GetKey(keyStr);
                        // The first occurrence of an id wins, including when a different key
                        // collides with it.
                        if (_keyDict.ContainsKey(id))
                        {
                            continue;
                        }

                        var value = strs[0];
                        // 如果在本地化之后还意图对key进行解析，则使用中文表可以取到值
                        if (_isForRuntime && _fileName == "CONFLICT_KEY")
                        {
                            // In this case every line needs a second column, since strs[1] is read
                            // unconditionally.
                            value = strs[1];
                        }
                        _keyDict.Add(id, value);
                        // Column two is the comment and column three the extension, the same
                        // columns Save writes.
                        if (strs.Length > 1)
                        {
                            if (!_commentDict.ContainsKey(id))
                            {
                                _commentDict.Add(id, strs[1]);
                            }
                        }

                        if (strs.Length > 2)
                        {
                            if (!_extensionDict.ContainsKey(id))
                            {
                                _extensionDict.Add(id, strs[2]);
                            }
                        }
                    }
                }
            }
        }

        private void ReadConflict(string filePath)
        {
            using (var fs = new FileStream(filePath, FileMode.Open))
            {
                using (var reader = new StreamReader(fs))
                {
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();
                        if (string.IsNullOrEmpty(line))
                        {
                            break;
                        }
                        var strs = line.Split('\t');
                        // Lines with fewer than two columns are skipped. Only the first two
                        // columns are loaded; the comment column Save appends is not read back
                        // into _conflictComments.
                        if (strs.Length < 2)
                        {
                            continue;
                        }
                        var oriKey = strs[0];
                        var alternateKey = strs[1];
                        // The first mapping for a first-column key wins.
                        if (_conflictDict.ContainsKey(oriKey))
                        {
                            continue;
                        }

                        _conflictDict.Add(oriKey, alternateKey);
                    }
                }
            }
        }

        /// <summary>
        /// Scans every conflict entry for one whose second column equals value and returns its
        /// first column. With several matches, the first one in enumeration order is returned.
        /// </summary>
        private bool hasConfilicValue(string value, out string key)
        {
            key = string.Empty;
            foreach (var item in _conflictDict)
            {
                if(item.Value == value)
                {
                    key = item.Key;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 插入替换hash后的key
        /// </summary>
        /// <param name="key"></param>
        /// <returns>返回替换hash后的key</returns>
        public string Insert(string key, string comment = null, CommentType commentType = CommentType.UnKnow, string extension = null)
        {
            key = MSingleton<StringPoolManager>.singleton.GetOneLineString(key);
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);

            //如果本身存在占用标记的key 找到他初始替换的key进行替换
            var originalKey = MSingleton<StringPoolManager>.singleton.GetConflictOriginKey(key);
            string tKey;

            // If an earlier mapping already exists for this original key, its replacement is
            // reused, so the same text keeps getting the same substitute id.
            if (hasConfilicValue(originalKey, out tKey))
            {
                key = tKey;
                id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            }
            
            if (_keyDict.ContainsKey(id))
            {
                //找到重复 如果是全KEY表则替换他的id
                if (IsFullKeyFile())
                {
                    var removeConflictKey = MSingleton<StringPoolManager>.singleton.HasConflictFlag(key);
                    var orginKey = key;
                    // Same id but different stored text is a hash collision. The incoming key is
                    // converted against the current table, rehashed, and recorded as new key to
                    // given key, together with a ConflictComment.
                    if (key != _keyDict[id])
                    {
                        key = MSingleton<StringPoolManager>.singleton.ConvertConflictKey(_keyDict, key);
                        id = MSingleton<StringPoolManager>.singleton.GetKey(key);
                        if (_conflictDict.ContainsKey(key))
                        {
                            _conflictDict[key] = orginKey;
                        }
                        else
                        {
                            _conflictDict.Add(key, orginKey);
                        }

                        var conflictComment = new ConflictComment(orginKey, key, comment, commentType);
                        if(!_conflictComments.Contains(conflictComment))
                            _conflictComments.Add(conflictComment);
                    }
                    else
                    {
                        // When the same text is already stored and carries a conflict flag, its
                        // mapping to the origin key from GetConflictOriginKey is recorded again.
                        if (removeConflictKey)
                        {
                            orginKey = MSingleton<StringPoolManager>.singleton.GetConflictOriginKey(key);
                            if (_conflictDict.ContainsKey(key))
                            {
                                _conflictDict[key] = orginKey;
                            }
                            else
                            {
                                _conflictDict.Add(key, orginKey);
                            }

                            var conflictComment = new ConflictComment(orginKey, key, comment, commentType);
                            if(!_conflictComments.Contains(conflictComment))
                                _conflictComments.Add(conflictComment);
                        }
                    }
                }
                // Stores under the possibly new id. After a collision, this adds the replacement
                // key under its own id and leaves the colliding entry unchanged.
                _keyDict[id] = key;
            }
            else
            {
                _keyDict.Add(id, key);
            }

            // The full-key file keeps no comments; other files merge repeated comments for an id
            // through AppendComment.
            if (!IsFullKeyFile() && comment != null)
            {
                comment = MSingleton<StringPoolManager>.singleton.GetOneLineString(comment);
                if (_commentDict.ContainsKey(id))
                {
                    _commentDict[id] = AppendComment(_commentDict[id], comment);
                }
                else
                {
                    _commentDict.Add(id, comment);
                }
            }

            // The extension is overwritten rather than merged; null leaves any existing extension
            // in place.
            if (extension != null)
            {
                if (_extensionDict.ContainsKey(id))
                {
                    _extensionDict[id] = extension;
                }
                else
                {
                    _extensionDict.Add(id, extension);
                }
            }

            // Callers must use the returned key, which is the replacement when a conflict was
            // resolved and the one-line-normalized text otherwise.
            return key;
        }

        private string AppendComment(string comment, string appendComment)
        {
            //ConflictDressEmblem | ConflictDressEmblem
            if (!comment.Contains(appendComment))
            {
                comment = comment + "|" + appendComment;
            }
            return comment;
        }

        public void Clear()
        {
            // Only keys and comments are emptied; extensions, the conflict table and conflict
            // comments remain.
            _keyDict.Clear();
            _commentDict.Clear();
        }

        public void Save(string path = null)
        {
            var strBuilder = new StringBuilder();
            var savePath = path ?? _filePath;
            // Writes one line per key in dictionary order as key, tab, comment, tab, extension,
            // leaving a field blank where nothing is stored.
            foreach (var key in _keyDict)
            {
                strBuilder.Append(key.Value);
                strBuilder.Append("\t");

                string comment;
                strBuilder.Append(_commentDict.TryGetValue(key.Key, out comment) ? comment : string.Empty);
                strBuilder.Append("\t");
                string extension;
                strBuilder.Append(_extensionDict.TryGetValue(key.Key, out extension) ? extension : string.Empty);
                strBuilder.Append(Environment.NewLine);
            }
            FileEx.SaveText(strBuilder.ToString(), savePath);
            if (IsFullKeyFile())
            {
                // The conflict file is written next to _filePath, not savePath, so saving
                // elsewhere still rewrites CONFLICT_KEY.key in the original directory.
                savePath = DirectoryEx.Combine(Path.GetDirectoryName(_filePath), "CONFLICT_KEY.key");
                strBuilder.Clear();
                foreach (var item in ConflictDict)
                {
                    strBuilder.Append(item.Key).Append("\t").Append(item.Value);
                    // item.Value is the original key and item.Key the replacement, the same
                    // orientation in which Insert filled both tables.
                    var comment = GetConflictComment(item.Value, item.Key);
                    if (!string.IsNullOrEmpty(comment))
                    {
                        strBuilder.Append("\t").Append(comment);
                    }
                    strBuilder.Append(Environment.NewLine);
                }
                FileEx.SaveText(strBuilder.ToString(), savePath);
            }
        }

        private string GetConflictComment(string kvpKey, string kvpValue)
        {
            string appendCommentStr = null;
            foreach (var conflictComment in _conflictComments)
            {
                if (conflictComment.originKey == kvpKey && conflictComment.replaceKey == kvpValue)
                {
                    // When several records match, the comment of the last one is used.
                    appendCommentStr = conflictComment.comment;
                }
            }
            return appendCommentStr;
        }


        public string Get(uint key)
        {
            string value;
            if (!_keyDict.TryGetValue(key, out value))
            {
                return string.Empty;
            }

            // Key texts come back through ParseFromOneLineString, the counterpart of the
            // GetOneLineString applied in Insert.
            value = MSingleton<StringPoolManager>.singleton.ParseFromOneLineString(value);
            return value;
        }

        public string Get(string key)
        {
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            return Get(id);
        }


        public string GetComment(uint key)
        {
            string value;
            if (!_commentDict.TryGetValue(key, out value))
            {
                return string.Empty;
            }

            value = MSingleton<StringPoolManager>.singleton.ParseFromOneLineString(value);
            return value;
        }

        public string GetComment(string key)
        {
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            return GetComment(id);
        }


        public string GetExtension(string key)
        {
            return GetExtension(MSingleton<StringPoolManager>.singleton.GetKey(key));

        }
        public string GetExtension(uint key)
        {
            string value;
            // Extensions are returned as stored, without ParseFromOneLineString.
            if (_extensionDict.TryGetValue(key, out value))
            {
                return value;
            }
            else
            {
                return string.Empty;
            }
        }

        public IEnumerable<ConflictComment> GetConflictComments(CommentType commentType = CommentType.All)
        {
            // The default CommentType.All returns every record. The query is lazy, so it reflects
            // records added by Inserts made before it is enumerated.
            var conflicts = _conflictComments.Where(comment => comment.commentType == commentType || commentType == CommentType.All);
            return conflicts;
        }
    }
}
