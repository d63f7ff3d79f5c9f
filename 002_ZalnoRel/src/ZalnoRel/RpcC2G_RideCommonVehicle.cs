/*
 * Request with id 0x43475B35 that writes a RideCommonVehicleArg and parses a RideCommonVehicleRes.
 * GetInstance reuses a pooled instance or creates one, and Serialize writes oArg. When the reply
 * arrives, DeSerialize sets oRes, and Process runs the base handling before
 * Process_RpcC2G_RideCommonVehicle.OnReply. OnTimeout instead sends oArg to the handler's timeout
 * path. The object returns to MProtocolPool after either handler.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_RIDECOMMONVEHICLE(0x43475B35) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_RideCommonVehicle : MRpc
    {

        public TALNEVEX.RideCommonVehicleArg oArg = new TALNEVEX.RideCommonVehicleArg();

        /// <summary>
        /// Null until a reply is parsed, so code reading it outside OnReply must allow for null.
        /// </summary>
        public TALNEVEX.RideCommonVehicleRes oRes = null;

        public static RpcC2G_RideCommonVehicle GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43475B35u);
            if(_oProtocol != null)
            {
                return (RpcC2G_RideCommonVehicle)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_RideCommonVehicle();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x43475B35u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            oArg.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.RideCommonVehicleRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_RideCommonVehicle.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // Called in place of Process when the reply does not arrive. It also returns the
            // object to the pool, so each object ends in exactly one of the two paths.
            Process_RpcC2G_RideCommonVehicle.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
