using TALNEVEX;

namespace ZalnoRel
{
	// Token: 0x02001AC1 RID: 6849
	internal class Process_PtcG2C_GSErrorNotify
	{
		// Token: 0x06004685 RID: 18053 RVA: 0x0005FD0F File Offset: 0x0005DF0F
		public static void Process(PtcG2C_GSErrorNotify roPtc)
		{
		}
	}
}
