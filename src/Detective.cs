/*
 * Gates use of the program on a registration code by reading a stored flag string and accepting it
 * if it matches either of two accepted codes. Otherwise it keeps showing a registration dialog
 * until the user enters an accepted code or cancels, then stores that code and saves the system
 * file.
 */
using System.Windows.Forms;
using ANGFLib;

namespace ANGF
{
	static class Detective
	{
		static string edgar = "{4a09a27d-856d-4b8c-913c-a9cc17bb1f59}";

		static string poaro1 = "Sharp";
		static string poaro2 = "Knife";
		static int number = 4279;

		/// <summary>
		/// One accepted code, made by joining the prefix, the number's decimal digits and the
		/// suffix.
		/// </summary>
		public static string holmes = poaro1 + number.ToString() + poaro2;


		/// <summary>
		/// Accepts only an exact, case-sensitive five-character match, so a shorter or longer input
		/// is rejected by the length test first.
		/// </summary>
		public static bool yotuya(string s)
		{
			if (s.Length != 5) { return false; }
			if (s[0] != 'N') { return false; }
			if (s[1] != 'L') { return false; }
			if (s[2] != 'T') { return false; }
			if (s[3] != 'K') { return false; }
			if (s[4] != 'P') { return false; }
			return true;
		}
		public static bool Connan(Form parent)
		{
			string hash = SystemFile.GetFlagString(edgar);
			if (hash == holmes) { return true; }
			if (yotuya(hash)) { return true; }

			string result = "";
			do
			{
				parent.Visible = true;
				FormRegister f = new FormRegister();
				// Refills the dialog with the last rejected entry; on the first pass this is
				// empty.
				f.SetResult(result);
				DialogResult r = f.ShowDialog(parent);
				// Cancelling returns false before anything is saved.
				if (r != DialogResult.OK) { return false; }
				result = f.GetResult();
			} while (result != holmes && !yotuya(result));

			SystemFile.SetFlagString(edgar, result);
			SystemFile.Save(true);

			return true;
		}


	}
}
