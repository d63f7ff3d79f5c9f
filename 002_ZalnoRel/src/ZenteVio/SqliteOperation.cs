/*
 * Wraps one SQLite connection, builds SQL text from table names, column names and values, and runs
 * every statement through ExecuteQuery, which returns the data reader. The constructor opens the
 * connection. Each public operation returns null when that failed or after CloseSqliteConnection,
 * because they all check the shared dbConnection field. Typed reads go from SelectData or
 * ReadFullTable through ExecuteQuery to AnalysisData. AnalysisData matches result columns to
 * fields of T by name and converts each cell in GetDataWithIndex. InsertData passes strings
 * through Base64Helper.EncodeBase64, and string fields are read back through
 * Base64Helper.DecodeBase64.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using Mono.Data.Sqlite;
using System.Text;
using System.Data.Common;
using System.Reflection;

namespace ZenteVio
{
    public class SqliteOperation
    {
        /// <summary>
        /// Null means not connected; every operation checks this first.
        /// </summary>
        private SqliteConnection dbConnection = null;
        /// <summary>
        /// Only the most recent command and reader are kept here; each ExecuteQuery replaces both.
        /// </summary>
        private SqliteCommand dbCommand = null;
        private SqliteDataReader reader = null;

        public SqliteOperation(string path)
        {
            // Failure does not throw; call IsConnection afterwards to know whether the file
            // opened.
            OpenSqlite(path);
        }

        /// <summary>
        /// 开数据库
        /// </summary>
        public void OpenSqlite(string path)
        {
            // Any exception while preparing the directory or opening is logged and leaves
            // dbConnection null. Later calls then return null instead of failing.
            try
            {
                FileEx.AssureDirectoryExist(path);
                dbConnection = new SqliteConnection("data source=" + path);
                dbConnection.Open();
            }
            catch (Exception e)
            {
                string sqliteException = e.ToString();
                MDebug.singleton.AddErrorLog("连接表错误：" + sqliteException);
                dbConnection = null;
            }
        }

        /// <summary>
        /// 是否连接
        /// </summary>
        public bool IsConnection()
        {
            if (this.dbConnection == null)
                return false;
            return true;
        }

        /// <summary>
        /// 关闭表
        /// </summary>
        public void CloseSqliteConnection()
        {
            // Releases the last command, then the last reader, then the connection, and nulls all
            // three. Afterwards every operation returns null until OpenSqlite is called again.
            if (dbCommand != null)
            {
                dbCommand.Dispose();
            }
            dbCommand = null;
            if (reader != null)
            {
                reader.Dispose();
            }
            reader = null;
            if(dbConnection != null)
            {
                dbConnection.Close();
            }
            dbConnection = null;
        }

        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="propertyName">属性名</param>
        /// <param name="propertyType">属性类型</param>
        public SqliteDataReader CreateTable(string tableName, IList<string> propertyName, IList<string> propertyType)
        {
            if (dbConnection == null)
                return null;

            // The two lists are paired by index, and at least one column is needed because entry 0
            // is read directly.
            if (propertyName.Count != propertyType.Count)
            {
                MDebug.singleton.AddErrorLog("属性个数和属性类型个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // For table "T" with names [id, name] and types [INTEGER, TEXT], the built text is
            // "CREATE TABLE IF NOT EXISTS T (id INTEGER, name TEXT)".
            StringHelper.StringBuilderAppend(stringBuilder, "CREATE TABLE IF NOT EXISTS " , tableName , " (" , propertyName[0] , " " , propertyType[0]);
            for (int i = 1; i < propertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, ", ",propertyName[i], " " ,propertyType[i]);
            }
            stringBuilder.Append(")");
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 插入数据--全部
        /// </summary>
        public SqliteDataReader InsertData(string tableName, IList<object> data)
        {
            if (dbConnection == null)
                return null;
            if (NullHelper.IsNullOrEmpty(data))
            {
                MDebug.singleton.AddErrorLog("插入的数据为空");
                return null;
            }
            
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            stringBuilder.Append("INSERT INTO "); 
            stringBuilder.Append(tableName);
            // No column names are given, so values must follow the table's column order. Each
            // value is wrapped in single quotes, e.g. [1, "a"] gives "INSERT INTO T VALUES ('1',
            // '<encoded a>')".
            stringBuilder.Append(" VALUES ('" );
            stringBuilder.Append(dealwithData(data[0]));
            stringBuilder.Append( "'");
            for (int i = 1; i < data.Count; i++)
            {
                stringBuilder.Append(", '");
                stringBuilder.Append(dealwithData(data[i]));
                stringBuilder.Append("'");
            }
            stringBuilder.Append(")");
            return ExecuteQuery(stringBuilder.ToString());
        }

        public SqliteDataReader InsertDataWithPropertyName(string tableName, IList<string> propertyName, IList<string> data )
        {
            if (dbConnection == null)
                return null;
            
            // Names and values are paired by index. Each value has its single quotes doubled and
            // is then appended without surrounding quotes and without the string encoding
            // InsertData applies.
            if (propertyName.Count != data.Count)
            {
                MDebug.singleton.AddErrorLog("属性个数和数据个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            StringHelper.StringBuilderAppend(stringBuilder, "INSERT INTO ", tableName, "(", propertyName[0]);
            for (int i = 1; i < propertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, ", ",propertyName[i] );
            }
            StringHelper.StringBuilderAppend(stringBuilder, ") VALUES (", data[0].Replace("'", "''") );
            for (int i = 1; i < data.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, ", ",data[i].Replace("'", "''") );
            }
            stringBuilder.Append(")");
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="selectPropertyName">选择属性名</param>
        /// <param name="selectData">选择数据</param>
        public SqliteDataReader DeleteData(string tableName, IList<string> selectPropertyName, IList<string> selectData)
        {
            if (dbConnection == null)
                return null;
           
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // Conditions are joined with OR, so a row matching any single pair is deleted. For
            // names [id, id] and data [1, 2], the text is "DELETE FROM T WHERE id = 1 or id = 2",
            // with values inserted as given.
            StringHelper.StringBuilderAppend(stringBuilder, "DELETE FROM ", tableName, " WHERE ", selectPropertyName[0], " = ", selectData[0]);
            for (int i = 1; i < selectData.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, " or ", selectPropertyName[i], " = " , selectData[i] );
            }
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        public SqliteDataReader DeleteData(string tableName)
        {
            if (dbConnection == null)
                return null;
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // Without a WHERE clause every row is removed but the table remains; DeleteTable drops
            // the table itself.
            StringHelper.StringBuilderAppend(stringBuilder, "DELETE FROM ", tableName);
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="tableName">表名</param>
        public SqliteDataReader DeleteTable(string tableName)
        {
            if (dbConnection == null)
                return null;
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            StringHelper.StringBuilderAppend(stringBuilder,  "DROP TABLE IF EXISTS " , tableName);
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="selectPropertyName">选择属性名</param>
        /// <param name="selectData">选择数据</param>
        /// <param name="targetPropertyName">更新属性名</param>
        /// <param name="newData">更新数据</param>
        public SqliteDataReader UpdateData(string tableName, string selectPropertyName, string selectData, IList<string> targetPropertyName, IList<string> newData)
        {
            if (dbConnection == null)
                return null;

            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // Pairs targetPropertyName and newData by index and sets them all on rows where the
            // single selectPropertyName equals selectData. For example, "UPDATE T SET hp = 5 WHERE
            // id = 3". Values are appended unquoted.
            StringHelper.StringBuilderAppend(stringBuilder,  "UPDATE " , tableName , " SET " , targetPropertyName[0] , " = " , newData[0].Replace("'", "''") );
            for (int i = 1; i < newData.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, ", ",targetPropertyName[i] , " =" , newData[i].Replace("'", "''") );
            }
            StringHelper.StringBuilderAppend(stringBuilder, " WHERE " , selectPropertyName , " = " , selectData , " ");
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 获取全部数据(自动解析)
        /// </summary>
        /// <param name="tableName">表名</param>
        public List<T> GetFullData<T>(string tableName) where T : new()
        {
            // The typed readers below return null when not connected or when the underlying query
            // returned null, such as on a count mismatch, because AnalysisData passes that null
            // on.
            List<T> data = this.AnalysisData<T>(ReadFullTable(tableName));
            return data;
        }

        public List<T> GetDataWithCommand<T>(string command) where T : new()
        {
            List<T> data = this.AnalysisData<T>(ExecuteQuery(command));
            return data;
        }

        public List<T> GetDataWithCondition<T>(string tableName, IList<string> selectPropertyName, IList<string> selectData) where T : new()
        {
            List<T> data = this.AnalysisData<T>(SelectData(tableName, selectPropertyName, selectData));
            return data;
        }

        public List<T> GetDataWithCondition<T>(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData) where T : new()
        {
            List<T> data = this.AnalysisData<T>(SelectData(tableName, selectPropertyName, operation, selectData));
            return data;
        }
        
        public List<T> GetDataWithCondition<T>(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData, string limit) where T : new()
        {
            List<T> data = this.AnalysisData<T>(SelectData(tableName, selectPropertyName, operation, selectData, limit));
            return data;
        }

        public List<T> GetDataWithCondition<T>(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData, IList<string> getDataWithPropertyName) where T : new()
        {
            List<T> data = this.AnalysisData<T>(SelectData(tableName, selectPropertyName, operation, selectData, getDataWithPropertyName));
            return data;
        }

        /// <summary>
        /// 读取整张表
        /// </summary>
        public SqliteDataReader ReadFullTable(string tableName)
        {
            if (dbConnection == null)
                return null;

            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // Returns every column, so AnalysisData can fill every field of T whose name matches a
            // column.
            StringHelper.StringBuilderAppend(stringBuilder,  "SELECT * FROM " , tableName);
            return ExecuteQuery(stringBuilder.ToString());
        }

         /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="selectPropertyName">选择属性名</param>
        /// <param name="selectData">选择数据</param>
        public SqliteDataReader SelectData(string tableName, IList<string> selectPropertyName, IList<string> selectData)
        {
            if (dbConnection == null)
                return null;

            if (selectPropertyName.Count != selectData.Count)
            {
                MDebug.singleton.AddErrorLog("属性个数和数据个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // Pairs are joined with AND, and each value is quoted and escaped. Names [name, lvl]
            // with data ["O'Neil", "3"] give "WHERE name='O''Neil'  AND lvl='3'".
            StringHelper.StringBuilderAppend(stringBuilder, "SELECT * FROM ", tableName, " WHERE " ,selectPropertyName[0] , "='" , EscapeValue(selectData[0]) , "' ");
            for (int i = 1; i < selectPropertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, " AND ", selectPropertyName[i], "='", EscapeValue(selectData[i]), "' ");
            }
            return ExecuteQuery(stringBuilder.ToString());
        }

        public SqliteDataReader SelectData(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData)
        {
            if (dbConnection == null)
                return null;

            if (selectPropertyName.Count != operation.Count || operation.Count != selectData.Count)
            {
                MDebug.singleton.AddErrorLog("属性个数操作符个数和数据个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // operation[i] sits between column and value, e.g. ">=" gives "lvl>='3'". The three
            // lists must have equal counts.
            StringHelper.StringBuilderAppend(stringBuilder, "SELECT * FROM ", tableName, " WHERE " ,selectPropertyName[0] , operation[0] ,"'" , EscapeValue(selectData[0]) , "' ");
            for (int i = 1; i < selectPropertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder," AND ", selectPropertyName[i], operation[i], "'", EscapeValue(selectData[i]), "' ");
            }
            return ExecuteQuery(stringBuilder.ToString());
        }

        public SqliteDataReader SelectData(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData, string limit)
        {
            if (dbConnection == null)
                return null;

            if (selectPropertyName.Count != operation.Count || operation.Count != selectData.Count)
            {
                MDebug.singleton.AddErrorLog("属性个数操作符个数和数据个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            StringHelper.StringBuilderAppend(stringBuilder, "SELECT * FROM ", tableName, " WHERE ", selectPropertyName[0], operation[0], "'", EscapeValue(selectData[0]), "' ");
            for (int i = 1; i < selectPropertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, " AND ", selectPropertyName[i], operation[i], "'",  EscapeValue(selectData[i]), "' ");
            }
            // limit is appended as raw text, e.g. "10" gives " limit 10".
            StringHelper.StringBuilderAppend(stringBuilder, " limit ", limit);
            return ExecuteQuery(stringBuilder.ToString());
        }

        public SqliteDataReader SelectData(string tableName, IList<string> selectPropertyName, IList<string> operation, IList<string> selectData, IList<string> getDataWithPropertyName)
        {
            if (dbConnection == null)
                return null;

            // The list of returned columns only names the SELECT columns and may differ in count
            // from the conditions. Only those columns come back, so AnalysisData
            // fills only fields with those names.
            if (!(selectPropertyName.Count == operation.Count && operation.Count == selectData.Count))
            {
                MDebug.singleton.AddErrorLog("属性个数操作符个数和数据个数不同");
                return null;
            }
            StringBuilder stringBuilder = SharedStringBuilder.Get();
            // The column list needs at least one entry, because entry 0 is read directly, and its
            // count is not checked against the conditions.
            StringHelper.StringBuilderAppend(stringBuilder, "SELECT ", getDataWithPropertyName[0]);
            for (int i = 1; i < getDataWithPropertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, ", ", getDataWithPropertyName[i]);
            
            }
            StringHelper.StringBuilderAppend(stringBuilder, " FROM ", tableName, " WHERE ", selectPropertyName[0], operation[0], "'", EscapeValue(selectData[0]), "' ");
            for (int i = 1; i < selectPropertyName.Count; i++)
            {
                StringHelper.StringBuilderAppend(stringBuilder, " AND ", selectPropertyName[i], operation[i], "'", EscapeValue(selectData[i]), "' ");
            }
            return ExecuteQuery(stringBuilder.ToString());
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="sqliteTableData"></param>
        public List<T> AnalysisData<T>(SqliteDataReader sqliteTableData) where T : new()
        {
            if (dbConnection == null)
                return null;
            if (sqliteTableData == null)
                return null;

            List<T> data = new List<T>();
            // Disposing the reader here means a reader passed to this method cannot be used again
            // afterwards.
            using (sqliteTableData)
            {
                Dictionary<FieldInfo, int> fieldKeyPair = new Dictionary<FieldInfo, int>();

                while (sqliteTableData.Read())
                {
                    // The field-to-column map is built once, on the first row, so an empty result
                    // returns an empty list without reflection. Public and non-public instance
                    // fields of T are matched by exact name. For fields id and name against
                    // columns (name, id), the map is id→1, name→0.
                    if (fieldKeyPair.Count == 0)
                    {
                        FieldInfo[] fieldInfoList = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        for (int i = 0; i < fieldInfoList.Length; i++)
                        {
                            string fieldName = fieldInfoList[i].Name;
                            int valueIndex = sqliteTableData.GetOrdinal(fieldName);
                            if (valueIndex < 0)
                            {
                                continue;
                            }
                            fieldKeyPair[fieldInfoList[i]] = valueIndex;
                        }
                    }

                    T temp = new T();

                    foreach (KeyValuePair<FieldInfo, int> kvp in fieldKeyPair)
                    {
                        // Fields without a matching column keep the value new T() gave them.
                        kvp.Key.SetValue(temp, GetDataWithIndex(sqliteTableData, kvp.Key.FieldType, kvp.Value));
                    }
                        
                    data.Add(temp);
                }
            }

            return data;
        }

        private object GetDataWithIndex(SqliteDataReader data, Type type, int index)
        {
            // An index outside the row's visible columns yields null.
            if (index >= 0 && data.VisibleFieldCount > index)
            {
                if (type.IsEnum)
                {
                    // The column is read as text; Enum.Parse accepts a member name or its numeric
                    // text, such as "2".
                    return Enum.Parse(type, data.GetString(index));
                }
                else if (type == typeof(bool))
                {
                    return data.GetBoolean(index);
                }
                else if (type == typeof(byte))
                {
                    return data.GetByte(index);
                }
                else if (type == typeof(char))
                {
                    return data.GetChar(index);
                }
                else if (type == typeof(string))
                {
                    string value = data.GetString(index);
                    // Paired with dealwithData, which encodes strings before InsertData writes
                    // them.
                    return Base64Helper.DecodeBase64(value);
                }
                else if (type == typeof(short))
                {
                    return data.GetInt16(index);
                }
                else if (type == typeof(int))
                {
                    return data.GetInt32(index);
                }
                else if (type == typeof(long))
                {
                    return data.GetInt64(index);
                }
                else if (type == typeof(ulong))
                {
                    // SQLite stores only signed 64-bit integers. The cast reinterprets the bits in
                    // the default unchecked context, so a stored -1 becomes 18446744073709551615.
                    return (ulong)data.GetInt64(index);
                }
                else if (type == typeof(float))
                {
                    return data.GetFloat(index);
                }
                else if (type == typeof(double))
                {
                    return data.GetDouble(index);
                }
                else if (type == typeof(DateTime))
                {
                    return data.GetDateTime(index);
                }
                else
                {
                    // Any other field type gets the provider's boxed value, which must already fit
                    // the field for SetValue.
                    return data.GetValue(index);
                }
            }
            return null;
        }

        /// <summary>
        /// 执行SQLite命令
        /// </summary>
        /// <param name="command"></param>
        public SqliteDataReader ExecuteQuery(string command)
        {
            if (dbConnection == null)
                return null;
            // Every statement, including CREATE, INSERT, DELETE and DROP, runs through
            // ExecuteReader. The caller owns the returned reader; AnalysisData disposes it, and
            // otherwise it stays open until replaced or closed.
            dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandText = command;
            reader = dbCommand.ExecuteReader();
            return reader;
        }

        private object dealwithData(object data)
        {
            object value = null;
            // Only strings are encoded; other values are later written through their ToString
            // inside quotes.
            if (data is string)
            {
                value = Base64Helper.EncodeBase64((string)data);
            }
            else
            {
                value = data;
            }
            return  value;
            
        }

        private static string EscapeValue(string value)
        {
            // Doubling each single quote keeps the value inside its '...' literal, e.g. O'Neil
            // becomes O''Neil. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
