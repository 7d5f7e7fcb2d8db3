namespace Altetro
{
	/// <summary>
	/// The user's company, shown in a report's header, and the user's report options.
	/// </summary>
	public class User
	{
		public static string Naziv = "Primjer doo";
		public static string Grad = "71000 Grad";
		/// <summary>
		/// 0 turns PDF output off.
		/// </summary>
		public static int PdfDocs = 1;
	}
}
