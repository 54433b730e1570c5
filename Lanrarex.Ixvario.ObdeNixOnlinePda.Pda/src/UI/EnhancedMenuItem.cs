using System.Windows.Forms;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.UI
{
	/// <summary>
	/// A menu item that carries the name the language file uses for its text.
	/// </summary>
	public class EnhancedMenuItem : MenuItem
	{
		public EnhancedMenuItem(string name)
		{
			this.Name = name;
		}
	}
}
