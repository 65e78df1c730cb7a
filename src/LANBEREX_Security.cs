/*
 * The expected password comes in through the constructor; OK ends the dialog with OK on a match
 * and with Cancel otherwise, so to the caller a wrong entry looks the same as pressing Cancel.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Asks for the Setup password while Security is on. ShowDialog gives OK only when the typed text
/// is the password, compared without regard to case as Setup compares it.
/// </summary>
public class LANBEREX_Security : Form
{
	internal Label labelPassword;
	internal TextBox editPassword;
	internal Button buttonOK;
	internal Button buttonCancel;
	private string myPassword;

	public LANBEREX_Security(string inPassword)
	{
		InitializeComponent();
		myPassword = inPassword;
	}

	private void buttonOK_click(object source, System.EventArgs e)
	{
		// For example, a typed abc matches a stored ABC.
		if (editPassword.Text.ToUpper().Equals(myPassword.ToUpper()))
			DialogResult = DialogResult.OK;
		else
			DialogResult = DialogResult.Cancel;
	}

	private void InitializeComponent()
	{
		this.labelPassword = new Label();
		this.editPassword = new TextBox();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();

		this.labelPassword.Location = new Point(8, 12);
		this.labelPassword.Size = new Size(80, 20);
		this.labelPassword.Text = "Password:";

		this.editPassword.Location = new Point(92, 8);
		this.editPassword.Name = "editPassword";
		this.editPassword.PasswordChar = '*';
		this.editPassword.Size = new Size(180, 20);
		this.editPassword.TabIndex = 0;

		this.buttonOK.Location = new Point(128, 40);
		this.buttonOK.Size = new Size(64, 24);
		this.buttonOK.TabIndex = 1;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(buttonOK_click);

		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.Location = new Point(208, 40);
		this.buttonCancel.Size = new Size(64, 24);
		this.buttonCancel.TabIndex = 2;
		this.buttonCancel.Text = "Cancel";

		this.AcceptButton = this.buttonOK;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(284, 74);
		this.Controls.AddRange(new Control[] { this.labelPassword, this.editPassword, this.buttonOK, this.buttonCancel });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LANBEREX_Security";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Security";
		this.ResumeLayout(false);
	}
}
