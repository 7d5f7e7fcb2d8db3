namespace PPreview
{
	/// <summary>
	/// Button that previews or prints a report.
	/// </summary>
	public class PrintBtn : ProcesBtn
	{
		/// <summary>
		/// Print mode; 0 is the default.
		/// </summary>
		public int Mod { get; set; }

		/// <summary>
		/// Caption for previewing.
		/// </summary>
		public string PreviewText { get; set; }

		/// <summary>
		/// Caption for printing.
		/// </summary>
		public string PrintText { get; set; }

		/// <summary>
		/// True prints on one side of the paper only.
		/// </summary>
		public bool Simplex { get; set; }
	}
}
