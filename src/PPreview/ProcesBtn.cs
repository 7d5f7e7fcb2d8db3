using System.Windows.Forms;

namespace PPreview
{
	/// <summary>
	/// Button that starts processing; ExitBtn and PrintBtn build on it.
	/// </summary>
	public class ProcesBtn : Button
	{
		/// <summary>
		/// Colour scheme of the button; 0 is the default.
		/// </summary>
		public int ButtonColor { get; set; }

		/// <summary>
		/// Size variant of the button; 0 is the default.
		/// </summary>
		public int ButtonSize { get; set; }
	}
}
