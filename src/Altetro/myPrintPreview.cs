using System.Windows.Forms;

namespace Altetro
{
	/// <summary>
	/// Preview window of a report.
	/// </summary>
	public class myPrintPreview : PrintPreviewDialog
	{
	}
}
