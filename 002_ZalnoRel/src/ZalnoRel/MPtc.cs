/*
 * Base for one-way protocols: it reports IsRpc as false, the PTC head flag and the CSharp protocol
 * type, and leaves serialization to subclasses.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    //ptc没有resetBuff操作
    //ptc经常被重复发送，不要在发送后需要Reset会导致错误
  /// <summary>
  /// Ptc
  /// </summary>
    public abstract class MPtc : MProtocolBase
    {
        public override bool IsRpc => false;
        public override MProtocolHeadFlag HeadFlag => MProtocolHeadFlag.PTC_TYPE_FLAG;

        public override EProtocolType GetProtocolType()
        {
            return EProtocolType.CSharp;
        }
    }
}
