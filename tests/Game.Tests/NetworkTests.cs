/*
 * These tests connect the started game's MNetClient to a GameServer Server on localhost and check
 * that its traffic reaches the game's C# handlers and Lua. The constructor writes
 * Network_Handler.lua into the fixture's data folder. That file logs each callback into
 * Network.Handler.log and marks two protocol ids for Lua; the constructor requires it and then
 * resets the log and a MessageRouter stub that records UI messages. Each test connects to its own
 * Server and runs frames with Until until a condition holds, then checks the Lua log, the game's
 * singletons and the frames the server received. Dispose returns the shared client to a closed,
 * Begin state for the next test.
 */
using System;
using System.Text;
using System.Threading;
using GameServer;
using Google.Protobuf;
using MoonCommonLib;
using TALNEVEX;
using Xunit;
using ZalnoRel;

namespace Game.Tests
{
    /// <summary>
    /// The started game's MNetClient against the server stand-in on 127.0.0.1 (a free port given to Connect).
    /// Lua's side is Network/Network_Handler.lua of the data folder, the module MLuaNetworkHelper requires.
    /// </summary>
    [Collection("Game")]
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// These are the two ids that the handler file's SetLuaOverrideDispatchers call marks, so
        /// their traffic is passed to Lua.
        /// </summary>
        const uint LuaPtcId = 1195000001u, LuaRpcId = 1129000001u;
        readonly GameFixture _game;
        readonly MLua _lua;
        Server _server;

        public NetworkTests(GameFixture game)
        {
            _game = game;
            _lua = MGame.singleton.LuaEngine;
            // The file is written before Require, so the game loads this version of
            // Network_Handler.
            game.Write("Bytes/LuaSource/Lua64/LuaGame/Network/Network_Handler.lua",
                "Network = Network or {} Network.Handler = Network.Handler or {} local H = Network.Handler\n" +
                "function H.Log(s) H.log = (H.log or '') .. s .. ';' end\n" +
                "function H.OnConnected() H.Log('connected') end\n" +
                "function H.OnClosed(code) H.Log('closed ' .. code:ToInt()) end\n" +
                "function H.OnKickout(code) H.Log('kickout ' .. code) end\n" +
                "function H.OnReceivePtcMsg(id, buf, len) H.Log('ptc ' .. id .. ' ' .. len .. ' ' .. buf) end\n" +
                "MLuaNetworkHelper.SetLuaOverrideDispatchers({ [" + LuaPtcId + "] = true, [" + LuaRpcId + "] = true })\n");
            _lua.Require("Network/Network_Handler");
            // The log is reset for each test; the MessageRouter stub appends each message name to
            // the global ui.
            _lua.DoString("Network.Handler.log = '' ui = '' MessageRouter = { OnMessage = function(self, name) ui = ui .. name .. ';' end }");
            // With captureFramerate set, game time moves 1/60 s per frame whatever the wall clock
            // does.
            UnityEngine.Time.captureFramerate = 60; // game time by frames, so a busy machine does not time rpcs out
        }

        public void Dispose()
        {
            // Dispose leaves the shared client closed and at Begin, and runs one frame so the
            // close is handled before the server stops.
            MNetClient.singleton.CloseConnection();
            MNetClient.singleton.NetLoginStep = ENetLoginStep.Begin;
            _game.RunFrames(1);
            UnityEngine.Time.captureFramerate = 0;
            if (_server != null)
                _server.Dispose();
        }

        string LuaLog { get { return _lua.DoString<string>("return Network.Handler.log"); } }

        /// <summary>
        /// Until runs a frame and sleeps 2 ms per turn so the IO thread can work, for up to 10 s of
        /// wall time; the final assert fails the test if the condition never held.
        /// </summary>
        void Until(Func<bool> done)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (!done() && DateTime.UtcNow < end)
            {
                _game.RunFrames(1);
                Thread.Sleep(2);
            }
            Assert.True(done());
        }

        void Connect()
        {
            // Each test gets a new server, so no frames or handlers carry over between tests.
            _server = new Server();
            Assert.True(MNetClient.singleton.Connect(_server.Host, _server.Port));
            Until(() => LuaLog.Contains("connected"));
            Assert.True(MNetClient.singleton.IsConnected());
        }

        [Fact]
        public void RpcReplyReachesItsResponseHandler()
        {
            Connect();
            // Handle registers the reply body sent back for this rpc id.
            _server.Handle(1129592379u, arg => new SyncTimeRes { ServerTime = 1700000000000UL, TimeZone = 8 }.ToByteArray());

            Assert.True(MNetClient.singleton.Send(RpcC2T_SyncTime.GetInstance()));

            Until(() => MServerTimeMgr.singleton.LastSyncServerTime == 1700000000000UL);
            // TimeZone 8 becomes an offset of 8 * 3600 = 28800 seconds.
            Assert.Equal(8 * 3600, MServerTimeMgr.singleton.TimeZoneOffsetValue);
            // WaitFor returns the frame the server received for this id; its Flag is expected to
            // be 3.
            Assert.Equal(3u, _server.WaitFor(1129592379u).Flag);
        }

        [Fact]
        public void PushedPtcReachesItsProcessHandlerWhichChangesItsState()
        {
            Connect();
            var data = new CommondataRepeated();
            data.CommondataMap.Add(new CommondataPair { CommondataKey = MAlchemistLifeFormCompat.FirstLevelKey, CommondataValue = 37 });

            // The pushed data holds a pair whose value 37 the process handler stores, which
            // GetLevel then returns.
            _server.Push(0x4743C4F5u, data.ToByteArray());
            _server.Push(1413709288u, new byte[0]); // keep-alive ping: its handler sends the ack Ptc

            // The ack is sent from a frame, so frames run until it is there.
            Until(() => MAlchemistLifeFormCompat.GetLevel(MAlchemistLifeFormCompat.FirstEntityId) == 37 && _server.WaitFor(1129623050u, 0) != null);
            Frame ack = _server.WaitFor(1129623050u);
            Assert.False(ack.IsRpc);
        }

        [Fact]
        public void ProtocolsMarkedForLuaReachLuaThroughTheNetworkHelper()
        {
            Connect();
            _server.Handle(LuaRpcId, arg => Encoding.ASCII.GetBytes("reply"));

            _server.Push(LuaPtcId, Encoding.ASCII.GetBytes("hello"));
            // The response callback rebuilds the reply from the bytes buf[0..len-1]; the two empty
            // functions are the other callbacks SendRpcByLua takes.
            _lua.DoString("MLuaNetworkHelper.SendRpcByLua(" + LuaRpcId + ", function(id, buf, len) local s = '' for i = 0, len - 1 do s = s .. string.char(buf[i]) end " +
                "Network.Handler.Log('resp ' .. id .. ' ' .. len .. ' ' .. s) end, function() end, function() end)");

            Until(() => LuaLog.Contains("resp"));
            // "hello" arrives as 5 bytes and is logged as text.
            Assert.Contains("ptc " + LuaPtcId + " 5 hello;", LuaLog);
            Assert.Contains("resp " + LuaRpcId + " 5 reply;", LuaLog);
            // Rpcs sent from Lua get a tag at or above MAX_RPC_TAG_ID.
            Assert.True(_server.WaitFor(LuaRpcId).Tag >= MRpcBase.MAX_RPC_TAG_ID);
        }

        [Fact]
        public void ConnectionClosedByTheServerTakesTheClientsClosePath()
        {
            Connect();

            _server.Close();

            Until(() => LuaLog.Contains("closed"));
            // OnClosed logs the code's int value, so the log ends with Net_ClosedByServer.
            Assert.EndsWith("closed " + (int)ENetErrCode.Net_ClosedByServer + ";", LuaLog);
            Assert.False(MNetClient.singleton.IsConnected());
        }

        [Fact]
        public void FramesCutOrSharingAReadAreDispatchedOnceEachAndAnImpossibleLengthCloses()
        {
            Connect();
            byte[] a = Server.PtcFrame(LuaPtcId, Encoding.ASCII.GetBytes("ab")), b = Server.PtcFrame(LuaPtcId, Encoding.ASCII.GetBytes("cd"));
            // rest is a without its first 7 bytes followed by all of b, so one write completes a
            // and carries b whole.
            byte[] rest = new byte[a.Length - 7 + b.Length];
            Array.Copy(a, 7, rest, 0, a.Length - 7);
            Array.Copy(b, 0, rest, a.Length - 7, b.Length);

            _server.SendRaw(new[] { a[0], a[1], a[2], a[3], a[4], a[5], a[6] });
            // While only the first 7 bytes have arrived, 20 frames pass and nothing is dispatched.
            for (int i = 0; i < 20; i++) { _game.RunFrames(1); Thread.Sleep(2); }
            Assert.Equal("connected;", LuaLog);
            _server.SendRaw(rest);
            Until(() => LuaLog.Contains("cd"));
            // Each frame is dispatched exactly once, in order.
            Assert.Equal("connected;ptc " + LuaPtcId + " 2 ab;ptc " + LuaPtcId + " 2 cd;", LuaLog);

            // A header giving a length of int.MaxValue makes the client close with Net_SysError.
            _server.SendRaw(BitConverter.GetBytes(int.MaxValue));
            Until(() => LuaLog.Contains("closed"));
            Assert.EndsWith("closed " + (int)ENetErrCode.Net_SysError + ";", LuaLog);
        }

        [Fact]
        public void RpcWithoutReplyTimesOutAndClosesTheConnection()
        {
            Connect();
            _server.Handle(1129592379u, arg => Server.NoReply);
            ulong synced = MServerTimeMgr.singleton.LastSyncServerTime;

            UnityEngine.Time.captureFramerate = 2; // half a second a frame: the 2 s sync timeout in a few frames
            Assert.True(MNetClient.singleton.Send(RpcC2T_SyncTime.GetInstance()));
            // With no reply, the sync rpc times out and the connection closes with Net_Rpc_Delay.
            Until(() => LuaLog.Contains("closed"));
            Assert.EndsWith("closed " + (int)ENetErrCode.Net_Rpc_Delay + ";", LuaLog);
            // The time is not synced and the request still reached the server.
            Assert.Equal(synced, MServerTimeMgr.singleton.LastSyncServerTime);
            Assert.NotNull(_server.WaitFor(1129592379u));
        }

        [Fact]
        public void KickAfterEnteringTheGameReachesLuaAsKickout()
        {
            Connect();
            // Only at GameEntered is this error push taken as a kick that reaches Lua's OnKickout.
            MNetClient.singleton.NetLoginStep = ENetLoginStep.GameEntered;

            _server.Push(1413695882u, new ErrorInfo { Errorno = (uint)TALNEVEX.ErrorCode.ErrSessionKickoff }.ToByteArray());

            Until(() => LuaLog.Contains("kickout"));
            // ErrSessionKickoff reaches Lua as KickRelogin.
            Assert.EndsWith("kickout " + (int)TALNEVEX.KickType.KickRelogin + ";", LuaLog);
            Assert.False(MNetClient.singleton.IsConnected());
        }

        [Fact]
        public void DropAfterEnteringTheGameReconnectsSilentlyToTheGateAndResyncs()
        {
            Connect();
            // The gate points at the same server, so the reconnect arrives here as a second
            // client.
            MNetClient.singleton.GateServerIP = _server.Host;
            MNetClient.singleton.GateServerPort = _server.Port;
            MNetClient.singleton.NetLoginStep = ENetLoginStep.GameEntered;
            // This reply to the reconnect rpc reports success.
            _server.Handle(1129629483u, arg => new ReconnRes { Result = TALNEVEX.ErrorCode.ErrSuccess }.ToByteArray());

            _server.SendRaw(BitConverter.GetBytes(int.MaxValue)); // the link fails (Net_SysError)

            // ClientCount 2 means the reconnect came in as a second connection to the server.
            Until(() => _server.ClientCount == 2 && MNetClient.singleton.IsConnected() && !MNetClient.singleton.ConnectionObj.IsReconnecting);
            Assert.NotNull(_server.WaitFor(1129629483u));
            // The log shows no close, so Lua saw no drop; the UI was only told to show and then
            // hide the reconnecting state.
            Assert.Equal("connected;", LuaLog);
            Assert.Equal("SHOW_RECONNECTING;HIDE_RECONNECTING;", _lua.DoString<string>("return ui"));
        }
    }
}
