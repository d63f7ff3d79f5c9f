// Stands in for the game's server: a plain TCP server on 127.0.0.1 that speaks the client's own framing.
//
// Frame, as MSocket/MPacker write it and MSocket.getPacketLen/MUnpacker read it (integers little-endian,
// the byte order BitConverter uses on the client):
//   int32  len   number of bytes after this field (rest of the head + payload)
//   uint32 type  protocol id (GetProtocolId of RpcC2G_*, PtcC2G_*, PtcG2C_*, ...)
//   uint32 flag  MProtocolHeadFlag bits: 1 rpc, 2 request, 4 zlib-compressed payload, 8 null rpc reply
//   uint32 tag   rpc frames only (flag bit 1): MRpc tags 0..255, MLuaRpc tags 256..511; a reply echoes it
//   payload      the protobuf message (Arg, Res or the Ptc's data); the client never compresses what it sends
// So a Ptc head is 12 bytes and an Rpc head 16 (MUnpacker rejects frames under 12 and cuts the body at Size).
// The client sends Ptc with flag 0 and Rpc requests with flag 3; this server replies with flag 1 (9 when the
// handler answers null, which the client takes as RPC_TYPE_RPCNULL) and pushes Ptc with flag 0.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public class Frame
    {
        public int Client;
        public uint ProtocolId;
        public uint Flag;
        public uint Tag;
        public byte[] Payload;

        public bool IsRpc { get { return (Flag & Server.RpcFlag) != 0; } }
    }

    public class Server : IDisposable
    {
        public const uint RpcFlag = 1, RequestFlag = 2, RpcNullFlag = 8;
        /// <summary>A handler's answer that sends no reply at all (the request times out on the client).</summary>
        public static readonly byte[] NoReply = new byte[0];

        private readonly TcpListener _listener;
        private readonly List<Socket> _clients = new List<Socket>();
        private readonly List<Frame> _received = new List<Frame>();
        private readonly Dictionary<uint, Func<byte[], byte[]>> _handlers = new Dictionary<uint, Func<byte[], byte[]>>();
        private volatile bool _disposed;

        /// <summary>Listens on 127.0.0.1 at the given port; 0 takes any free port (see Port).</summary>
        public Server(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(acceptLoop) { IsBackground = true, Name = "GameServer accept" }.Start();
        }

        public string Host { get { return IPAddress.Loopback.ToString(); } }
        public int Port { get; private set; }
        /// <summary>Last exception thrown by a handler or met on a connection (null if none).</summary>
        public Exception LastError { get; private set; }

        public int ClientCount { get { lock (_clients) return _clients.Count; } }

        /// <summary>
        /// Sets the answer to Rpc requests of this id: it gets the Arg payload and returns the Res payload.
        /// Without a handler the Res is empty; a null answer sends a null reply.
        /// </summary>
        public void Handle(uint protocolId, Func<byte[], byte[]> handler)
        {
            lock (_handlers) _handlers[protocolId] = handler;
        }

        /// <summary>Every frame received so far (Ptc and Rpc), in order of arrival.</summary>
        public List<Frame> Received()
        {
            lock (_received) return new List<Frame>(_received);
        }

        /// <summary>Waits until a frame of this id has arrived and returns the first one, or null on timeout.</summary>
        public Frame WaitFor(uint protocolId, int timeoutMs = 5000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (_received)
            {
                while (true)
                {
                    Frame f = _received.Find(r => r.ProtocolId == protocolId);
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    if (f != null || left <= 0)
                        return f;
                    Monitor.Wait(_received, left);
                }
            }
        }

        /// <summary>Pushes a Ptc (for example a PtcG2C_*) to a client; -1 is the latest accepted one.</summary>
        public void Push(uint protocolId, byte[] payload, int client = -1)
        {
            send(getClient(client), pack(protocolId, 0, 0, payload));
        }

        /// <summary>Sends bytes as they are (a frame cut in pieces, several frames at once, a broken head).</summary>
        public void SendRaw(byte[] bytes, int client = -1)
        {
            send(getClient(client), bytes);
        }

        /// <summary>A whole Ptc frame, as Push sends it.</summary>
        public static byte[] PtcFrame(uint protocolId, byte[] payload)
        {
            return pack(protocolId, 0, 0, payload);
        }

        /// <summary>Ends the client's connection as a server does (the client reads end of stream).</summary>
        public void Close(int client = -1)
        {
            try { getClient(client).Shutdown(SocketShutdown.Send); }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            _disposed = true;
            _listener.Stop();
            lock (_clients)
            {
                foreach (Socket s in _clients)
                    s.Close();
            }
        }

        private Socket getClient(int client)
        {
            lock (_clients) return _clients[client < 0 ? _clients.Count - 1 : client];
        }

        private void acceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket s = _listener.AcceptSocket();
                    s.NoDelay = true;
                    int id;
                    lock (_clients)
                    {
                        id = _clients.Count;
                        _clients.Add(s);
                    }
                    new Thread(() => readLoop(s, id)) { IsBackground = true, Name = "GameServer client " + id }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void readLoop(Socket s, int client)
        {
            byte[] lenBuf = new byte[4];
            try
            {
                while (readFull(s, lenBuf))
                {
                    int len = BinaryPrimitives.ReadInt32LittleEndian(lenBuf);
                    byte[] body = new byte[Math.Max(len, 0)];
                    if (len < 8 || !readFull(s, body))
                        break;
                    Frame f = new Frame { Client = client };
                    f.ProtocolId = BinaryPrimitives.ReadUInt32LittleEndian(body);
                    f.Flag = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(body, 4, 4));
                    int head = 8;
                    if (f.IsRpc)
                    {
                        if (len < 12)
                            break;
                        f.Tag = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(body, 8, 4));
                        head = 12;
                    }
                    f.Payload = new byte[len - head];
                    Array.Copy(body, head, f.Payload, 0, f.Payload.Length);
                    lock (_received)
                    {
                        _received.Add(f);
                        Monitor.PulseAll(_received);
                    }
                    if (f.IsRpc && (f.Flag & RequestFlag) != 0)
                        reply(s, f);
                }
            }
            catch (Exception e)
            {
                if (!_disposed)
                    LastError = e;
            }
            s.Close();
        }

        private void reply(Socket s, Frame request)
        {
            Func<byte[], byte[]> handler;
            lock (_handlers) _handlers.TryGetValue(request.ProtocolId, out handler);
            byte[] res = handler == null ? new byte[0] : handler(request.Payload);
            if (ReferenceEquals(res, NoReply))
                return;
            uint flag = res == null ? RpcFlag | RpcNullFlag : RpcFlag;
            send(s, pack(request.ProtocolId, flag, request.Tag, res ?? new byte[0]));
        }

        private static byte[] pack(uint protocolId, uint flag, uint tag, byte[] payload)
        {
            int head = (flag & RpcFlag) != 0 ? 16 : 12;
            byte[] frame = new byte[head + payload.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, frame.Length - 4);
            BinaryPrimitives.WriteUInt32LittleEndian(new Span<byte>(frame, 4, 4), protocolId);
            BinaryPrimitives.WriteUInt32LittleEndian(new Span<byte>(frame, 8, 4), flag);
            if (head == 16)
                BinaryPrimitives.WriteUInt32LittleEndian(new Span<byte>(frame, 12, 4), tag);
            Array.Copy(payload, 0, frame, head, payload.Length);
            return frame;
        }

        private static void send(Socket s, byte[] frame)
        {
            lock (s)
            {
                int sent = 0;
                while (sent < frame.Length)
                    sent += s.Send(frame, sent, frame.Length - sent, SocketFlags.None);
            }
        }

        private static bool readFull(Socket s, byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = s.Receive(buf, got, buf.Length - got, SocketFlags.None);
                if (n == 0)
                    return false;
                got += n;
            }
            return true;
        }
    }
}
