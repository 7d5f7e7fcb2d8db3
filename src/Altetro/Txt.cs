namespace Altetro
{
	/// <summary>
	/// Texts shared by the reports.
	/// </summary>
	public class Txt
	{
		public const string empty = "";
		public const string prevEr = "Greška pri pregledu izvještaja.";
		/// <summary>
		/// Followed by the exception or the file name.
		/// </summary>
		public const string prntEr = "Greška pri štampanju: ";
		public const string pdf = ".pdf";
	}
}
