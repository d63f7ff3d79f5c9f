/*
 * Stage bound to EMStage.Null that uses only MStage behavior.
 */
namespace ZalnoRel
{
	internal class MNullStage : MStage
	{
		public MNullStage()
			: base( EMStage.Null )
		{
		}
	}
}
