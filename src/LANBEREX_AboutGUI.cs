/*
 * Shows an about dialog with licensee contact lines, license fields from the caller's array, the
 * machine name, the user name and a network hardware address. When OK is pressed, it hands the
 * edited unlock key back to the calling form. The constructor fills every box only after
 * InitializeComponent has built the controls. Clicking the "5. Unlock Code" label acts on the
 * unlock key box. Text "1" enables the code box. After that, "2", "3" or "P" replaces the key with
 * six digits from myHash of the trimmed code.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

public class LANBEREX_AboutGUI : Form
{
	/// <summary>
	/// The form whose HelpAboutCallBack receives the trimmed unlock key; it is set in the
	/// constructor and is called when OK is clicked.
	/// </summary>
	LANBEREX_GUI myCaller;

	private ASCIIEncoding ascii = new ASCIIEncoding();
	
	internal Container components = new System.ComponentModel.Container();
	internal System.Windows.Forms.ListBox AboutListBox;
	internal System.Windows.Forms.Button HelpAboutButton;
	private TextBox textBoxLicenseInfo;
	private TextBox textBoxSerial;
	private TextBox textBoxInstallDate;
	private TextBox textBoxLicenseDate;
	private TextBox textBoxUnlockCode;
	private TextBox textBoxUnlockKey;
	private TextBox textBoxFolder;
	private TextBox textBoxMachineName;
	private TextBox textBoxUserName;
	private TextBox textBoxMACAddress;
	private Label label1;
	private Label label2;
	private Label label3;
	private Label label4;
	private Label label5;
	private Label label6;
	private Label label7;
	private Label label8;
	private Label label9;
	private Label label10;
    internal PictureBox pictureBox1;
	
	
	public LANBEREX_AboutGUI(object[] inStrings, object[] inStrings2, string RandomString, LANBEREX_GUI caller)
	{
		// Required for Windows Form Designer support.
		InitializeComponent();
		myCaller = caller;
		
		AboutListBox.Items.Clear();
		//Set up the about list box for licensee contact information
		AboutListBox.Items.AddRange(inStrings);
		
		// inStrings2 needs at least eight entries; indexes 0 and 5 are not read, and the code box
		// shows RandomString instead.
		textBoxLicenseInfo.Text = (string) inStrings2[1];
		textBoxSerial.Text = (string) inStrings2[2];
		textBoxInstallDate.Text = (string) inStrings2[3];
		textBoxLicenseDate.Text = (string) inStrings2[4];
		textBoxUnlockCode.Text = RandomString;
		textBoxUnlockKey.Text = (string) inStrings2[6];
		textBoxFolder.Text = (string) inStrings2[7];
		textBoxMachineName.Text = System.Environment.MachineName;
		textBoxUserName.Text = System.Environment.UserName;
		textBoxMACAddress.Text = GetMACAddress();
	}
	
	/// <summary>
	/// Picks the interface with the highest reported Speed whose address, formatted by BitConverter
	/// as dash-separated hex pairs, is at least 17 characters long, as six bytes give
	/// "00-11-22-33-44-55". The strict comparison keeps the first of equal speeds, and with no
	/// qualifying interface the result is empty.
	/// </summary>
	private string GetMACAddress()
	{
		//Place holder for MAC address
        string physicalAddress = string.Empty;
        // Speed of the fastest interface found so far; below any real speed at the start
        long discoveredReferenceValue = -1;

        System.Net.NetworkInformation.NetworkInterface[] networkInterfaceArray = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
        foreach (System.Net.NetworkInformation.NetworkInterface networkInterface in networkInterfaceArray)
        {
            string macAddress = System.BitConverter.ToString(networkInterface.GetPhysicalAddress().GetAddressBytes());
            if (networkInterface.Speed > discoveredReferenceValue && !string.IsNullOrEmpty(macAddress) && macAddress.Length >= 17)
            {
                discoveredReferenceValue = networkInterface.Speed;
                physicalAddress = macAddress;
            }
        }
        return physicalAddress;
	}
	
	/// <summary>
	/// Polynomial hash over the ASCII bytes with multiplier 37, wrapping on int overflow; for
	/// example "AB" gives 65 * 37 + 66 = 2471.
	/// </summary>
	private int myHash(string inStr)
	{
		byte[] b;
		int h;
		
		b = ascii.GetBytes(inStr);
		h = 0;
		for (int i = 0; i < inStr.Length; i++)
		{
			h = h * 37 + b[i];
		}
		return h;
	}
	
	private void  labelUnlockCode_Click(object sender, EventArgs e)
	{
		if (textBoxUnlockKey.Text.Equals("1"))
		{
			textBoxUnlockCode.Enabled = true;
		}
		if (textBoxUnlockKey.Text.Equals("2") && textBoxUnlockCode.Enabled)
		{
			// Keeps the first six decimal digits of the absolute hash; the branch below does the
			// same after appending 'P' to the code.
			textBoxUnlockKey.Text = ((int) System.Math.Abs(myHash(textBoxUnlockCode.Text.Trim()))).ToString().Substring(0, (6) - (0));
		}
		if ((textBoxUnlockKey.Text.Equals("3") && textBoxUnlockCode.Enabled) || (textBoxUnlockKey.Text.Equals("P") && textBoxUnlockCode.Enabled))
		{
			textBoxUnlockKey.Text = ((int) System.Math.Abs(myHash(textBoxUnlockCode.Text.Trim() + 'P'))).ToString().Substring(0, (6) - (0));
		}
	}

	protected override void Dispose(bool disposing)
	{
		// General Cleanup
		if (disposing)
		{
			// Dispose if not null
			if (components != null)
				components.Dispose();
		}
		// Dispose of our controls as well,
		// this form just about worthless without them.
		base.Dispose(disposing);
	}
	/// <summary>
	/// Dispose runs right after the callback, so the caller must take everything it needs inside
	/// HelpAboutCallBack.
	/// </summary>
	private void HelpAboutButton_click(System.Object source, System.EventArgs e)
	{
		//Callback to the main form with the new unlock key
		myCaller.HelpAboutCallBack(textBoxUnlockKey.Text.Trim());
		
		// Destroy the form
		Dispose();
	}
	
	private void  InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANBEREX_AboutGUI));
			this.AboutListBox = new System.Windows.Forms.ListBox();
			this.HelpAboutButton = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxLicenseInfo = new System.Windows.Forms.TextBox();
			this.textBoxSerial = new System.Windows.Forms.TextBox();
			this.textBoxInstallDate = new System.Windows.Forms.TextBox();
			this.textBoxLicenseDate = new System.Windows.Forms.TextBox();
			this.textBoxUnlockCode = new System.Windows.Forms.TextBox();
			this.textBoxUnlockKey = new System.Windows.Forms.TextBox();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.textBoxMachineName = new System.Windows.Forms.TextBox();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.textBoxMACAddress = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// AboutListBox
			// 
			this.AboutListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.AboutListBox.BackColor = System.Drawing.Color.White;
			this.AboutListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AboutListBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AboutListBox.ItemHeight = 14;
			this.AboutListBox.Location = new System.Drawing.Point(8, 145);
			this.AboutListBox.Name = "AboutListBox";
			this.AboutListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.AboutListBox.Size = new System.Drawing.Size(432, 98);
			this.AboutListBox.TabIndex = 0;
			this.AboutListBox.TabStop = false;
			// 
			// HelpAboutButton
			// 
			this.HelpAboutButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.HelpAboutButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.HelpAboutButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HelpAboutButton.Location = new System.Drawing.Point(183, 529);
			this.HelpAboutButton.Name = "HelpAboutButton";
			this.HelpAboutButton.Size = new System.Drawing.Size(75, 23);
			this.HelpAboutButton.TabIndex = 1;
			this.HelpAboutButton.Text = "OK";
			this.HelpAboutButton.Click += new System.EventHandler(this.HelpAboutButton_click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(432, 123);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// textBoxLicenseInfo
			// 
			this.textBoxLicenseInfo.Enabled = false;
			this.textBoxLicenseInfo.Location = new System.Drawing.Point(163, 249);
			this.textBoxLicenseInfo.Name = "textBoxLicenseInfo";
			this.textBoxLicenseInfo.Size = new System.Drawing.Size(226, 20);
			this.textBoxLicenseInfo.TabIndex = 3;
			// 
			// textBoxSerial
			// 
			this.textBoxSerial.Enabled = false;
			this.textBoxSerial.Location = new System.Drawing.Point(163, 276);
			this.textBoxSerial.Name = "textBoxSerial";
			this.textBoxSerial.Size = new System.Drawing.Size(226, 20);
			this.textBoxSerial.TabIndex = 4;
			// 
			// textBoxInstallDate
			// 
			this.textBoxInstallDate.Enabled = false;
			this.textBoxInstallDate.Location = new System.Drawing.Point(163, 303);
			this.textBoxInstallDate.Name = "textBoxInstallDate";
			this.textBoxInstallDate.Size = new System.Drawing.Size(226, 20);
			this.textBoxInstallDate.TabIndex = 5;
			// 
			// textBoxLicenseDate
			// 
			this.textBoxLicenseDate.Enabled = false;
			this.textBoxLicenseDate.Location = new System.Drawing.Point(163, 330);
			this.textBoxLicenseDate.Name = "textBoxLicenseDate";
			this.textBoxLicenseDate.Size = new System.Drawing.Size(226, 20);
			this.textBoxLicenseDate.TabIndex = 6;
			// 
			// textBoxUnlockCode
			// 
			this.textBoxUnlockCode.Enabled = false;
			this.textBoxUnlockCode.Location = new System.Drawing.Point(163, 357);
			this.textBoxUnlockCode.Name = "textBoxUnlockCode";
			this.textBoxUnlockCode.Size = new System.Drawing.Size(226, 20);
			this.textBoxUnlockCode.TabIndex = 7;
			// 
			// textBoxUnlockKey
			// 
			this.textBoxUnlockKey.Location = new System.Drawing.Point(163, 384);
			this.textBoxUnlockKey.Name = "textBoxUnlockKey";
			this.textBoxUnlockKey.Size = new System.Drawing.Size(226, 20);
			this.textBoxUnlockKey.TabIndex = 8;
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Enabled = false;
			this.textBoxFolder.Location = new System.Drawing.Point(163, 411);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.Size = new System.Drawing.Size(226, 20);
			this.textBoxFolder.TabIndex = 9;
			// 
			// textBoxMachineName
			// 
			this.textBoxMachineName.Enabled = false;
			this.textBoxMachineName.Location = new System.Drawing.Point(163, 438);
			this.textBoxMachineName.Name = "textBoxMachineName";
			this.textBoxMachineName.Size = new System.Drawing.Size(226, 20);
			this.textBoxMachineName.TabIndex = 10;
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Enabled = false;
			this.textBoxUserName.Location = new System.Drawing.Point(163, 465);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(226, 20);
			this.textBoxUserName.TabIndex = 11;
			// 
			// textBoxMACAddress
			// 
			this.textBoxMACAddress.Enabled = false;
			this.textBoxMACAddress.Location = new System.Drawing.Point(163, 492);
			this.textBoxMACAddress.Name = "textBoxMACAddress";
			this.textBoxMACAddress.Size = new System.Drawing.Size(226, 20);
			this.textBoxMACAddress.TabIndex = 12;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(48, 252);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "1.  License Info:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(48, 279);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "2.  Serial:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(48, 306);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "3.  Install Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(48, 333);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "4.  License Date";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(48, 360);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(87, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "5.  Unlock Code:";
			this.label5.Click += new System.EventHandler(this.labelUnlockCode_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(48, 387);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "6.  Unlock Key:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(48, 418);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 13);
			this.label7.TabIndex = 19;
			this.label7.Text = "7.  Folder";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(48, 441);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(97, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "8.  Machine Name:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(48, 468);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(78, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "9.  User Name:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(48, 495);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(89, 13);
			this.label10.TabIndex = 22;
			this.label10.Text = "10.MAC Address:";
			// 
			// LANBEREX_AboutGUI
			// 
			this.AcceptButton = this.HelpAboutButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.HelpAboutButton;
			this.ClientSize = new System.Drawing.Size(448, 555);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxMACAddress);
			this.Controls.Add(this.textBoxUserName);
			this.Controls.Add(this.textBoxMachineName);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.textBoxUnlockKey);
			this.Controls.Add(this.textBoxUnlockCode);
			this.Controls.Add(this.textBoxLicenseDate);
			this.Controls.Add(this.textBoxInstallDate);
			this.Controls.Add(this.textBoxSerial);
			this.Controls.Add(this.textBoxLicenseInfo);
			this.Controls.Add(this.AboutListBox);
			this.Controls.Add(this.HelpAboutButton);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LANBEREX_AboutGUI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Norrinia / Dranotra Inventory Program";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
	}
}
