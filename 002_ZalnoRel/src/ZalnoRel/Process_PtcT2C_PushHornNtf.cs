using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x020029AA RID: 10666
	internal class Process_PtcT2C_PushHornNtf
	{
		// Token: 0x06005EF6 RID: 24310 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void Process(PtcT2C_PushHornNtf roPtc)
		{
		}
	}
}
