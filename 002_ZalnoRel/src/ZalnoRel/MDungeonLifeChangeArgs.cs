/*
 * Carries a life string and a hide flag. Init fills them positionally, and Recycle resets them to
 * "0" and false.
 */
using TALNEVEX;

namespace ZalnoRel
{
	public class MDungeonLifeChangeArgs : IEventArg
	{
		public string life;

		public bool hide = false;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MDungeonLifeChangeArgs mDungeonLifeChangeArgs = MEventPool<MDungeonLifeChangeArgs>.GetEvent();
			mDungeonLifeChangeArgs.life = life;
			mDungeonLifeChangeArgs.hide = hide;
			return mDungeonLifeChangeArgs;
		}


		public void Recycle()
		{
			life = "0";
			hide = false;
			MEventPool<MDungeonLifeChangeArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Needs at least two arguments. param[0] is converted to text, so 3 becomes "3".
			// param[1] must be a boxed bool or the cast throws.
			life = param[0].ToString();
			hide = (bool)param[1];
		}
	}
}
