/*
 * The constructor puts the PO file name in the title, a two-line summary of the order line in the
 * label and the current new quantity in the box. OK passes a parsed quantity back and closes with
 * OK, while Cancel closes through its own DialogResult.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Shows one part's line of a purchase order and lets the quantity to order be changed; OK hands
/// the new quantity to LANBEREX.POEditBackorders_setQuantity.
/// </summary>
public class LANBEREX_PO_BackOrder : Form
{
	internal Label labelPOLine;
	internal Label labelQuantity;
	internal TextBox editQuantity;
	internal Button buttonOK;
	internal Button buttonCancel;
	private LANBEREX myLANBEREX;

	public LANBEREX_PO_BackOrder(LANBEREX inLANBEREX, string inPOFileName, string inPO, string inPartNumber, string inDescription, string inBin, string inOnOrderQty, string inNewOrderQty)
	{
		InitializeComponent();
		myLANBEREX = inLANBEREX;
		this.Text = "Edit Backorder - " + inPOFileName;
		labelPOLine.Text = "PO " + inPO + "   Part " + inPartNumber + "   " + inDescription + "\r\nBin " + inBin + "   On order " + inOnOrderQty;
		editQuantity.Text = inNewOrderQty;
	}

	// A quantity that is not a whole number keeps the window open.
	private void buttonOK_click(object source, System.EventArgs e)
	{
		int myQty;
		// Trim lets " 12" through as 12; with MaxLength 3 the box holds at most 999, or a sign and
		// two digits.
		if (System.Int32.TryParse(editQuantity.Text.Trim(), out myQty))
		{
			myLANBEREX.POEditBackorders_setQuantity(myQty);
			DialogResult = DialogResult.OK;
		}
	}

	private void InitializeComponent()
	{
		this.labelPOLine = new Label();
		this.labelQuantity = new Label();
		this.editQuantity = new TextBox();
		this.buttonOK = new Button();
		this.buttonCancel = new Button();
		this.SuspendLayout();

		this.labelPOLine.Font = new Font("Courier New", 9F);
		this.labelPOLine.Location = new Point(8, 8);
		this.labelPOLine.Size = new Size(460, 36);

		this.labelQuantity.Location = new Point(8, 56);
		this.labelQuantity.Size = new Size(120, 20);
		this.labelQuantity.Text = "Quantity to order:";

		this.editQuantity.Location = new Point(132, 52);
		this.editQuantity.MaxLength = 3;
		this.editQuantity.Name = "editQuantity";
		this.editQuantity.Size = new Size(60, 20);
		this.editQuantity.TabIndex = 0;

		this.buttonOK.Location = new Point(324, 84);
		this.buttonOK.Size = new Size(64, 24);
		this.buttonOK.TabIndex = 1;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(buttonOK_click);

		this.buttonCancel.DialogResult = DialogResult.Cancel;
		this.buttonCancel.Location = new Point(404, 84);
		this.buttonCancel.Size = new Size(64, 24);
		this.buttonCancel.TabIndex = 2;
		this.buttonCancel.Text = "Cancel";

		this.AcceptButton = this.buttonOK;
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new Size(480, 118);
		this.Controls.AddRange(new Control[] { this.labelPOLine, this.labelQuantity, this.editQuantity, this.buttonOK, this.buttonCancel });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LANBEREX_PO_BackOrder";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.ResumeLayout(false);
	}
}
