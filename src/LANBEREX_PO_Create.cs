/*
 * A Windows Forms dialog for entering purchase order settings: a PO number, one of three order
 * modes chosen by radio button, dealer number and access password, two ship codes, a process code,
 * ship-to, order type and two special-processing messages. The full constructor pre-fills the
 * controls from the caller's values. The checking methods then enable or disable fields for the
 * chosen mode and process code. OK sends every value back through
 * myLANBEREX.POReorderReport_callback and disposes the form; Cancel only disposes it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public class LANBEREX_PO_Create : Form
{
	internal Label labelPriShipCode;
	internal Label labelPurchaseOrderNumber;
	internal Label labelShipTo;
	internal Label labelOrderType;
	internal Label labelProcessCode;
	internal Label labelSecShipCode;
	internal Button buttonOK;
	internal Button buttonCancel;
	internal ComboBox comboBoxPriShipCode;
	internal TextBox editPurchaseOrderNumber;
	internal TextBox editShipTo;
	internal TextBox editOrderType;
	internal ComboBox comboBoxProcessCode;
	internal ComboBox comboBoxSecShipCode;
	internal Label labelPOInstructions;
	internal RadioButton radioButtonIBatch30;
	internal TextBox editDealerNumber;
	internal Label labelDealerNumberInstructions;
	internal RadioButton radioButtonDealerPort;
	internal TextBox editAccessPassword;
	internal Label labelDealerNumber;
	internal Label labelAccessPassword;
	internal Label labelAccessPasswordInstructions;
	/// <summary>
	/// Set only by the full constructor; buttonOK_click calls back into it.
	/// </summary>
	internal LANBEREX myLANBEREX;
	internal Label labelMessage;
	internal Label labelSPMessage1;
	internal Label labelSPMessage2;
	internal TextBox editSPMessage1;
	internal TextBox editSPMessage2;
	internal RadioButton radioButtonIxvovo;
	internal GroupBox groupBoxPurchaseOrderType;
	private CheckBox checkBoxPrintConfirmation;
	private CheckBox checkBoxDeleteOrders;
	/// <summary>
	/// Index into comboBoxProcessCode, derived in the constructor from the caller's two-character
	/// code; the initial 1 is always overwritten there.
	/// </summary>
	internal int ProcessCode = 1;
	internal Label labelShipToInstructions;
	/// <summary>
	/// Owned container that Dispose releases together with the form.
	/// </summary>
	internal Container components = new Container();



	/// <summary>
	/// Leaves every control at its designer default and myLANBEREX unset; main uses this form.
	/// </summary>
	public LANBEREX_PO_Create()
	{
		InitializeComponent();
	}


	/// <summary>
	/// Ship codes arrive 1-based and become list indexes, so code 3 selects index 2, " 3 = UPS
	/// Ground"; a code of 0 gives -1, which leaves the list with no selection.
	/// </summary>
	public LANBEREX_PO_Create(LANBEREX inLANBEREX, string inPO, bool inDealerPort, bool inIBatch30, string inDealerNumber, string inAccessPassword, bool inPrintConfirmation, bool inDoDeleteOrders, int inPriShipCode, int inSecShipCode, string inProcessCode, string inShipTo, string inOrderType, string inSPMessage1, string inSPMessage2, string inMessage)

	{
		InitializeComponent();
		myLANBEREX = inLANBEREX;
		editPurchaseOrderNumber.Text = inPO;
		// Radio buttons in one group box uncheck each other, so checking DealerPort or IBatch30
		// clears the designer-checked Ixvovo; with both false, Ixvovo stays checked.
		radioButtonDealerPort.Checked = inDealerPort;
		radioButtonIBatch30.Checked = inIBatch30;
		// Ixvovo's Checked was set in InitializeComponent before its handler was attached, so its
		// disabling never ran; calling all three checks here applies the state of whichever button
		// ended up checked.
		radioButtonIxvovo_checking();
		radioButtonDealerPort_checking();
		radioButtonIBatch30_Checking();


		editDealerNumber.Text = inDealerNumber;
		editAccessPassword.Text = inAccessPassword;
		checkBoxPrintConfirmation.Checked = inPrintConfirmation;
		checkBoxDeleteOrders.Checked = inDoDeleteOrders;
		comboBoxPriShipCode.SelectedIndex = inPriShipCode - 1;
		comboBoxSecShipCode.SelectedIndex = inSecShipCode - 1;
		// Codes match the first two characters of the process list items, with single digits led
		// by a space; for example "EM" maps to index 4, and null or any unknown code falls back to
		// index 0.
		switch (inProcessCode)
		{
			case " 1":
				ProcessCode = 0;
				break;
			case " 2":
				ProcessCode = 1;
				break;
			case " 3":
				ProcessCode = 2;
				break;
			case " 4":
				ProcessCode = 3;
				break;
			case "EM":
				ProcessCode = 4;
				break;
			case "SP":
				ProcessCode = 5;
				break;
			default:
				ProcessCode = 0;
				break;
		}
		// Runs after the radio buttons are set, so the SelectedIndexChanged it raises sees the
		// final mode when deciding whether to enable the SP fields.
		comboBoxProcessCode.SelectedIndex = ProcessCode;
		editShipTo.Text = inShipTo;
		editOrderType.Text = inOrderType;
		editSPMessage1.Text = inSPMessage1;
		editSPMessage2.Text = inSPMessage2;
		// Replaces the designer's default heading with the caller's message.
		labelMessage.Text = inMessage;
	}



	/// <summary>
	/// The child components are disposed only when disposing is true, before the form itself.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		//CODEGEN: This method call is required by the Windows Form Designer.
		//Do not modify it using the code editor.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}



	private  void buttonOK_click(object source, System.EventArgs e)

	{
		// Ship codes go back 1-based (index 2 becomes code 3), undoing the -1 in the constructor.
		// Substring(0, 2) takes the code before " = ", so every process item must start with
		// exactly two characters of code; a shorter typed text is padded with spaces first.
		myLANBEREX.POReorderReport_callback(editPurchaseOrderNumber.Text, radioButtonDealerPort.Checked, radioButtonIBatch30.Checked, editDealerNumber.Text, editAccessPassword.Text, checkBoxPrintConfirmation.Checked, checkBoxDeleteOrders.Checked, comboBoxPriShipCode.SelectedIndex + 1, comboBoxSecShipCode.SelectedIndex + 1, comboBoxProcessCode.Text.PadRight(2).Substring(0, 2), editShipTo.Text, editOrderType.Text, editSPMessage1.Text, editSPMessage2.Text);
		// The form is disposed right after the callback hands the values to myLANBEREX, so it cannot be
		// reused for a second order.
		Dispose();

	}



	private  void buttonCancel_click(object source, System.EventArgs e)

	{
		// Closes without calling myLANBEREX, so nothing entered is passed back.
		Dispose();

	}



	private  void radioButtonIxvovo_checkedChanged(object source, System.EventArgs e)

	{
		radioButtonIxvovo_checking();

	}



	/// <summary>
	/// Acts only when checked; when this button is cleared, the handler of the newly checked
	/// sibling sets the field states.
	/// </summary>
	private  void radioButtonIxvovo_checking()

	{
		if (radioButtonIxvovo.Checked)
		{
			labelDealerNumber.Enabled = false;
			labelDealerNumberInstructions.Enabled = false;
			editDealerNumber.Enabled = false;
			labelAccessPassword.Enabled = false;
			labelAccessPasswordInstructions.Enabled = false;
			editAccessPassword.Enabled = false;
			checkBoxPrintConfirmation.Enabled = false;
			checkBoxDeleteOrders.Enabled = false;
			labelPriShipCode.Enabled = false;
			comboBoxPriShipCode.Enabled = false;
			labelSecShipCode.Enabled = false;
			comboBoxSecShipCode.Enabled = false;
			labelProcessCode.Enabled = false;
			comboBoxProcessCode.Enabled = false;
			labelShipTo.Enabled = false;
			editShipTo.Enabled = false;
			labelOrderType.Enabled = false;
			editOrderType.Enabled = false;
			labelSPMessage1.Enabled = false;
			editSPMessage1.Enabled = false;
			labelSPMessage2.Enabled = false;
			editSPMessage2.Enabled = false;
		}

	}



	private  void radioButtonDealerPort_checkedChanged(object source, System.EventArgs e)

	{

		radioButtonDealerPort_checking();


	}



	/// <summary>
	/// Disables the same fields as the Ixvovo check, so this mode also ignores all transmission
	/// settings.
	/// </summary>
	private  void radioButtonDealerPort_checking()

	{
		if (radioButtonDealerPort.Checked)
		{
			labelDealerNumber.Enabled = false;
			labelDealerNumberInstructions.Enabled = false;
			editDealerNumber.Enabled = false;
			labelAccessPassword.Enabled = false;
			labelAccessPasswordInstructions.Enabled = false;
			editAccessPassword.Enabled = false;
			checkBoxPrintConfirmation.Enabled = false;
			checkBoxDeleteOrders.Enabled = false;
			labelPriShipCode.Enabled = false;
			comboBoxPriShipCode.Enabled = false;
			labelSecShipCode.Enabled = false;
			comboBoxSecShipCode.Enabled = false;
			labelProcessCode.Enabled = false;
			comboBoxProcessCode.Enabled = false;
			labelShipTo.Enabled = false;
			editShipTo.Enabled = false;
			labelOrderType.Enabled = false;
			editOrderType.Enabled = false;
			labelSPMessage1.Enabled = false;
			editSPMessage1.Enabled = false;
			labelSPMessage2.Enabled = false;
			editSPMessage2.Enabled = false;
		}

	}



	private  void radioButtonIBatch30_CheckedChanged(object sender, System.EventArgs e)

	{
		radioButtonIBatch30_Checking();

	}



	/// <summary>
	/// Enables the shared transmission fields directly, then leaves order type and the SP messages
	/// to the process-code check, so those stay disabled unless "SP" is also selected.
	/// </summary>
	private  void radioButtonIBatch30_Checking()

	{
		if (radioButtonIBatch30.Checked)
		{
			labelDealerNumber.Enabled = true;
			labelDealerNumberInstructions.Enabled = true;
			editDealerNumber.Enabled = true;
			labelAccessPassword.Enabled = true;
			labelAccessPasswordInstructions.Enabled = true;
			editAccessPassword.Enabled = true;
			checkBoxPrintConfirmation.Enabled = true;
			checkBoxDeleteOrders.Enabled = true;
			labelPriShipCode.Enabled = true;
			comboBoxPriShipCode.Enabled = true;
			labelSecShipCode.Enabled = true;
			comboBoxSecShipCode.Enabled = true;
			labelProcessCode.Enabled = true;
			comboBoxProcessCode.Enabled = true;
			labelShipTo.Enabled = true;
			editShipTo.Enabled = true;
			comboBoxProcessCode_SelectedIndexChanged();
		}

	}



	/// <summary>
	/// Event wrapper, so the constructor and the IBatch30 check can run the same logic without
	/// event arguments.
	/// </summary>
	private  void comboBoxProcessCode_SelectedIndexChanged(object sender, System.EventArgs e)

	{
		comboBoxProcessCode_SelectedIndexChanged();

	}



	private  void comboBoxProcessCode_SelectedIndexChanged()

	{
		// Index 5 is the "SP" entry; only a special-processing order sent through IBatch30 needs
		// order type and messages.
		if ((comboBoxProcessCode.SelectedIndex == 5) && radioButtonIBatch30.Checked)
		{
			labelOrderType.Enabled = true;
			editOrderType.Enabled = true;
			labelSPMessage1.Enabled = true;
			editSPMessage1.Enabled = true;
			labelSPMessage2.Enabled = true;
			editSPMessage2.Enabled = true;
		}
		else
		{
			labelOrderType.Enabled = false;
			editOrderType.Enabled = false;
			labelSPMessage1.Enabled = false;
			editSPMessage1.Enabled = false;
			labelSPMessage2.Enabled = false;
			editSPMessage2.Enabled = false;
		}

	}

	/// <summary>
	/// Creates and places every control, and attaches the click, CheckedChanged and
	/// SelectedIndexChanged handlers. Order type and both SP message fields start disabled, Ixvovo
	/// starts checked, and Cancel is the form's CancelButton.
	/// </summary>
	void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_PO_Create));
		this.labelPriShipCode = new System.Windows.Forms.Label();
		this.labelPurchaseOrderNumber = new System.Windows.Forms.Label();
		this.labelShipTo = new System.Windows.Forms.Label();
		this.labelOrderType = new System.Windows.Forms.Label();
		this.labelProcessCode = new System.Windows.Forms.Label();
		this.labelSecShipCode = new System.Windows.Forms.Label();
		this.buttonOK = new System.Windows.Forms.Button();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.comboBoxPriShipCode = new System.Windows.Forms.ComboBox();
		this.editPurchaseOrderNumber = new System.Windows.Forms.TextBox();
		this.editShipTo = new System.Windows.Forms.TextBox();
		this.editOrderType = new System.Windows.Forms.TextBox();
		this.comboBoxProcessCode = new System.Windows.Forms.ComboBox();
		this.comboBoxSecShipCode = new System.Windows.Forms.ComboBox();
		this.radioButtonDealerPort = new System.Windows.Forms.RadioButton();
		this.groupBoxPurchaseOrderType = new System.Windows.Forms.GroupBox();
		this.radioButtonIBatch30 = new System.Windows.Forms.RadioButton();
		this.radioButtonIxvovo = new System.Windows.Forms.RadioButton();
		this.labelPOInstructions = new System.Windows.Forms.Label();
		this.labelMessage = new System.Windows.Forms.Label();
		this.editDealerNumber = new System.Windows.Forms.TextBox();
		this.labelDealerNumberInstructions = new System.Windows.Forms.Label();
		this.editAccessPassword = new System.Windows.Forms.TextBox();
		this.labelDealerNumber = new System.Windows.Forms.Label();
		this.labelAccessPassword = new System.Windows.Forms.Label();
		this.labelAccessPasswordInstructions = new System.Windows.Forms.Label();
		this.labelSPMessage1 = new System.Windows.Forms.Label();
		this.labelSPMessage2 = new System.Windows.Forms.Label();
		this.editSPMessage1 = new System.Windows.Forms.TextBox();
		this.editSPMessage2 = new System.Windows.Forms.TextBox();
		this.checkBoxPrintConfirmation = new System.Windows.Forms.CheckBox();
		this.checkBoxDeleteOrders = new System.Windows.Forms.CheckBox();
		this.labelShipToInstructions = new System.Windows.Forms.Label();
		groupBoxPurchaseOrderType.SuspendLayout();
		SuspendLayout();

		this.labelPriShipCode.Location = new System.Drawing.Point(8, 236);
		this.labelPriShipCode.Name = "labelPriShipCode";
		this.labelPriShipCode.Size = new System.Drawing.Size(128, 16);
		this.labelPriShipCode.TabIndex = 0;
		this.labelPriShipCode.Text = "Primary Ship Code";

		this.labelPurchaseOrderNumber.Location = new System.Drawing.Point(4, 36);
		this.labelPurchaseOrderNumber.Name = "labelPurchaseOrderNumber";
		this.labelPurchaseOrderNumber.Size = new System.Drawing.Size(140, 16);
		this.labelPurchaseOrderNumber.TabIndex = 8;
		this.labelPurchaseOrderNumber.Text = "Purchase Order Number:";
		this.labelPurchaseOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

		this.labelShipTo.Location = new System.Drawing.Point(8, 308);
		this.labelShipTo.Name = "labelShipTo";
		this.labelShipTo.Size = new System.Drawing.Size(128, 16);
		this.labelShipTo.TabIndex = 4;
		this.labelShipTo.Text = "Ship to #";

		this.labelOrderType.Enabled = false;
		this.labelOrderType.Location = new System.Drawing.Point(8, 332);
		this.labelOrderType.Name = "labelOrderType";
		this.labelOrderType.Size = new System.Drawing.Size(128, 16);
		this.labelOrderType.TabIndex = 3;
		this.labelOrderType.Text = "Order Type";

		this.labelProcessCode.Location = new System.Drawing.Point(8, 284);
		this.labelProcessCode.Name = "labelProcessCode";
		this.labelProcessCode.Size = new System.Drawing.Size(128, 16);
		this.labelProcessCode.TabIndex = 2;
		this.labelProcessCode.Text = "Process Code";

		this.labelSecShipCode.Location = new System.Drawing.Point(8, 260);
		this.labelSecShipCode.Name = "labelSecShipCode";
		this.labelSecShipCode.Size = new System.Drawing.Size(128, 16);
		this.labelSecShipCode.TabIndex = 1;
		this.labelSecShipCode.Text = "Search Ship Code";

		//process button flat style

		this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonOK.Location = new System.Drawing.Point(180, 408);
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.Size = new System.Drawing.Size(64, 24);
		this.buttonOK.TabIndex = 16;
		this.buttonOK.Text = "OK";

		this.buttonOK.Click += new System.EventHandler(buttonOK_click);

		//process cancel flat style

		this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonCancel.Location = new System.Drawing.Point(340, 408);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(64, 24);
		this.buttonCancel.TabIndex = 17;
		this.buttonCancel.Text = "Cancel";

		this.buttonCancel.Click += new System.EventHandler(buttonCancel_click);

		this.comboBoxPriShipCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.comboBoxPriShipCode.Items.AddRange(new object[] {" 1 = Your normal shipping instructions", " 2 = Customer Pickup", " 3 = UPS Ground", " 4 = Parcel Post", " 5 = Bus", " 6 = Truck", " 7 = UPS Next Day Air - Saturday Delivery", " 8 = Express Mail (U.S. Postal Service)", " 9 = UPS Next Day Air", "10 = UPS 2nd Day Air", "11 = Air Freight (Best air service from shipping location)", "12 = Priority Mail"});
		this.comboBoxPriShipCode.Location = new System.Drawing.Point(144, 232);
		this.comboBoxPriShipCode.Name = "comboBoxPriShipCode";
		this.comboBoxPriShipCode.Size = new System.Drawing.Size(428, 23);
		this.comboBoxPriShipCode.TabIndex = 9;
		this.comboBoxPriShipCode.Text = " 1 = Your normal shipping instructions";

		this.editPurchaseOrderNumber.AcceptsReturn = true;
		this.editPurchaseOrderNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editPurchaseOrderNumber.Location = new System.Drawing.Point(144, 32);
		this.editPurchaseOrderNumber.MaxLength = 0;
		this.editPurchaseOrderNumber.Name = "editPurchaseOrderNumber";
		this.editPurchaseOrderNumber.Size = new System.Drawing.Size(68, 21);
		this.editPurchaseOrderNumber.TabIndex = 1;
		this.editPurchaseOrderNumber.Text = "";

		this.editShipTo.AcceptsReturn = true;
		this.editShipTo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editShipTo.Location = new System.Drawing.Point(144, 304);
		this.editShipTo.MaxLength = 0;
		this.editShipTo.Name = "editShipTo";
		this.editShipTo.Size = new System.Drawing.Size(68, 21);
		this.editShipTo.TabIndex = 12;
		this.editShipTo.Text = "";

		this.editOrderType.AcceptsReturn = true;
		this.editOrderType.Enabled = false;
		this.editOrderType.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editOrderType.Location = new System.Drawing.Point(144, 328);
		this.editOrderType.MaxLength = 0;
		this.editOrderType.Name = "editOrderType";
		this.editOrderType.Size = new System.Drawing.Size(68, 21);
		this.editOrderType.TabIndex = 13;
		this.editOrderType.Text = "";

		this.comboBoxProcessCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.comboBoxProcessCode.Items.AddRange(new object[] {" 1 = Normal backorder and SEARCH code", " 2 = Retain backorders and submit to SEARCH if possible", " 3 = Retain backorders but do not submit to SEARCH", " 4 = Backorders are not retained", "EM = Emergency order, retain backorders and SEARCH", "SP = Special Processing order (Dating, etc.)"});
		this.comboBoxProcessCode.Location = new System.Drawing.Point(144, 280);
		this.comboBoxProcessCode.Name = "comboBoxProcessCode";
		this.comboBoxProcessCode.Size = new System.Drawing.Size(428, 23);
		this.comboBoxProcessCode.TabIndex = 11;
		this.comboBoxProcessCode.Text = " 1 = Normal backorder and SEARCH code";

		this.comboBoxProcessCode.SelectedIndexChanged += new System.EventHandler(comboBoxProcessCode_SelectedIndexChanged);

		this.comboBoxSecShipCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.comboBoxSecShipCode.Items.AddRange(new object[] {" 1 = Your normal shipping instructions", " 2 = Customer Pickup", " 3 = UPS Ground", " 4 = Parcel Post", " 5 = Bus", " 6 = Truck", " 7 = UPS Next Day Air - Saturday Delivery", " 8 = Express Mail (U.S. Postal Service)", " 9 = UPS Next Day Air", "10 = UPS 2nd Day Air", "11 = Air Freight (Best air service from shipping location)", "12 = Priority Mail"});
		this.comboBoxSecShipCode.Location = new System.Drawing.Point(144, 256);
		this.comboBoxSecShipCode.Name = "comboBoxSecShipCode";
		this.comboBoxSecShipCode.Size = new System.Drawing.Size(428, 23);
		this.comboBoxSecShipCode.TabIndex = 10;
		this.comboBoxSecShipCode.Text = " 1 = Your normal shipping instructions";

		this.radioButtonDealerPort.Location = new System.Drawing.Point(16, 36);
		this.radioButtonDealerPort.Name = "radioButtonDealerPort";
		this.radioButtonDealerPort.Size = new System.Drawing.Size(536, 16);
		this.radioButtonDealerPort.TabIndex = 3;
		this.radioButtonDealerPort.Text = "DealerPort Offline  (Create a file for use in DealerPort Offline:  Batch Orders/New/Options/Import)";
		this.radioButtonDealerPort.CheckedChanged += new System.EventHandler(radioButtonDealerPort_checkedChanged);

		this.groupBoxPurchaseOrderType.Controls.Add(this.radioButtonIBatch30);
		this.groupBoxPurchaseOrderType.Controls.Add(this.radioButtonIxvovo);
		this.groupBoxPurchaseOrderType.Controls.Add(this.radioButtonDealerPort);
		this.groupBoxPurchaseOrderType.Location = new System.Drawing.Point(8, 56);
		this.groupBoxPurchaseOrderType.Name = "groupBoxPurchaseOrderType";
		this.groupBoxPurchaseOrderType.Size = new System.Drawing.Size(564, 76);
		this.groupBoxPurchaseOrderType.TabIndex = 1;
		this.groupBoxPurchaseOrderType.TabStop = false;
		this.groupBoxPurchaseOrderType.Text = "Purchase Order Type";

		this.radioButtonIBatch30.Location = new System.Drawing.Point(16, 56);
		this.radioButtonIBatch30.Name = "radioButtonIBatch30";
		this.radioButtonIBatch30.Size = new System.Drawing.Size(536, 16);
		this.radioButtonIBatch30.TabIndex = 4;
		this.radioButtonIBatch30.Text = "Electronic transmission directly from this Ixvovo program using the LANBEREX IBatch30 interface";
		this.radioButtonIBatch30.CheckedChanged += new System.EventHandler(radioButtonIBatch30_CheckedChanged);

		this.radioButtonIxvovo.Checked = true;
		this.radioButtonIxvovo.Location = new System.Drawing.Point(16, 16);
		this.radioButtonIxvovo.Name = "radioButtonIxvovo";
		this.radioButtonIxvovo.Size = new System.Drawing.Size(536, 16);
		this.radioButtonIxvovo.TabIndex = 2;
		this.radioButtonIxvovo.TabStop = true;
		this.radioButtonIxvovo.Text = "Ixvovo system Only = Paper/FAX";
		this.radioButtonIxvovo.CheckedChanged += new System.EventHandler(radioButtonIxvovo_checkedChanged);

		this.labelPOInstructions.Location = new System.Drawing.Point(220, 36);
		this.labelPOInstructions.Name = "labelPOInstructions";
		this.labelPOInstructions.Size = new System.Drawing.Size(276, 16);
		this.labelPOInstructions.TabIndex = 7;
		this.labelPOInstructions.Text = "8 characters maximum is the Ixvovo limit";

		this.labelMessage.Location = new System.Drawing.Point(8, 8);
		this.labelMessage.Name = "labelMessage";
		this.labelMessage.Size = new System.Drawing.Size(568, 16);
		this.labelMessage.TabIndex = 18;
		this.labelMessage.Text = "CREATE PURCHASE ORDER";
		this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

		this.editDealerNumber.AcceptsReturn = true;
		this.editDealerNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editDealerNumber.Location = new System.Drawing.Point(144, 140);
		this.editDealerNumber.MaxLength = 0;
		this.editDealerNumber.Name = "editDealerNumber";
		this.editDealerNumber.Size = new System.Drawing.Size(68, 21);
		this.editDealerNumber.TabIndex = 5;
		this.editDealerNumber.Text = "";

		this.labelDealerNumberInstructions.Location = new System.Drawing.Point(220, 144);
		this.labelDealerNumberInstructions.Name = "labelDealerNumberInstructions";
		this.labelDealerNumberInstructions.Size = new System.Drawing.Size(348, 16);
		this.labelDealerNumberInstructions.TabIndex = 20;
		this.labelDealerNumberInstructions.Text = "6 characters maximum is the LANBEREX limit";

		this.editAccessPassword.AcceptsReturn = true;
		this.editAccessPassword.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editAccessPassword.Location = new System.Drawing.Point(144, 164);
		this.editAccessPassword.MaxLength = 0;
		this.editAccessPassword.Name = "editAccessPassword";
		this.editAccessPassword.Size = new System.Drawing.Size(68, 21);
		this.editAccessPassword.TabIndex = 6;
		this.editAccessPassword.Text = "";

		this.labelDealerNumber.Location = new System.Drawing.Point(8, 144);
		this.labelDealerNumber.Name = "labelDealerNumber";
		this.labelDealerNumber.Size = new System.Drawing.Size(128, 16);
		this.labelDealerNumber.TabIndex = 22;
		this.labelDealerNumber.Text = "LANBEREX Dealer Number";

		this.labelAccessPassword.Location = new System.Drawing.Point(8, 168);
		this.labelAccessPassword.Name = "labelAccessPassword";
		this.labelAccessPassword.Size = new System.Drawing.Size(128, 16);
		this.labelAccessPassword.TabIndex = 23;
		this.labelAccessPassword.Text = "LANBEREX Access Password";

		this.labelAccessPasswordInstructions.Location = new System.Drawing.Point(220, 168);
		this.labelAccessPasswordInstructions.Name = "labelAccessPasswordInstructions";
		this.labelAccessPasswordInstructions.Size = new System.Drawing.Size(348, 16);
		this.labelAccessPasswordInstructions.TabIndex = 25;
		this.labelAccessPasswordInstructions.Text = "5 characters maximum is the LANBEREX limit";

		this.labelSPMessage1.Enabled = false;
		this.labelSPMessage1.Location = new System.Drawing.Point(8, 356);
		this.labelSPMessage1.Name = "labelSPMessage1";
		this.labelSPMessage1.Size = new System.Drawing.Size(128, 16);
		this.labelSPMessage1.TabIndex = 26;
		this.labelSPMessage1.Text = "SP Message 1";

		this.labelSPMessage2.Enabled = false;
		this.labelSPMessage2.Location = new System.Drawing.Point(8, 380);
		this.labelSPMessage2.Name = "labelSPMessage2";
		this.labelSPMessage2.Size = new System.Drawing.Size(128, 16);
		this.labelSPMessage2.TabIndex = 27;
		this.labelSPMessage2.Text = "SP Message 2";


		this.editSPMessage1.AcceptsReturn = true;
		this.editSPMessage1.Enabled = false;
		this.editSPMessage1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editSPMessage1.Location = new System.Drawing.Point(144, 352);
		this.editSPMessage1.MaxLength = 0;
		this.editSPMessage1.Name = "editSPMessage1";
		this.editSPMessage1.Size = new System.Drawing.Size(428, 21);
		this.editSPMessage1.TabIndex = 14;
		this.editSPMessage1.Text = "";

		this.editSPMessage2.AcceptsReturn = true;
		this.editSPMessage2.Enabled = false;
		this.editSPMessage2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editSPMessage2.Location = new System.Drawing.Point(144, 376);
		this.editSPMessage2.MaxLength = 0;
		this.editSPMessage2.Name = "editSPMessage2";
		this.editSPMessage2.Size = new System.Drawing.Size(428, 21);
		this.editSPMessage2.TabIndex = 15;
		this.editSPMessage2.Text = "";

		this.checkBoxPrintConfirmation.Location = new System.Drawing.Point(8, 192);
		this.checkBoxPrintConfirmation.Name = "checkBoxPrintConfirmation";
		this.checkBoxPrintConfirmation.Size = new System.Drawing.Size(568, 16);
		this.checkBoxPrintConfirmation.TabIndex = 28;
		this.checkBoxPrintConfirmation.Text = "Print the order confirmation to your default printer?   (IBatch30 does this)";

		this.checkBoxDeleteOrders.Location = new System.Drawing.Point(8, 212);
		this.checkBoxDeleteOrders.Name = "checkBoxDeleteOrders";
		this.checkBoxDeleteOrders.Size = new System.Drawing.Size(568, 16);
		this.checkBoxDeleteOrders.TabIndex = 29;
		this.checkBoxDeleteOrders.Text = "Delete Orders after Transmission";

		this.labelShipToInstructions.Location = new System.Drawing.Point(220, 308);
		this.labelShipToInstructions.Name = "labelShipToInstructions";
		this.labelShipToInstructions.Size = new System.Drawing.Size(360, 16);
		this.labelShipToInstructions.TabIndex = 30;
		this.labelShipToInstructions.Text = "(leave \"Ship to #\" blank if you have not been told what to enter here)";

		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonCancel;
		this.ClientSize = new System.Drawing.Size(582, 435);
		this.Controls.Add(this.labelShipToInstructions);
		this.Controls.Add(this.checkBoxDeleteOrders);
		this.Controls.Add(this.checkBoxPrintConfirmation);
		this.Controls.Add(this.editSPMessage2);
		this.Controls.Add(this.editSPMessage1);

		this.Controls.Add(this.editAccessPassword);
		this.Controls.Add(this.editDealerNumber);

		this.Controls.Add(this.editOrderType);
		this.Controls.Add(this.editShipTo);
		this.Controls.Add(this.editPurchaseOrderNumber);
		this.Controls.Add(this.labelSPMessage2);
		this.Controls.Add(this.labelSPMessage1);
		this.Controls.Add(this.labelAccessPasswordInstructions);
		this.Controls.Add(this.labelAccessPassword);
		this.Controls.Add(this.labelDealerNumber);
		this.Controls.Add(this.labelDealerNumberInstructions);
		this.Controls.Add(this.labelMessage);
		this.Controls.Add(this.groupBoxPurchaseOrderType);
		this.Controls.Add(this.labelPOInstructions);
		this.Controls.Add(this.comboBoxSecShipCode);
		this.Controls.Add(this.comboBoxProcessCode);
		this.Controls.Add(this.comboBoxPriShipCode);
		this.Controls.Add(this.buttonCancel);
		this.Controls.Add(this.buttonOK);
		this.Controls.Add(this.labelSecShipCode);
		this.Controls.Add(this.labelProcessCode);
		this.Controls.Add(this.labelOrderType);
		this.Controls.Add(this.labelShipTo);
		this.Controls.Add(this.labelPurchaseOrderNumber);
		this.Controls.Add(this.labelPriShipCode);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
		this.Name = "LANBEREX_PO_Create";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Create Evinrude / Johnson Purchase Order";
		groupBoxPurchaseOrderType.ResumeLayout(false);
		ResumeLayout(false);
	}

	/// <summary>
	/// Application.Run shows the parameterless form and blocks until that form closes.
	/// </summary>
	public static void main(string[] args)

	{
		System.Windows.Forms.Application.Run(new LANBEREX_PO_Create());

	}
}
