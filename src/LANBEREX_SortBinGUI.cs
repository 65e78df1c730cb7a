/*
 * Show quantities starts checked, right-justify unchecked, the lowest bin empty and the highest
 * ZZZZZZ. OK gives the main window a wait cursor, passes both flags and the padded bins to its
 * callback and closes, and Cancel only closes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Asks how to list the stock by bin and between which bins; OK hands the choice to the main
/// window's StockSortBin_callback.
/// </summary>
public class LANBEREX_SortBinGUI : Form
{
	internal CheckBox checkBoxShowQty;
	internal CheckBox checkBoxRightJustify;
	internal Label labelMinBin;
	internal Label labelMaxBin;
	internal TextBox editMinBin;
	internal TextBox editMaxBin;
	internal Button buttonOK;
	internal Button buttonCancel;
	private LANBEREX_GUI myLANBEREX_GUI;

	public LANBEREX_SortBinGUI(LANBEREX_GUI inLANBEREX_GUI)
	{
		InitializeComponent();
		myLANBEREX_GUI = inLANBEREX_GUI;
	}

	// The bins go over six characters wide, as the Edit window stores a bin.
	private void buttonOK_click(object source, System.EventArgs e)
	{
		myLANBEREX_GUI.Cursor = Cursors.WaitCursor;
		// An empty lowest bin arrives as six spaces, and A1 as A1 followed by four spaces.
		myLANBEREX_GUI.StockSortBin_callback(checkBoxShowQty.Checked, checkBoxRightJustify.Checked, editMinBin.Text.PadRight(6), editMaxBin.Text.PadRight(6));
		Close();
	}

	private void buttonCancel_click(object source, System.EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.checkBoxShowQty = new CheckBox();
		this.checkBoxRightJustify = new CheckBox();
		this.labelMinBin = new Label();
		this.labelMaxBin = new Label();
		this.editMinBin = new TextBox();
		this.editMaxBin = new TextBox();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();

		this.checkBoxShowQty.Checked = true;
		this.checkBoxShowQty.Location = new Point(8, 8);
		this.checkBoxShowQty.Size = new Size(240, 20);
		this.checkBoxShowQty.TabIndex = 0;
		this.checkBoxShowQty.Text = "Show quantities";

		this.checkBoxRightJustify.Location = new Point(8, 32);
		this.checkBoxRightJustify.Size = new Size(240, 20);
		this.checkBoxRightJustify.TabIndex = 1;
		this.checkBoxRightJustify.Text = "Right-justify bins";

		this.labelMinBin.Location = new Point(8, 64);
		this.labelMinBin.Size = new Size(90, 20);
		this.labelMinBin.Text = "Lowest bin:";

		this.editMinBin.CharacterCasing = CharacterCasing.Upper;
		this.editMinBin.Location = new Point(100, 60);
		this.editMinBin.MaxLength = 6;
		this.editMinBin.Name = "editMinBin";
		this.editMinBin.Size = new Size(80, 20);
		this.editMinBin.TabIndex = 2;

		this.labelMaxBin.Location = new Point(8, 92);
		this.labelMaxBin.Size = new Size(90, 20);
		this.labelMaxBin.Text = "Highest bin:";

		this.editMaxBin.CharacterCasing = CharacterCasing.Upper;
		this.editMaxBin.Location = new Point(100, 88);
		this.editMaxBin.MaxLength = 6;
		this.editMaxBin.Name = "editMaxBin";
		this.editMaxBin.Size = new Size(80, 20);
		this.editMaxBin.TabIndex = 3;
		this.editMaxBin.Text = "ZZZZZZ";

		this.buttonOK.Location = new Point(104, 124);
		this.buttonOK.Size = new Size(64, 24);
		this.buttonOK.TabIndex = 4;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(buttonOK_click);

		this.buttonCancel.Location = new Point(184, 124);
		this.buttonCancel.Size = new Size(64, 24);
		this.buttonCancel.TabIndex = 5;
		this.buttonCancel.Text = "Cancel";
		this.buttonCancel.Click += new System.EventHandler(buttonCancel_click);

		this.AcceptButton = this.buttonOK;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(260, 158);
		this.Controls.AddRange(new Control[] { this.checkBoxShowQty, this.checkBoxRightJustify, this.labelMinBin, this.editMinBin, this.labelMaxBin, this.editMaxBin, this.buttonOK, this.buttonCancel });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LANBEREX_SortBinGUI";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Sort By Bin";
		this.ResumeLayout(false);
	}
}
