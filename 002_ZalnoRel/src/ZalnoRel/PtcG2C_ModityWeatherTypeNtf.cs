/*
 * Receives a ModifyWeatherData message under id 1195634455. DeSerialize overwrites Data with the
 * parsed message, and Process hands the instance to Process_PtcG2C_ModityWeatherTypeNtf and then
 * returns it to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_ModityWeatherTypeNtf : MPtc
    {
        public TALNEVEX.ModifyWeatherData Data = new TALNEVEX.ModifyWeatherData();
        public PtcG2C_ModityWeatherTypeNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195634455u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // A new ModifyWeatherData object replaces the previous Data on each parse, so no
            // fields are merged from an earlier use.
            Data = TALNEVEX.ModifyWeatherData.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_ModityWeatherTypeNtf.Process(this);
            // Releasing to the pool happens after the handler, so the handler must finish using
            // Data inside the call.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
