using System.Windows.Forms;

namespace Altetro
{
	/// <summary>
	/// Messages to the user.
	/// </summary>
	public class Javi
	{
		/// <summary>
		/// Shows the text in a message box; vrsta 2 is an error.
		/// </summary>
		public static void Poruka(int vrsta, string tekst)
		{
			MessageBoxIcon ikona = MessageBoxIcon.Information;
			if(vrsta == 2) ikona = MessageBoxIcon.Error;
			MessageBox.Show(tekst, Application.ProductName, MessageBoxButtons.OK, ikona);
		}
	}
}
