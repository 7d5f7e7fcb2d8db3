// Stand-in for the table the program reads its hidden strings from; their real text is not
// part of this project. Each method returns its own name, so a caption or control name shows its
// key. Four are data the puzzle logic computes with, and hold the values their callers need.
namespace a
{
	internal static class b
	{
		internal static string 녘() { return nameof(녘); }
		internal static string 녝() { return nameof(녝); }
		internal static string 녠() { return nameof(녠); }
		internal static string 녥() { return nameof(녥); }
		internal static string 녦() { return nameof(녦); }
		internal static string 녱() { return nameof(녱); }
		internal static string 녲() { return "0 1 2 3 4 5 6 7 8 9 101112131415"; }
		internal static string 녷() { return nameof(녷); }
		internal static string 녻() { return nameof(녻); }
		internal static string 논() { return nameof(논); }
		internal static string 녽() { return nameof(녽); }
		internal static string 녿() { return nameof(녿); }
		internal static string 놈() { return nameof(놈); }
		internal static string 놌() { return nameof(놌); }
		internal static string 농() { return ""; }
		internal static string 농녜() { return nameof(농녜); }
		internal static string 농놁() { return nameof(농놁); }
		internal static string 농놉() { return nameof(농놉); }
		internal static string 농놲() { return nameof(농놲); }
		internal static string 놐() { return nameof(놐); }
		internal static string 놑() { return nameof(놑); }
		internal static string 높() { return nameof(높); }
		internal static string 놔() { return nameof(놔); }
		internal static string 놞() { return nameof(놞); }
		internal static string 놢() { return nameof(놢); }
		internal static string 놣() { return nameof(놣); }
		internal static string 놤() { return nameof(놤); }
		internal static string 놨() { return "{0,-2}"; }
		internal static string 놰() { return nameof(놰); }
		internal static string 놱() { return nameof(놱); }
		internal static string 놳() { return nameof(놳); }
		internal static string 놴() { return nameof(놴); }
		internal static string 놵() { return nameof(놵); }
		internal static string 놿() { return "1 2 3 4 5 6 7 8 9 10111213141516"; }
		internal static string 뇀() { return nameof(뇀); }
		internal static string 뇁() { return nameof(뇁); }
		internal static string 뇃() { return nameof(뇃); }
		internal static string 뇅() { return nameof(뇅); }
		internal static string 뇊() { return nameof(뇊); }
		internal static string 뇌() { return nameof(뇌); }
		internal static string 뇎() { return nameof(뇎); }
		internal static string 뇐() { return nameof(뇐); }
		internal static string 뇕() { return nameof(뇕); }
	}
}
