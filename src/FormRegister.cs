/*
 * A small dialog for entering a registration code, where OK and Cancel set the dialog result and
 * SetResult and GetResult write and read the entered text.
 */
using System.Windows.Forms;

namespace ANGF
{
	class FormRegister : Form
	{
		TextBox box = new TextBox();

		public FormRegister()
		{
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Top = 30 };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Top = 30, Left = 80 };
			Text = "Registration code";
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { box, ok, cancel });
		}

		public void SetResult(string s)
		{
			box.Text = s;
		}

		public string GetResult()
		{
			return box.Text;
		}
	}
}
