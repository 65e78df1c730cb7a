/*
 * The constructor keeps the main window; OK gives that window a wait cursor, hands it the two bins
 * (upper-cased, at most six characters) and closes, while Cancel only closes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Asks for an old bin and a new one; OK hands them to the main window's StockChangeBin_callback.
/// </summary>
public class LANBEREX_ChangeBinGUI : Form
{
	internal Label labelOldBin;
	internal Label labelNewBin;
	internal TextBox editOldBin;
	internal TextBox editNewBin;
	internal Button buttonOK;
	internal Button buttonCancel;
	private LANBEREX_GUI myLANBEREX_GUI;

	public LANBEREX_ChangeBinGUI(LANBEREX_GUI inLANBEREX_GUI)
	{
		InitializeComponent();
		myLANBEREX_GUI = inLANBEREX_GUI;
	}

	// The bins go over six characters wide, as the Edit window stores a bin.
	private void buttonOK_click(object source, System.EventArgs e)
	{
		// The cursor belongs to the main window, not this dialog, so it stays a wait cursor after
		// Close unless the callback changes it.
		myLANBEREX_GUI.Cursor = Cursors.WaitCursor;
		myLANBEREX_GUI.StockChangeBin_callback(editOldBin.Text.PadRight(6), editNewBin.Text.PadRight(6));
		Close();
	}

	private void buttonCancel_click(object source, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.labelOldBin = new Label();
		this.labelNewBin = new Label();
		this.editOldBin = new TextBox();
		this.editNewBin = new TextBox();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();

		this.labelOldBin.Location = new Point(8, 12);
		this.labelOldBin.Size = new Size(90, 20);
		this.labelOldBin.Text = "Old bin:";

		this.editOldBin.CharacterCasing = CharacterCasing.Upper;
		this.editOldBin.Location = new Point(100, 8);
		this.editOldBin.MaxLength = 6;
		this.editOldBin.Name = "editOldBin";
		this.editOldBin.Size = new Size(80, 20);
		this.editOldBin.TabIndex = 0;

		this.labelNewBin.Location = new Point(8, 40);
		this.labelNewBin.Size = new Size(90, 20);
		this.labelNewBin.Text = "New bin:";

		this.editNewBin.CharacterCasing = CharacterCasing.Upper;
		this.editNewBin.Location = new Point(100, 36);
		this.editNewBin.MaxLength = 6;
		this.editNewBin.Name = "editNewBin";
		this.editNewBin.Size = new Size(80, 20);
		this.editNewBin.TabIndex = 1;

		this.buttonOK.Location = new Point(104, 72);
		this.buttonOK.Size = new Size(64, 24);
		this.buttonOK.TabIndex = 2;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(buttonOK_click);

		this.buttonCancel.Location = new Point(184, 72);
		this.buttonCancel.Size = new Size(64, 24);
		this.buttonCancel.TabIndex = 3;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.Click += new System.EventHandler(buttonCancel_click);

		this.AcceptButton = this.buttonOK;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(260, 106);
		this.Controls.AddRange(new Control[] { this.labelOldBin, this.editOldBin, this.labelNewBin, this.editNewBin, this.buttonOK, this.buttonCancel });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LANBEREX_ChangeBinGUI";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Change Bin";
		this.ResumeLayout(false);
	}
}
