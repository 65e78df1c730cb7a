/*
 * Form that overwrites one chosen stock field for the parts listed in the first sheet of an Excel
 * workbook, with part numbers in column A and new values in column B. Browsing picks the file,
 * loads its sheet names and test-reads the A:B range. START then reopens the reader over the rows
 * between the start and stop boxes. It looks each part up in the price file and then the stock
 * file, writes the converted column B value into the stock record and saves it. Rows that can't be
 * matched or converted are listed as failures, and the result lines go to the owning LANBEREX
 * object's callback. The reader and sheet names are shared by both handlers, and sheetNames is
 * filled only by browsing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;

public class LANBEREX_SelectiveImportInfoFromExcel : Form
{
	private System.Windows.Forms.TextBox txtFileName;
	private System.Windows.Forms.TextBox txtStartRow;
	private System.Windows.Forms.Button btnStartSearch;
	private System.Windows.Forms.TextBox txtStopRow;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.ComboBox comboBoxSelectInfo;
	/// <summary>
	/// Path of the chosen workbook; stays empty until the browse dialog returns a file.
	/// </summary>
	private string _strExcelFilename = "";
	/// <summary>
	/// Filled by the browse handler's test read; the import loop reads cells through the reader
	/// rather than this table.
	/// </summary>
	System.Data.DataTable _dt = null;
	/// <summary>
	/// Sheet names of the chosen workbook; InitExcel uses only the first.
	/// </summary>
	private string[] sheetNames=null;
	private string columnData1 = "";
	private string columnData2 = "";
	private string currentYear="2018";
	/// <summary>
	/// Both handlers close or dispose this reader and set it to null when they finish, so the next
	/// InitExcel call builds a fresh one.
	/// </summary>
	private ExcelReader _exr=null;
	/// <summary>
	/// START sets this to 0 so column A becomes the reader's key column.
	/// </summary>
	private int _intPKCol = -1;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label lblInstruction2;
	private System.Windows.Forms.Label lblInstruction4;
	private System.Windows.Forms.Label lblInstruction3;
	private System.Windows.Forms.Button btnBrowseFile;
	private System.Windows.Forms.Label labelStep2;
	private System.Windows.Forms.Label labelStep5;
	private System.Windows.Forms.Label labelStep4;
	private System.Windows.Forms.Label labelStep3;
	private System.Windows.Forms.Label labelStep1;
	private System.Windows.Forms.Label labelStartRowInstructions;
	private System.Windows.Forms.Label labelStopRowInstruction;
	
	private string partNumber="";
	internal LANBEREX_Part myLANBEREX_Part;
	internal LANBEREX_Bin myLANBEREX_Bin;
	internal LANBEREX myLANBEREX;
	private string workingData="";
	/// <summary>
	/// Caps the number of failure lines kept in multiList1; failures beyond it are still counted.
	/// </summary>
	private int maxFailedCount = 100;
	
	private int fieldSelected = -1;
	/// <summary>
	/// Result lines for the callback: a failure line per rejected row (up to the cap), then the
	/// summary counts.
	/// </summary>
	internal System.Collections.ArrayList multiList1=new ArrayList();

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	/// <summary>
	/// The price and stock file names are set through static methods on the record classes, so they
	/// apply to every instance of those classes.
	/// </summary>
	public LANBEREX_SelectiveImportInfoFromExcel(LANBEREX inLANBEREX)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		myLANBEREX_Part=new LANBEREX_Part();
		LANBEREX_Part.setFileName(LANBEREX_Files.Directory+LANBEREX_Files.PriceName);
		myLANBEREX_Bin=new LANBEREX_Bin();
		LANBEREX_Bin.setFileName(LANBEREX_Files.Directory+LANBEREX_Files.StockName);
		myLANBEREX=inLANBEREX;

		System.DateTime dDate= System.DateTime.Now;
	}
	private void FillSelectionList()
	{
	}
	/// <summary>
	/// Swaps any open reader for a new one on the chosen file and loads its sheet names; an
	/// IOException shows a message and leaves sheetNames unchanged.
	/// </summary>
	private void RetrieveSheetnames()
	{
		try{
			 if (_exr!=null)
			 {
				 _exr.Dispose();
				 _exr=null;
			 }
			 _exr=new ExcelReader();
				_exr.ExcelFilename=_strExcelFilename;
				_exr.Headers=false;
				_exr.MixedData=true;
			sheetNames= _exr.GetExcelSheetNames();
		}
		catch(IOException ioe){
			MessageBox.Show(ioe.Message, "Error trying to read the Excel spreadsheet",
				MessageBoxButtons.OK, MessageBoxIcon.Error ); 
		}
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_SelectiveImportInfoFromExcel));
		this.txtFileName = new System.Windows.Forms.TextBox();
		this.btnBrowseFile = new System.Windows.Forms.Button();
		this.txtStartRow = new System.Windows.Forms.TextBox();
		this.txtStopRow = new System.Windows.Forms.TextBox();
		this.labelStep2 = new System.Windows.Forms.Label();
		this.labelStopRowInstruction = new System.Windows.Forms.Label();
		this.btnStartSearch = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.comboBoxSelectInfo = new System.Windows.Forms.ComboBox();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.lblInstruction2 = new System.Windows.Forms.Label();
		this.lblInstruction4 = new System.Windows.Forms.Label();
		this.lblInstruction3 = new System.Windows.Forms.Label();
		this.labelStep5 = new System.Windows.Forms.Label();
		this.labelStep4 = new System.Windows.Forms.Label();
		this.labelStep3 = new System.Windows.Forms.Label();
		this.labelStep1 = new System.Windows.Forms.Label();
		this.labelStartRowInstructions = new System.Windows.Forms.Label();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// txtFileName
		// 
		this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.txtFileName.Location = new System.Drawing.Point(248, 168);
		this.txtFileName.Name = "txtFileName";
		this.txtFileName.Size = new System.Drawing.Size(355, 21);
		this.txtFileName.TabIndex = 1;
		this.txtFileName.Text = "C:\\Ixvovo\\*.xls";
		// 
		// btnBrowseFile
		// 
		this.btnBrowseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrowseFile.Location = new System.Drawing.Point(176, 168);
		this.btnBrowseFile.Name = "btnBrowseFile";
		this.btnBrowseFile.Size = new System.Drawing.Size(53, 24);
		this.btnBrowseFile.TabIndex = 2;
		this.btnBrowseFile.Text = "Browse";
		this.btnBrowseFile.Click += new System.EventHandler(this.btnRetrieveFile_Click);
		// 
		// txtStartRow
		// 
		this.txtStartRow.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtStartRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.txtStartRow.Location = new System.Drawing.Point(176, 224);
		this.txtStartRow.Name = "txtStartRow";
		this.txtStartRow.Size = new System.Drawing.Size(48, 21);
		this.txtStartRow.TabIndex = 4;
		this.txtStartRow.Text = "1";
		this.txtStartRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// txtStopRow
		// 
		this.txtStopRow.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtStopRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.txtStopRow.Location = new System.Drawing.Point(176, 264);
		this.txtStopRow.Name = "txtStopRow";
		this.txtStopRow.Size = new System.Drawing.Size(52, 21);
		this.txtStopRow.TabIndex = 6;
		this.txtStopRow.Text = "32767";
		this.txtStopRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		// 
		// labelStep2
		// 
		this.labelStep2.Location = new System.Drawing.Point(8, 224);
		this.labelStep2.Name = "labelStep2";
		this.labelStep2.Size = new System.Drawing.Size(158, 17);
		this.labelStep2.TabIndex = 10;
		this.labelStep2.Text = "2.  Enter first row to process";
		// 
		// labelStopRowInstruction
		// 
		this.labelStopRowInstruction.Location = new System.Drawing.Point(240, 270);
		this.labelStopRowInstruction.Name = "labelStopRowInstruction";
		this.labelStopRowInstruction.Size = new System.Drawing.Size(385, 18);
		this.labelStopRowInstruction.TabIndex = 11;
		this.labelStopRowInstruction.Text = "Change to a lower number to only import part of your file.";
		// 
		// btnStartSearch
		// 
		this.btnStartSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnStartSearch.Location = new System.Drawing.Point(368, 344);
		this.btnStartSearch.Name = "btnStartSearch";
		this.btnStartSearch.Size = new System.Drawing.Size(107, 24);
		this.btnStartSearch.TabIndex = 12;
		this.btnStartSearch.Text = "START";
		this.btnStartSearch.Click += new System.EventHandler(this.btnStartSearch_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Location = new System.Drawing.Point(504, 344);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(106, 24);
		this.btnCancel.TabIndex = 13;
		this.btnCancel.Text = "CANCEL";
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// comboBoxSelectInfo
		// 
		this.comboBoxSelectInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxSelectInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.comboBoxSelectInfo.Items.AddRange(new object[] {
															"Select Stock Data Field",
															"Bin",
															"Notes",
															"Info",
															"Average Cost",
															"Quantity",
															"Year To Date (YTD)",
															"Minimum Quantity",
															"Maximum Quantity",
															"Quantity on Order",
															"Purchase Order Number",
															"Order Date"});
		this.comboBoxSelectInfo.Location = new System.Drawing.Point(320, 296);
		this.comboBoxSelectInfo.MaxDropDownItems = 13;
		this.comboBoxSelectInfo.Name = "comboBoxSelectInfo";
		this.comboBoxSelectInfo.Size = new System.Drawing.Size(286, 23);
		this.comboBoxSelectInfo.TabIndex = 17;
		this.comboBoxSelectInfo.Click += new System.EventHandler(this.comboBoxSelectInfo_Click);
		this.comboBoxSelectInfo.Leave += new System.EventHandler(this.comboBoxSelectInfo_Leave);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.lblInstruction2);
		this.groupBox1.Controls.Add(this.lblInstruction4);
		this.groupBox1.Controls.Add(this.lblInstruction3);
		this.groupBox1.Location = new System.Drawing.Point(8, 8);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(601, 153);
		this.groupBox1.TabIndex = 19;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "IMPORTANT NOTES:";
		// 
		// lblInstruction2
		// 
		this.lblInstruction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblInstruction2.Location = new System.Drawing.Point(8, 24);
		this.lblInstruction2.Name = "lblInstruction2";
		this.lblInstruction2.Size = new System.Drawing.Size(580, 49);
		this.lblInstruction2.TabIndex = 22;
		this.lblInstruction2.Text = "Backup your stock data before doing this import.  This import will replace your st" +
			"ock data with data provided in column B of your excel spreadsheet. Parts will NO" +
			"T be added to your stock to hold all of the spreadsheet rows.  Only parts alrea" +
			"dy in stock will be altered.";
		// 
		// lblInstruction4
		// 
		this.lblInstruction4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblInstruction4.Location = new System.Drawing.Point(8, 120);
		this.lblInstruction4.Name = "lblInstruction4";
		this.lblInstruction4.Size = new System.Drawing.Size(582, 24);
		this.lblInstruction4.TabIndex = 20;
		this.lblInstruction4.Text = "The first tab in the excel file (Sheet1) will be the only one searched";
		// 
		// lblInstruction3
		// 
		this.lblInstruction3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblInstruction3.Location = new System.Drawing.Point(8, 80);
		this.lblInstruction3.Name = "lblInstruction3";
		this.lblInstruction3.Size = new System.Drawing.Size(581, 42);
		this.lblInstruction3.TabIndex = 19;
		this.lblInstruction3.Text = "Only two columns from the excel file will be used: Column A (Part#) and Column B " +
			"(Import Data).   If you need to import multiple columns, then create multiple s" +
			"preadsheets and import them separately.";
		// 
		// labelStep5
		// 
		this.labelStep5.Location = new System.Drawing.Point(8, 344);
		this.labelStep5.Name = "labelStep5";
		this.labelStep5.Size = new System.Drawing.Size(340, 20);
		this.labelStep5.TabIndex = 20;
		this.labelStep5.Text = "5.  Press START to process file or CANCEL to quit.";
		// 
		// labelStep4
		// 
		this.labelStep4.Location = new System.Drawing.Point(8, 304);
		this.labelStep4.Name = "labelStep4";
		this.labelStep4.Size = new System.Drawing.Size(309, 17);
		this.labelStep4.TabIndex = 21;
		this.labelStep4.Text = "4.  Select field to be replaced with column B from excel file";
		// 
		// labelStep3
		// 
		this.labelStep3.Location = new System.Drawing.Point(8, 264);
		this.labelStep3.Name = "labelStep3";
		this.labelStep3.Size = new System.Drawing.Size(153, 19);
		this.labelStep3.TabIndex = 22;
		this.labelStep3.Text = "3.  Enter last row to process";
		// 
		// labelStep1
		// 
		this.labelStep1.Location = new System.Drawing.Point(8, 176);
		this.labelStep1.Name = "labelStep1";
		this.labelStep1.Size = new System.Drawing.Size(161, 15);
		this.labelStep1.TabIndex = 23;
		this.labelStep1.Text = "1.  Choose excel file to import";
		// 
		// labelStartRowInstructions
		// 
		this.labelStartRowInstructions.Location = new System.Drawing.Point(240, 232);
		this.labelStartRowInstructions.Name = "labelStartRowInstructions";
		this.labelStartRowInstructions.Size = new System.Drawing.Size(378, 23);
		this.labelStartRowInstructions.TabIndex = 24;
		this.labelStartRowInstructions.Text = "If your spreadsheet has headings, you might need to make this row 2.";
		// 
		// LANBEREX_SelectiveImportInfoFromExcel
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(623, 382);
		this.Controls.Add(this.labelStartRowInstructions);
		this.Controls.Add(this.labelStep1);
		this.Controls.Add(this.labelStep3);
		this.Controls.Add(this.labelStep4);
		this.Controls.Add(this.labelStep5);
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.comboBoxSelectInfo);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnStartSearch);
		this.Controls.Add(this.labelStopRowInstruction);
		this.Controls.Add(this.labelStep2);
		this.Controls.Add(this.txtStopRow);
		this.Controls.Add(this.txtStartRow);
		this.Controls.Add(this.txtFileName);
		this.Controls.Add(this.btnBrowseFile);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "LANBEREX_SelectiveImportInfoFromExcel";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Selectively import stock data from an excel spreadsheet";
		this.groupBox1.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// The reader and table are created only when null, but the sheet and range are always reset
	/// from the first sheet name and the current row boxes. The connection is kept open, and the
	/// callers close and dispose the reader themselves.
	/// </summary>
	private void InitExcel(ref ExcelReader exr)
	{
		if(exr == null)
		{
			exr = new ExcelReader();
			exr.ExcelFilename=_strExcelFilename;
			exr.Headers=false;
			exr.MixedData=true;
		}
		if(_dt == null)
		{
			_dt = new System.Data.DataTable("par");
		}
		exr.KeepConnectionOpen=true; 
		
		//  Always assume first sheetname
		exr.SheetName=sheetNames[0];
		exr.SheetRange=getRange(txtStartRow.Text, txtStopRow.Text);
	}
	/// <summary>
	/// For example, "2" and "50" give "A2:B50"; the texts are not checked here.
	/// </summary>
	private string getRange(string inStartRow, string inEndRow)
	{
	  return "A" + inStartRow + ":B" + inEndRow;
	}
	/// <summary>
	/// After the dialog closes, the range is test-read from the chosen workbook. Any failure,
	/// including no file ever chosen, ends with the same error message and a disposed reader.
	/// </summary>
	private void btnRetrieveFile_Click(object sender, System.EventArgs e)
	{
		OpenFileDialog openExcelFileDlg;
		
		openExcelFileDlg = new OpenFileDialog();
		openExcelFileDlg.Filter="Excel files | *.xls";
		openExcelFileDlg.InitialDirectory = "C:\\IXVOVO";
		if ( openExcelFileDlg.ShowDialog() == DialogResult.OK)
		{ 
			if(openExcelFileDlg.FileName != null && openExcelFileDlg.CheckFileExists)
			{ 
				_strExcelFilename= openExcelFileDlg.FileName; 
				txtFileName.Text=openExcelFileDlg.FileName;
				RetrieveSheetnames();
			}
		} 
		// On cancel, a file chosen before stays chosen.
		else if (_strExcelFilename=="") {_strExcelFilename= openExcelFileDlg.FileName; }
		try
		{ 
			
			// An empty path is turned into an exception so it takes the common error path.
			if (_strExcelFilename=="")
			{
				throw new Exception();
			}
			this.Cursor= Cursors.WaitCursor;
			InitExcel(ref _exr);
			_dt=_exr.GetTable();
			_exr.Close();
			_exr.Dispose();
			_exr=null;
			this.Cursor = Cursors.Default;
		}
		catch (Exception)
		{ 
			this.Cursor = Cursors.Default;
			if (_exr!=null)
			{
				_exr.Dispose();
				_exr=null;
			}
			MessageBox.Show("The Excel File could not be read. A Excel file must be selected with your import data before proceeding.  Please try again", "Unable to get the Excel file", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
	private void btnChangeFirstRows_Click(object sender, System.EventArgs e)
	{
		txtStartRow.Focus();
	}
	private void btnChangeLastRow_Click(object sender, System.EventArgs e)
	{
		txtStopRow.Focus();
	}
	/// <summary>
	/// Imports rows startRow through endRow inclusive. Both row boxes are parsed as 16-bit values,
	/// so non-numeric text or a number above 32767 throws before the record files are opened.
	/// </summary>
	private void btnStartSearch_Click(object sender, System.EventArgs e)
	{
		LANBEREX_ProgressBarGUI myBar = null;
		try
		{
			fieldSelected = comboBoxSelectInfo.SelectedIndex;
			this.Cursor = Cursors.WaitCursor;
			InitExcel(ref _exr);
			_intPKCol = 0;

				int endRow = System.Int16.Parse(txtStopRow.Text);
				int startRow = System.Int16.Parse(txtStartRow.Text);
				if (_intPKCol > -1)
				{
					int[] pkx={_intPKCol};
					_exr.PKCols = pkx;
				}
			myBar = new LANBEREX_ProgressBarGUI();
			myBar.Minimum=0;
			// The bar's value is the row number itself, so it runs from 0 to the stop row even
			// when processing starts later.
			myBar.Maximum = endRow;
			myBar.Step = 1;
			myBar.Show();
			int countOfChanges = 0;
			int countOfFailedChanges = 0;
			multiList1.Clear();
			// Both record files stay open for the whole loop and are closed after it, or in the
			// catch.
			LANBEREX_Part.openFile();
			LANBEREX_Bin.openFile();
			// Rows are walked from the start row up to endRow.
			for(int i=startRow;i<(endRow+1);i++)
			{
				myBar.Value=i;
				
				// Both cells are read as upper-case text, but only column A decides whether the
				// row is processed.
				columnData1=_exr.GetValue("A"+i.ToString()).ToString().ToUpper();
				columnData2=_exr.GetValue("B"+i.ToString()).ToString().ToUpper();
				
				if(columnData1=="")
				{
					// Lowering endRow ends the loop after this row. With the range 2..32767 and a
					// blank at row 12, rows 2 to 11 are processed, and the box and label show 12.
					endRow=i;  //stop there. don't keep looking at blank rows
					txtStopRow.Text=i.ToString();
					labelStopRowInstruction.Text="Blank in the \"A\" Column lowered this value";
				}
				else
				{
					partNumber=columnData1.Trim();
					myLANBEREX_Part.setPartNumber(partNumber);
					// A part must exist in the price file; the number returned by get7PartNumber
					// is then looked up in the stock file. No stock record is ever created.
					if(LANBEREX_Part.getPart(myLANBEREX_Part))//if the part is in the price file
					{
						myLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
						if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false))//if the part is in the stock file
						{				
							// Each case converts column B for one field. Text fields are padded to
							// fixed widths (6 bin, 20 notes, 75 info, 8 PO) and numeric fields are
							// parsed. A parse failure logs this row and the loop moves on.
							switch(comboBoxSelectInfo.SelectedIndex)
							{
								case 0:
								default:
								{
									// The prompt entry, or any unlisted index, counts as a
									// failure. Failure lines are "A" plus the row padded to 6, the
									// part number padded to 15, then the reason.
									if(countOfFailedChanges<maxFailedCount)
										multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Field was not selected");
									countOfFailedChanges++;
									break;
								}
								case 1:
								{
									myLANBEREX_Bin.setBin(columnData2.ToUpper().PadRight(6));
									countOfChanges++;
									break;
								}
								case 2:
								{
									myLANBEREX_Bin.setNotes(columnData2.ToUpper().PadRight(20));
									countOfChanges++;
									break;
								}
								case 3:
								{
									myLANBEREX_Bin.setInfo(columnData2.ToUpper().PadRight(75));
									countOfChanges++;
									break;
								}
								case 4:
								{
									try
									{
										float myCost;
										// Convert.ToSingle parses with the current culture's
										// number format.
										myCost=Convert.ToSingle(columnData2);
										myLANBEREX_Bin.setAvgCost(myCost);
										countOfChanges++;
									}
									catch(Exception)
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 5:
								{
									try
									{
										short myInt16;
										// Quantities must fit a signed 16-bit value
										// (-32768..32767), and decimal text such as "12.5" fails
										// to parse.
										myInt16=System.Int16.Parse(columnData2);
										myLANBEREX_Bin.setQty(myInt16);
										countOfChanges++;
									}
									catch(Exception)
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 6:
								{
									try
									{
										short myInt16;
										myInt16=System.Int16.Parse(columnData2);
										// The value is stored in year slot 0 of the stock record.
										myLANBEREX_Bin.setYear(0, myInt16);
										countOfChanges++;
									}
									catch(Exception)
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 7:
								{
									try
									{
										short myInt16;
										myInt16=System.Int16.Parse(columnData2);
										myLANBEREX_Bin.setMin(myInt16);
										countOfChanges++;
									}
									catch(Exception)
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 8:
								{
								try
									{
										short myInt16;
										myInt16=System.Int16.Parse(columnData2);
										myLANBEREX_Bin.setMax(myInt16);
										countOfChanges++;
									}
									catch
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 9:
								{
								try
									{
										short myInt16;
										myInt16=System.Int16.Parse(columnData2);
										myLANBEREX_Bin.setOrderQty(myInt16);
										countOfChanges++;
									}
									catch
									{
										if(countOfFailedChanges<maxFailedCount)
											multiList1.Add("A" + i.ToString().PadRight(6) + 
											columnData1.PadRight(15) + "Column B Value was not a valid number");
										countOfFailedChanges++;
									}
									break;
								}
								case 10:
								{
									myLANBEREX_Bin.setPO(columnData2.ToUpper().PadRight(8));
									countOfChanges++;
									break;
								}
								case 11:
								{
									// A value of ten or more characters with slashes at positions
									// 2 and 5 keeps its first six characters (mm/dd/) plus
									// characters 8 and 9, the last two year digits. Other values
									// are stored padded to eight characters.
									if((columnData2.Length)>9)//mm/dd/yyyy
									{
										if(((columnData2.Substring(2,1)=="/") &&(columnData2.Substring(5,1)=="/")))
											myLANBEREX_Bin.setOrderDate(columnData2.Substring(0,6) +
												(columnData2.PadRight(10).Substring(8,2)));
										else
											myLANBEREX_Bin.setOrderDate(columnData2.ToUpper().PadRight(8));
									}
									else
										myLANBEREX_Bin.setOrderDate(columnData2.ToUpper().PadRight(8));
									countOfChanges++;
									break;
								}
							}							
							// The record is saved for every row found in both files, including
							// rows whose branch logged a failure and changed nothing.
							LANBEREX_Bin.savePart(myLANBEREX_Bin);
						}
						else
						{
							if(countOfFailedChanges<maxFailedCount)
								multiList1.Add("A" + i.ToString().PadRight(6) + 
								columnData1.PadRight(15) + "Not found in Stock File");
							countOfFailedChanges++;
						}
					}
					else
					{
						if(countOfFailedChanges<maxFailedCount)
							multiList1.Add("A" + i.ToString().PadRight(6) + 
							columnData1.PadRight(15) + "Not found in Price File");
						countOfFailedChanges++;
					}
				}
			}
			// The summary lines follow the failure lines; the second one appears only if something
			// failed.
			multiList1.Add(countOfChanges.ToString().PadLeft(6) + " part numbers successfully changed.");
			if (countOfFailedChanges > 0) multiList1.Add(countOfFailedChanges.ToString().PadLeft(6) + " part numbers not processed.");
			_exr.Close();
			_exr.Dispose();
			_exr=null;
			this.Cursor = Cursors.Default;
			LANBEREX_Part.closeFile();
			LANBEREX_Bin.closeFile();
			
			myBar.Dispose();
			// The form is hidden, not disposed, before the results and the chosen field index go
			// to the callback.
			this.Hide();
			
			int selectedInfo=comboBoxSelectInfo.SelectedIndex;
			//call result callback
			myLANBEREX.InfoFromExcelCallback(multiList1, selectedInfo);
			
		}
		catch(Exception ex)
		{
			// A non-null bar means setup got past its creation, so the record files are closed
			// along with it.
			this.Cursor = Cursors.Default;
			// The files, the reader and the bar opened for the run are released.
			if (myBar!=null)
			{
				LANBEREX_Part.closeFile();
				LANBEREX_Bin.closeFile();
				myBar.Dispose();
			}
			if (_exr!=null)
			{
				_exr.Dispose();
				_exr=null;
			}
			MessageBox.Show(ex.Message, "An Error occurred during processing" , 
				MessageBoxButtons.OK, MessageBoxIcon.Error);	
		}	
	}
	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		// Cancel disposes the form outright, so it can't be shown again.
		this.Dispose();
	}

	private void btnSelectStockInfo_Click(object sender, System.EventArgs e)
	{
		comboBoxSelectInfo.Focus();
		comboBoxSelectInfo.SelectedIndex=0;
	}

	private void comboBoxSelectInfo_Leave(object sender, System.EventArgs e)
	{
		// While nothing or only the prompt entry is selected, focus is pulled back to the list so
		// a field must be picked.
		if(comboBoxSelectInfo.SelectedIndex<=0)
			comboBoxSelectInfo.Focus();
	}

	private void comboBoxSelectInfo_Click(object sender, System.EventArgs e)
	{
		// Clicking a list with no selection selects the prompt entry.
		if(comboBoxSelectInfo.SelectedIndex < 0)
			comboBoxSelectInfo.SelectedIndex=0;
	}
}
