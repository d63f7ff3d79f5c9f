/*
 * Runs a small HTTP endpoint for building, sending and inspecting network protocols by hand. A GET
 * with protoName returns a Json template of that protocol's payload, built by reflecting over the
 * protobuf message fields. A POST with the filled template parses it back into the payload. If the
 * name contains "2C_", the payload is fed into the receive path as if it came from the server;
 * otherwise it is sent through the network client. RPCs sent this way go on a wait list,
 * OnServerResponse stores reply Json per protocol id, and a GET with getResp=true reads it back.
 * Closing the server clears both the wait list and the stored replies.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using LitJson;
using MoonCommonLib;
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;

namespace ZalnoRel.GM
{
    /// <summary>
    /// 处理请求项定义
    /// </summary>
    public static class MProtocolHSGM
    {
        /// <summary>
        /// Holds the last reply Json per protocol id; a new reply for an id replaces the earlier
        /// one.
        /// </summary>
        private static Dictionary<uint, string> _lastRespJsonList = new Dictionary<uint, string>();
        /// <summary>
        /// Holds the protocol ids registered by AddWaitResponse, kept free of duplicates.
        /// </summary>
        private static List<uint> _waitRespList = new List<uint>();
        private static MHttpServer _httpServer;
        public static bool IsStart
        {
            get
            {
                return _httpServer != null;
            }
        }

        /// <summary>
        /// 启动HttpServer
        /// </summary>
        public static bool StartHttpServer(int port)
        {
            // Stopping any running server first keeps at most one listener and starts from empty
            // reply state.
            CloseHttpServer();

            _httpServer = new MHttpServer(onGet, onPost);
            if (!_httpServer.Start(port))
            {
                // On a failed start the server is dropped, so IsStart reports false.
                CloseHttpServer();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 关闭HttpServer
        /// </summary>
        public static void CloseHttpServer()
        {
            _waitRespList.Clear();
            _lastRespJsonList.Clear();
            if (_httpServer != null)
            {
                _httpServer.Stop();
                _httpServer = null;
            }
        }


        /// <summary>
        /// 根据PB类型名获取Json数据结构
        /// </summary>
        static string getJsonFromPB(string pbType)
        {
            Type type = Type.GetType(pbType);
            if (type == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("找不到对应类型定义：{0}", pbType);
                return string.Empty;
            }

            // The empty instance is made only to reach its descriptor. Fields are walked in
            // field-number order, so the template keys follow that order.
            IMessage pb = Activator.CreateInstance(type) as IMessage;
            IList<FieldDescriptor> fieldList = pb.Descriptor.Fields.InFieldNumberOrder();

            StringBuilder Json = new StringBuilder("{");
            string value;
            for (int i = 0; i < fieldList.Count; i++)
            {
                FieldDescriptor filed = fieldList[i];
                // Each field gets a placeholder by type: true for bool, an empty string for string
                // and bytes, a nested template for messages, a marker string for groups, and 0 for
                // every other type. E.g. bool flag, repeated string names and int32 count give
                // {"flag":true,"names":[""],"count":0}.
                switch (filed.FieldType)
                {
                    case FieldType.Bool:
                        value = "true";
                        break;
                    case FieldType.Bytes:
                    case FieldType.String:
                        value = "\"\"";
                        break;
                    case FieldType.Group:
                        value = "\"unsupported type:Group\"";
                        break;
                    case FieldType.Message:
                        // Recurses, using the nested message's protobuf full name as the type name
                        // to look up.
                        value = getJsonFromPB(filed.MessageType.FullName);
                        break;
                    default:
                        value = "0";
                        break;
                }

                if (i > 0)
                {
                    Json.Append(",");
                }
                // Keys use the protobuf Json name, which the protobuf Json parser in onPost
                // accepts. A repeated field wraps its single placeholder in an array.
                Json.Append("\"").Append(filed.JsonName).Append("\":");
                if (filed.IsRepeated)
                {
                    Json.Append("[");
                }
                Json.Append(value);
                if (filed.IsRepeated)
                {
                    Json.Append("]");
                }
            }
            return Json.Append("}").ToString();
        }

        /// <summary>
        /// 获取指定协议参数类型
        /// </summary>
        static string getProtoArgTypeName(string protoName, out string errMsg)
        {
            errMsg = string.Empty;
            Type type = Type.GetType(protoName);
            if (type == null)
            {
                errMsg = string.Format("{0}对应的类型不存在，请检查是否没有生成该协议代码", protoName);
                return string.Empty;
            }

            // Ptc types carry their payload in Data. Rpc types carry a request in oArg and a reply
            // in oRes, and a name containing "2C_" selects oRes.
            if (type.Name.StartsWith("Ptc"))
            {
                return type.GetField("Data").FieldType.FullName;
            }
            else if (type.Name.StartsWith("Rpc"))
            {
                //发给客户端的消息一般包含此字符串
                if (type.Name.Contains("2C_"))
                {
                    return type.GetField("oRes").FieldType.FullName;
                }
                else
                {
                    return type.GetField("oArg").FieldType.FullName;
                }
            }
            
            errMsg = "参数protoName不合法，应该以Ptc或者Rpc开头";
            return string.Empty;
        }

        /// <summary>
        /// 收到Http Get请求后的处理函数，返回Json格式
        /// </summary>
        static string onGet(HttpListenerContext context)
        {
            // A bare name gets the ZalnoRel namespace prefix. The template then echoes the full
            // type name, which onPost needs because it adds no prefix.
            string protoName = context.Request.QueryString["protoName"];
            if (!string.IsNullOrEmpty(protoName) && !protoName.StartsWith("ZalnoRel."))
            {
                protoName = "ZalnoRel." + protoName;
            }

            //获取服务端对此请求的响应结果，返回Json
            //是获取响应结果，参数为：getResp=true&protoName={protoName}
            bool isGetResp = false;
            // A missing or unparsable getResp leaves isGetResp false, and the request falls
            // through to the template path.
            bool bParse = bool.TryParse(context.Request.QueryString["getResp"], out isGetResp);
            if (isGetResp)
            {
                uint protoId = 0;
                // Without protoName the id stays 0, which GetRespJson treats as a request for
                // every stored reply.
                if (!string.IsNullOrEmpty(protoName))
                {
                    Type protoType = Type.GetType(protoName);
                    if (protoType == null)
                    {
                        return string.Format("{0}对应的类型不存在，请检查是否没有生成该协议代码", protoName);
                    }
                    // The protocol is instantiated only to read its id.
                    MProtocolBase protocol = Activator.CreateInstance(protoType) as MProtocolBase;
                    protoId = protocol.GetProtocolId();
                }
                return GetRespJson(protoId);
            }

            if (string.IsNullOrEmpty(protoName))
            {
                return "参数protoName为空";
            }
            string errMsg;
            string protoArgTypeName = getProtoArgTypeName(protoName, out errMsg);
            if (string.IsNullOrEmpty(protoArgTypeName))
            {
                return errMsg;
            }
            string protoArgJson = getJsonFromPB(protoArgTypeName);

            // The template is parsed into JsonData so it nests as an object, giving
            // {"protoName":"ZalnoRel.X","protoData":{...}}.
            JsonData resolve = new JsonData();
            resolve["protoName"] = protoName;
            resolve["protoData"] = JsonMapper.ToObject(protoArgJson);
            return JsonMapper.ToJson(resolve);
        }

        /// <summary>
        /// 收到Http Post请求后的处理函数，返回服务器处理结果
        /// </summary>
        static string onPost(HttpListenerContext context)
        {
            // The body is read as UTF-8 and is expected to be the Json that onGet returns, with
            // protoData filled in.
            StreamReader sr = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            string body = sr.ReadToEnd();
            try
            {
                JsonData json = JsonMapper.ToObject(body);
                if (json["protoName"] == null || json["protoData"] == null)
                {
                    return "请保证如下参数正常传递：protoName, protoData";
                }

                string protoName = json["protoName"].ToString();
                string errMsg;
                // Validation here ensures the type exists and its name starts with Ptc or Rpc
                // before anything is built.
                string protoArgTypeName = getProtoArgTypeName(protoName, out errMsg);
                if (string.IsNullOrEmpty(protoArgTypeName))
                {
                    return errMsg;
                }
                Type protoType = Type.GetType(protoName);
                if (protoType == null)
                {
                    return string.Format("对应协议:{0}不存在", protoName);
                }

                // Only Ptc and Rpc names pass validation, so anything not starting with Ptc is an
                // RPC.
                bool isRpc = true;
                if (protoType.Name.StartsWith("Ptc"))
                {
                    isRpc = false;
                }

                Type protoArgType = Type.GetType(protoArgTypeName);
                // The empty instance supplies the descriptor whose parser turns the protoData Json
                // into a real message.
                IMessage pbArg = Activator.CreateInstance(protoArgType) as IMessage;
                pbArg = pbArg.Descriptor.Parser.ParseJson(json["protoData"].ToJson());

                //发给客户端的消息一般包含此字符串
                if (protoName.Contains("2C_"))
                {
                    return sendToClient(protoType, pbArg.ToByteArray(), isRpc);
                }
                return sendToServer(protoType, pbArg, isRpc);
                
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// 模拟发送协议给服务器
        /// </summary>
        static string sendToServer(Type protoType, IMessage pbObj, bool isRpc)
        {
            // The protocol object is filled by reflection: oArg for RPCs, Data for Ptc.
            object protoData = Activator.CreateInstance(protoType);
            if (isRpc)
            {
                protoData.GetType().GetField("oArg").SetValue(protoData, pbObj);
            }
            else
            {
                protoData.GetType().GetField("Data").SetValue(protoData, pbObj);
            }

            MProtocolBase protocol = protoData as MProtocolBase;
            if (!MSingleton<MNetClient>.singleton.Send(protocol))
            {
                return "发送失败，请检查连接状态";
            }
            // RPC ids go on the wait list so their replies can be captured; Ptc sends are not
            // tracked.
            if (protocol.IsRpc)
            {
                AddWaitResponse(protocol.GetProtocolId());
                return string.Format("【模拟发送协议给服务器】RPC协议:{0} 发送成功，并成功监听", protocol.GetProtocolId());
            }
            return string.Format("【模拟发送协议给服务器】PTC协议:{0} 发送成功", protocol.GetProtocolId());
        }
        
        /// <summary>
        /// 模拟给客户端发送协议
        /// </summary>
        static string sendToClient(Type protoType, byte[] buffer, bool isRpc)
        {
            // The payload arrives already serialized, so the protocol is built the way a received
            // one is, by deserializing the bytes.
            MProtocolBase protocol = Activator.CreateInstance(protoType) as MProtocolBase;
            
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                MProtocolBase luaProtocol = null;
                // When the network client routes this id to Lua, a pooled Lua protocol also gets
                // the id and the raw bytes, and it travels with the C# protocol in the receive
                // event.
                if (MSingleton<MNetClient>.singleton.IsNeedProcessByLua(protocol.GetProtocolId()))
                {
                    luaProtocol = MProtocolPool.GetLuaProtocolThread(isRpc);
                    if (isRpc)
                    {
                        MLuaRpc lRpc = luaProtocol as MLuaRpc;
                        lRpc.LuaProtoId = protocol.GetProtocolId();
                        lRpc.luaExt.SetBuff(buffer, buffer.Length);
                    }
                    else
                    {
                        MLuaPtc lPtc = luaProtocol as MLuaPtc;
                        lPtc.LuaProtoId = protocol.GetProtocolId();
                        lPtc.luaExt.SetBuff(buffer, buffer.Length);
                    }
                }
                protocol.DeSerialize(ms);
                // The event is tagged with the current connection's socket id, so it is handled
                // like data from the live connection.
                MSingleton<NetEventMgr>.singleton.PushReceiveEvent(MSingleton<MNetClient>.singleton.ConnectionObj.SocketObj.SocketID, 0, protocol, luaProtocol);
            }

            if (protocol.IsRpc)
            {
                return string.Format("【模拟发送协议给客户端】RPC协议:{0} 发送成功", protocol.GetProtocolId());
            }
            return string.Format("【模拟发送协议给客户端】PTC协议:{0} 发送成功", protocol.GetProtocolId());
        }

        /// <summary>
        /// 处理服务器发过来的指定协议（注意：协议ID要包含在WaitList中，否则不会被处理）
        /// </summary>
        public static void OnServerResponse(MProtocolBase protocol)
        {
            // RPC replies are read from oRes and Ptc payloads from Data, then formatted with the
            // default protobuf Json formatter.
            string dataStr = protocol.IsRpc ? "oRes" : "Data";
            IMessage pb = protocol.GetType().GetField(dataStr).GetValue(protocol) as IMessage;
            string Json = JsonFormatter.Default.Format(pb);
            // Stores the Json under the protocol id, replacing any earlier reply for it.
            _lastRespJsonList[protocol.GetProtocolId()] = Json;
            MSingleton<MDebug>.singleton.AddGreenLog("[MProtocolHSGM]OnServerResponse: " + Json);
        }

        public static string GetRespJson(uint protoId)
        {
            string retjson = string.Empty;
            // Id 0 joins every stored reply as {id:json} pieces separated by commas. E.g. ids 101
            // and 102 give "{101:{...}},{102:{...}}", and an empty store gives an empty string.
            if (protoId == 0)
            {
                foreach (var itor in _lastRespJsonList)
                {
                    retjson += string.Format("{{{0}:{1}}},", itor.Key, itor.Value);
                }
                retjson = retjson.TrimEnd(',');
                return retjson;
            }
            // For a nonzero id with no stored reply, TryGetValue leaves retjson null.
            _lastRespJsonList.TryGetValue(protoId, out retjson);
            return retjson;
        }

        public static void AddWaitResponse(uint protoId)
        {
            if (!IsProtoIdExist(protoId))
            {
                _waitRespList.Add(protoId);
            }
        }

        public static void DelWaitResponse(uint protoId)
        {
            // Removes both the wait entry and any stored reply for the id.
            _waitRespList.Remove(protoId);
            _lastRespJsonList.Remove(protoId);
        }

        public static void ClearWaitResponse()
        {
            _waitRespList.Clear();
            _lastRespJsonList.Clear();
        }

        public static bool IsProtoIdExist(uint protoId)
        {
            return _waitRespList.Contains(protoId);
        }
    }
}
