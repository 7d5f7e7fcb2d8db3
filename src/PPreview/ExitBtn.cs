namespace PPreview
{
	/// <summary>
	/// Button that closes its form.
	/// </summary>
	public class ExitBtn : ProcesBtn
	{
	}
}
