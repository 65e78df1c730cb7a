/*
 * OK and Cancel close it through their DialogResult values; afterwards getSearchPhrase reads the
 * word, already in capitals because the box forces upper case.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Asks for the word that the description searches look for.
/// </summary>
public class LANBEREX_SearchWord : Form
{
	internal Label labelSearchPhrase;
	internal TextBox editSearchPhrase;
	internal Button buttonOK;
	internal Button buttonCancel;

	public LANBEREX_SearchWord()
	{
		InitializeComponent();
	}

	public string getSearchPhrase()
	{
		return editSearchPhrase.Text;
	}

	private void InitializeComponent()
	{
		this.labelSearchPhrase = new Label();
		this.editSearchPhrase = new TextBox();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();

		this.labelSearchPhrase.Location = new Point(8, 12);
		this.labelSearchPhrase.Size = new Size(120, 20);
		this.labelSearchPhrase.Text = "Search for the word:";

		this.editSearchPhrase.Location = new Point(132, 8);
		this.editSearchPhrase.Name = "editSearchPhrase";
		this.editSearchPhrase.Size = new Size(180, 20);
		this.editSearchPhrase.CharacterCasing = CharacterCasing.Upper;
		this.editSearchPhrase.TabIndex = 0;

		this.buttonOK.DialogResult = DialogResult.OK;
		this.buttonOK.Location = new Point(168, 40);
		this.buttonOK.Size = new Size(64, 24);
		this.buttonOK.TabIndex = 1;
		this.buttonOK.Text = "OK";

		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.Location = new Point(248, 40);
		this.buttonCancel.Size = new Size(64, 24);
		this.buttonCancel.TabIndex = 2;
		this.buttonCancel.Text = "Cancel";

		this.AcceptButton = this.buttonOK;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(324, 74);
		this.Controls.AddRange(new Control[] { this.labelSearchPhrase, this.editSearchPhrase, this.buttonOK, this.buttonCancel });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LANBEREX_SearchWord";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Search Descriptions For A Word";
		this.ResumeLayout(false);
	}
}
