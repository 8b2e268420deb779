/*
 * Answers the registration dialogs from a UI-thread timer, sending a wrong code with OK to the
 * first and reading then cancelling the next.
 */
using System.Linq;
using System.Windows.Forms;
using ANGFLib;
using Xunit;

namespace ANGF
{
	public class DetectiveTests
	{
		[Fact]
		public void WrongCodeComesBackFilledAndCancelStoresNothing()
		{
			FormRegister last = null;
			string shown = null;
			Timer timer = new Timer();
			timer.Tick += (o, e) =>
			{
				FormRegister f = Application.OpenForms.OfType<FormRegister>().FirstOrDefault();
				// Ignores ticks with no dialog open or with the dialog already handled, so each
				// dialog instance is acted on once.
				if (f == null || f == last) { return; }
				if (last == null) { f.SetResult("wrong"); f.AcceptButton.PerformClick(); }
				else { shown = f.GetResult(); f.CancelButton.PerformClick(); }
				last = f;
			};
			timer.Start();
			Assert.False(Detective.Connan(new Form()));
			timer.Stop();
			Assert.Equal("wrong", shown);
			Assert.Equal("", SystemFile.GetFlagString("{4a09a27d-856d-4b8c-913c-a9cc17bb1f59}"));
		}
	}
}
