/*
 * Starts the application on the Sudoku form with visual styles enabled.
 */
namespace Sudoku
{
	using System;
	using System.Windows.Forms;

	static class AppRun
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Altetro.Sudoku());
		}
	}
}
