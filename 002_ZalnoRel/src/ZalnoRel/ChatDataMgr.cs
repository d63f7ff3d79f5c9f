/*
 * Stores private chat messages for each player in a SQLite file and reads back the most recent
 * ones. Open connects to a file under the player's UID. CreateTable then selects, and if needed
 * rebuilds, the table for one conversation, and SaveData, GetDatas and DeleteDatas all work on
 * that table, so CreateTable must run first. Rows follow the parallel names/types column arrays. A
 * failed insert or query drops the table and creates it again, which discards its rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenteVio;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ChatDataMgr
    {
        private SqliteOperation PrivateChatSqlite;//聊天数据
        private string currentTableName;
        /// <summary>
        /// Reused row buffer taken from the list pool; SaveData clears and refills it for each
        /// message, and Close returns it to the pool.
        /// </summary>
        private List<object> currentChatData;
        public ChatDataMgr()
        {
            currentChatData = MListPool<object>.Get();
        }
        /// <summary>
        /// Column names; entry i pairs with types[i] and with the order in which SaveData adds
        /// values to the row.
        /// </summary>
        private string[] names = {
            "chatUid",
            "content",
            "chatTime",
            "chatType",
            "contentID",
            "whoChat",
            "chatSquence",
            "audioID",
            "audioText",
            "audioDuration",
            "audioPlayOver",
            "extra_param",
        };
        private string[] types = {
            "int64",
            "text",
            "int64",
            "int",
            "int",
            "int",
            "int",
            "text",
            "text",
            "float",
            "bool",
            "text",
        };
        public void Open()
        {
            StringBuilder tmpstr = SharedStringBuilder.Get();
            // The path is the cache path plus Users/<UID>/Chat/PrivateChat.sqlite, so each player
            // UID gets its own database file.
            tmpstr.StringBuilderAppend(PathEx.GetCachePath(), "Users/", MSingleton<MPlayerInfo>.singleton.UID.ToString(), "/Chat/", "PrivateChat.sqlite");//私聊
            PrivateChatSqlite = new SqliteOperation(tmpstr.ToString());
        }
        public void Close()
        {
            MListPool<object>.Release(currentChatData);
            if (!PrivateChatSqlite.IsConnection())
                return;
            PrivateChatSqlite.CloseSqliteConnection();
            PrivateChatSqlite = null;
        }

        public void CreateTable(string tableName)
        {
            if (PrivateChatSqlite == null)
                return;
            // Every table name gets a "c" prefix, e.g. "10086" becomes "c10086"; the later calls
            // all use currentTableName.
            currentTableName = "c" + tableName;
            try
            {
                PrivateChatSqlite.CreateTable(currentTableName, names, types);
            }
            catch
            {
                // If creation throws, the table is dropped and created again, losing any rows it
                // held.
                PrivateChatSqlite.DeleteTable(currentTableName);
                PrivateChatSqlite.CreateTable(currentTableName, names, types);
            }
        }
        public void SaveData(ChatData data)
        {
            if (!PrivateChatSqlite.IsConnection())
                return;
            currentChatData.Clear();
            currentChatData.Add(data.chatUid);
            // Null characters are removed from content before the insert.
            currentChatData.Add(data.content.Replace("\0",string.Empty));
            currentChatData.Add(data.chatTime);
            currentChatData.Add(data.chatType);
            currentChatData.Add(data.contentID);
            currentChatData.Add(data.whoChat);
            currentChatData.Add(data.chatSquence);
            currentChatData.Add(data.audioID);
            currentChatData.Add(data.audioText);
            currentChatData.Add(data.audioDuration);
            // The bool column receives 1 or 0 rather than the bool value itself.
            currentChatData.Add(data.audioPlayOver ? 1 : 0);
            currentChatData.Add(data.extra_param);
            try
            {
                PrivateChatSqlite.InsertData(currentTableName, currentChatData);
            }
            catch(Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                // After logging, the table is rebuilt empty, so the saved history for this
                // conversation is gone.
                PrivateChatSqlite.DeleteTable(currentTableName);
                PrivateChatSqlite.CreateTable(currentTableName, names, types);
            }
        }
        public List<ChatData> GetDatas()
        {
            if (!PrivateChatSqlite.IsConnection())
                return new List<ChatData>();
            StringBuilder tmpstr = SharedStringBuilder.Get();
            // Fetches the 20 rows with the highest chatSquence, highest first.
            tmpstr.StringBuilderAppend("select * from ", currentTableName, " order by chatSquence desc limit 0,20");
            try
            {
                var res = PrivateChatSqlite.GetDataWithCommand< ChatData>(tmpstr.ToString());
                // Callers always get a list and never null: it is empty when there is no
                // connection, no result or an error.
                if (res == null)
                    return new List<ChatData>();
                return res;
            }
            catch(Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                PrivateChatSqlite.DeleteTable(currentTableName);
                PrivateChatSqlite.CreateTable(currentTableName, names, types);
            }
            return new List<ChatData>();
        }
        public void DeleteDatas()
        {
            if (!PrivateChatSqlite.IsConnection())
                return;
            PrivateChatSqlite.DeleteData(currentTableName);
        }
        
        /// <summary>
        /// One message row; its field names match the column names in names.
        /// </summary>
        public class ChatData
        {
            public UInt64 chatUid;
            public UInt64 chatTime;
            public string content;
            public int chatType;
            public int contentID;
            public int whoChat;
            public int chatSquence;
            public string audioID;
            public string audioText;
            public float audioDuration;
            public bool audioPlayOver;
            public string extra_param;
        }
    }
}
