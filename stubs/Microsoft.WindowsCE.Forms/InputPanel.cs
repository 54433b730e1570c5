// Stand-in for the Windows CE soft keyboard: a desktop has its own keyboard, so the panel only
// remembers whether it was asked to show.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		private bool enabled;

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}
	}
}
