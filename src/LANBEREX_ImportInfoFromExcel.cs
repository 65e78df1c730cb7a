/*
 * A Windows Forms dialog that copies one stock field from an .xls sheet into the stock records,
 * matched by part number. Browse stores the chosen path, reads the sheet names and test-reads the
 * row range to catch an unreadable file early. START opens a fresh reader on the first sheet over
 * the typed rows, looks up each column A value in the price file, loads or initializes its bin
 * record, writes column B into the field picked in the combo box and saves it. Browse must run
 * before START, because START needs sheetNames and _strExcelFilename. Result and failure lines are
 * collected in multiList1 and handed to the owning LANBEREX form through InfoFromExcelCallback.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;

public class LANBEREX_ImportInfoFromExcel : System.Windows.Forms.Form
{
    private System.Windows.Forms.TextBox txtFileName;
    private System.Windows.Forms.TextBox txtStartRow;
    private System.Windows.Forms.Button btnStartSearch;
    private System.Windows.Forms.TextBox txtStopRow;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.ComboBox comboBoxSelectInfo;
    private System.Data.DataTable _dt;
    /// <summary>
    /// Filled by RetrieveSheetnames and null until Browse reads a file; InitExcel uses only element
    /// 0, so START without it fails with an exception shown by its catch.
    /// </summary>
    private string[] sheetNames;
    /// <summary>
    /// Record buffers reused for every spreadsheet row; the static LANBEREX_Part and LANBEREX_Bin
    /// calls read them from, and save them to, the files named in the constructor.
    /// </summary>
    internal LANBEREX_Part myLANBEREX_Part;
    internal LANBEREX_Bin myLANBEREX_Bin;
    /// <summary>
    /// Set only by Browse; an empty string means no file has been chosen yet.
    /// </summary>
    private string _strExcelFilename = "";
    /// <summary>
    /// Each read creates the reader, then closes, disposes and nulls it, so the next InitExcel
    /// builds a new one for the current file and range.
    /// </summary>
    private ExcelReader _exr;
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
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Column A and B text of the row being processed, upper-cased as read.
    /// </summary>
    private string columnData1 = "";

    private string columnData2 = "";
    private string partNumber = "";
    private string workingData = "";
    internal LANBEREX myLANBEREX;
    private System.Windows.Forms.Label labelStopRowInstruction;
    /// <summary>
    /// Column index passed to the reader as its key column; START sets it to 0, meaning column A.
    /// </summary>
    private int _intPKCol = -1;
    private string currentYear = "2018";
    /// <summary>
    /// Report lines for the last run, cleared at each START and passed to the callback.
    /// </summary>
    internal System.Collections.ArrayList multiList1 = new System.Collections.ArrayList();
    /// <summary>
    /// Caps failure lines, not the failure count: with 150 bad rows, 100 lines are listed and the
    /// summary still reads "150 part numbers not processed."
    /// </summary>
    private const int maxFailedCount = 100;
    private int fieldSelected = -1;

    /// <summary>
    /// Stores the owning form for the end-of-run callback and points the part and bin classes at
    /// the price and stock files through their static setFileName.
    /// </summary>
    public LANBEREX_ImportInfoFromExcel(LANBEREX inLANBEREX)
    {
        //
        // Required for Windows Form Designer support
        //
        this.InitializeComponent();
        myLANBEREX_Part = new LANBEREX_Part();
        LANBEREX_Part.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.PriceName);

        myLANBEREX_Bin = new LANBEREX_Bin();
        LANBEREX_Bin.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.StockName);
        myLANBEREX = inLANBEREX;
        DateTime myDate = System.DateTime.Now;
    }

    private void FillSelectionList()
    {
    }




    /// <summary>
    /// Replaces any earlier reader with one for _strExcelFilename and keeps it in _exr, so the
    /// InitExcel call in Browse reuses it. Only IOException is caught here, and the caller's try
    /// starts after this call.
    /// </summary>
    private void RetrieveSheetnames()
    {
        try
        {
            if (_exr != null)
            {
                _exr.Dispose();
                _exr = null;
            }
            _exr = new ExcelReader();
            _exr.ExcelFilename = _strExcelFilename;
            _exr.Headers = false;			//don't use the first row as headers
            _exr.MixedData = true;
            sheetNames = _exr.GetExcelSheetNames();

        }
        catch (System.IO.IOException e)
        {
            MessageBox.Show(e.Message, "Error trying to read the Excel spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only designer-created components are released here; the reader and data files are
        // handled by the click handlers.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_ImportInfoFromExcel));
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
        this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtFileName.Location = new System.Drawing.Point(248, 168);
        this.txtFileName.Name = "txtFileName";
        this.txtFileName.Size = new System.Drawing.Size(355, 21);
        this.txtFileName.TabIndex = 1;
        this.txtFileName.Text = "C:\\Ixvovo\\*.xls";
        // 
        // btnBrowseFile
        // 
        this.btnBrowseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
        this.txtStartRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
        this.txtStopRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
        this.labelStopRowInstruction.Location = new System.Drawing.Point(238, 271);
        this.labelStopRowInstruction.Name = "labelStopRowInstruction";
        this.labelStopRowInstruction.Size = new System.Drawing.Size(385, 18);
        this.labelStopRowInstruction.TabIndex = 11;
        this.labelStopRowInstruction.Text = "Change to a lower number to only import part of your file.";
        // 
        // btnStartSearch
        // 
        this.btnStartSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
        this.lblInstruction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInstruction2.Location = new System.Drawing.Point(8, 24);
        this.lblInstruction2.Name = "lblInstruction2";
        this.lblInstruction2.Size = new System.Drawing.Size(580, 49);
        this.lblInstruction2.TabIndex = 22;
        this.lblInstruction2.Text = "Backup your stock data before doing this import.  This import will add to and/or r" +
            "eplace your stock data with data provided in column B of your excel spreadsheet. " +
            " New parts will be added to your stock  if needed to hold all of the spreadsheet " +
            "rows.";
        // 
        // lblInstruction4
        // 
        this.lblInstruction4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInstruction4.Location = new System.Drawing.Point(8, 120);
        this.lblInstruction4.Name = "lblInstruction4";
        this.lblInstruction4.Size = new System.Drawing.Size(582, 24);
        this.lblInstruction4.TabIndex = 20;
        this.lblInstruction4.Text = "The first tab in the excel file (Sheet1) will be the only one searched";
        // 
        // lblInstruction3
        // 
        this.lblInstruction3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInstruction3.Location = new System.Drawing.Point(8, 80);
        this.lblInstruction3.Name = "lblInstruction3";
        this.lblInstruction3.Size = new System.Drawing.Size(581, 42);
        this.lblInstruction3.TabIndex = 19;
        this.lblInstruction3.Text = @"Only two columns from the excel file will be used: Column A (Part#) and Column B (Import Data).   If you need to import multiple columns, then create multiple spreadsheets and import them separately.";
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
        this.labelStep4.Size = new System.Drawing.Size(307, 17);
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
        this.labelStep1.Text = "1.  Choose Excel file to import";
        // 
        // labelStartRowInstructions
        // 
        this.labelStartRowInstructions.Location = new System.Drawing.Point(240, 232);
        this.labelStartRowInstructions.Name = "labelStartRowInstructions";
        this.labelStartRowInstructions.Size = new System.Drawing.Size(378, 23);
        this.labelStartRowInstructions.TabIndex = 24;
        this.labelStartRowInstructions.Text = "If your spreadsheet has headings, you might need to make this row 2.";
        // 
        // LANBEREX_ImportInfoFromExcel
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
        this.Name = "LANBEREX_ImportInfoFromExcel";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Import stock data from an excel spreadsheet";
        this.groupBox1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Builds a reader only when exr is null; otherwise it keeps the existing one. Every call
    /// resets KeepConnectionOpen, the first sheet and the range from the row boxes. Because exr is
    /// passed by ref, a new reader lands in the caller's field.
    /// </summary>
    private void InitExcel(ref ExcelReader exr)
    {
        if (exr == null)
        {
            exr = new ExcelReader();
            exr.ExcelFilename = _strExcelFilename;
            exr.Headers = false;			//don't use the first row as headers
            exr.MixedData = true;
        }
        if (_dt == null)
        {
            _dt = new DataTable("par");
        }
        exr.KeepConnectionOpen = true;
        exr.SheetName = sheetNames[0];
        exr.SheetRange = this.getRange(this.txtStartRow.Text, this.txtStopRow.Text);
    }	//end init

    /// <summary>
    /// Builds an A:B cell range from the row box text as typed, with no checking: "2" and "50" give
    /// "A2:B50".
    /// </summary>
    private string getRange(string inStartRow, string inEndRow)
    {
        return "A" + inStartRow + ":B" + inEndRow;
    }

    /// <summary>
    /// Lets the user pick an .xls file, then reads the whole typed range once so a bad file is
    /// reported now rather than at START.
    /// </summary>
    private void btnRetrieveFile_Click(object sender, System.EventArgs e)
    {
        OpenFileDialog myOpenDialog = new OpenFileDialog();

        myOpenDialog.Filter = "Excel files | *.xls";
        myOpenDialog.InitialDirectory = "C:\\IXVOVO";

        if (myOpenDialog.ShowDialog() == DialogResult.OK)
        {
            if (myOpenDialog.FileName != null && myOpenDialog.CheckFileExists)
            {
                _strExcelFilename = myOpenDialog.FileName;
                this.txtFileName.Text = myOpenDialog.FileName;
                RetrieveSheetnames();
            }
        }
        else
        {
            // On cancel, a file chosen before stays chosen. With none, the dialog's empty name
            // makes the check below raise the "could not be read" message.
            if (_strExcelFilename == "")
                _strExcelFilename = myOpenDialog.FileName;
        }

        try
        {
            // Throws into the catch below so that "no file chosen" and "file unreadable" show the
            // same message.
            if (_strExcelFilename == "")
            {
                throw new Exception();
            }

            this.Cursor = Cursors.WaitCursor;
            InitExcel(ref _exr);

            // The whole table is read only as a check; the reader is then closed and dropped so
            // START opens its own.
            _dt = _exr.GetTable();
            _exr.Close();
            _exr.Dispose();
            _exr = null;
            this.Cursor = Cursors.Default;
        }
        catch (System.Exception )
        {
            this.Cursor = Cursors.Default;
            if (_exr != null)
            {
                _exr.Dispose();
                _exr = null;
            }
            MessageBox.Show("The Excel File could not be read. A Excel file must be selected with your import data before proceeding.  Please try again", "Unable to get the Excel file", MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }

    }


    /// <summary>
    /// Moves focus to the start row box.
    /// </summary>
    private void btnChangeFirstRows_Click(object sender, System.EventArgs e)
    {
        this.txtStartRow.Focus();
    }

    /// <summary>
    /// Moves focus to the stop row box.
    /// </summary>
    private void btnChangeLastRow_Click(object sender, System.EventArgs e)
    {
        this.txtStopRow.Focus();
    }

    /// <summary>
    /// Runs the import for every row from the start row to the stop row. Per-row problems become
    /// report lines, and any other exception ends the run and shows its message.
    /// </summary>
    private void btnStartSearch_Click(object sender, System.EventArgs e)
    {
        LANBEREX_ProgressBarGUI myBar = null;
        try
        {
            // The chosen combo index is recorded here; the switch below reads the combo directly,
            // and both hold the same value during the run.
            this.fieldSelected = comboBoxSelectInfo.SelectedIndex;
            this.Cursor = Cursors.WaitCursor;
            InitExcel(ref _exr);
            _intPKCol = 0;
            // Int16.Parse caps both rows at 32767, the stop box's default. Larger or non-numeric
            // text throws to the outer catch before any file is opened.
            int endRow = Int16.Parse(this.txtStopRow.Text);
            int first = Int16.Parse(this.txtStartRow.Text);
            // With _intPKCol just set to 0 this block always runs, giving column A as the reader's
            // key column.
            if (_intPKCol > -1)
            {
                int[] ints = new int[1];
                ints[0] = _intPKCol;
                _exr.PKCols = ints;
            }
            //Display Progress Bar
            myBar = new LANBEREX_ProgressBarGUI();
            myBar.Minimum = 0;
            // The bar's maximum is fixed at the typed stop row; an early stop on a blank cell does
            // not lower it.
            myBar.Maximum = endRow;
            myBar.Step = 1;
            myBar.Show();


            int recordsChanged = 0;
            int recordsNotProcessed = 0;
            multiList1.Clear();
            // Both data files are opened before the loop and closed after it, or in the catch if
            // the run fails.
            LANBEREX_Part.openFile();
            LANBEREX_Bin.openFile();

            // Rows are read by absolute cell address from the start row up to the stop row.
            for (int i = first; i < endRow + 1; i++)
            {
                myBar.Value = i;
                // Values are upper-cased, so part lookups and stored text fields are upper case.
                columnData1 = _exr.GetValue("A" + i.ToString()).ToString().ToUpper();
                columnData2 = _exr.GetValue("B" + i.ToString()).ToString().ToUpper();
                // The first blank part number is taken as the end of the data: endRow becomes i, the
                // loop stops after this pass, and the stop row box and its label show the user
                // where it stopped.
                if (columnData1 == "")
                {
                    endRow = i;
                    txtStopRow.Text = i.ToString();
                    labelStopRowInstruction.Text = "Blank in the \"A\" Column lowered this value";
                }
                else
                {
                    // Trimming happens after the blank test, so a cell holding only spaces is not
                    // treated as the end and is looked up as an empty part number.
                    partNumber = columnData1.Trim();
                    myLANBEREX_Part.setPartNumber(partNumber);
                    // getPart fills myLANBEREX_Part on success; a false result sends the row to
                    // the "Not found in Price File" branch.
                    if (LANBEREX_Part.getPart(myLANBEREX_Part))
                    {
                        // The bin record is keyed by the part record's 7PartNumber; when no bin
                        // record exists, init7 starts a new one for that number.
                        myLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
                        if (LANBEREX_Bin.getPart(myLANBEREX_Bin, false) == false)
                        {
                            myLANBEREX_Bin.init7(myLANBEREX_Part.get7PartNumber());
                        }
                        // Index 0 is the placeholder and -1 means nothing is selected; both reach
                        // case 0/default and are counted as not processed.
                        switch (this.comboBoxSelectInfo.SelectedIndex)
                        {
                            case 0:		//not identified
                            default:
                                if (recordsNotProcessed < maxFailedCount)
                                {
                                    multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Field was not selected");
                                }
                                recordsNotProcessed++;
                                break;
                            case 1:		//bin
                                // PadRight fills text fields to fixed widths of 6, 20, 75 or 8
                                // characters but never shortens longer values.
                                myLANBEREX_Bin.setBin(columnData2.ToUpper().PadRight(6));
                                recordsChanged++;
                                break;
                            case 2:		//Notes
                                myLANBEREX_Bin.setNotes(columnData2.ToUpper().PadRight(20));
                                recordsChanged++;
                                break;
                            case 3:		//Info
                                myLANBEREX_Bin.setInfo(columnData2.ToUpper().PadRight(75));
                                recordsChanged++;
                                break;
                            case 4:		//Average Cost
                                try
                                {
                                    // Convert.ToSingle parses with the current culture; text it
                                    // cannot parse throws into the catch, which records the row.
                                    Single myCost = Convert.ToSingle(columnData2);
                                    myLANBEREX_Bin.setAvgCost(myCost);

                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }

                                break;
                            case 5:		//Quantity

                                try
                                {
                                    // Int16.Parse rejects decimals and anything outside
                                    // -32768..32767, so "3.5" or "40000" is reported as not a
                                    // valid number.
                                    Int16 myInt16 = Int16.Parse(columnData2);
                                    myLANBEREX_Bin.setQty(myInt16);
                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }
                                break;
                            case 6:		//Year to date
                                try
                                {
                                    Int16 myInt16 = Int16.Parse(columnData2);
                                    // The value is written to slot 0 through setYear.
                                    myLANBEREX_Bin.setYear(0, myInt16);
                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }
                                break;

                            case 7:	//Minimum
                                try
                                {
                                    Int16 myInt16 = Int16.Parse(columnData2);
                                    myLANBEREX_Bin.setMin(myInt16);
                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }
                                break;

                            case 8:		//Maximum
                                try
                                {
                                    Int16 myInt16 = Int16.Parse(columnData2);
                                    myLANBEREX_Bin.setMax(myInt16);
                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }
                                break;

                            case 9:	//Quantity ordered
                                try
                                {
                                    Int16 myInt16 = Int16.Parse(columnData2);
                                    myLANBEREX_Bin.setOrderQty(myInt16);
                                    recordsChanged++;
                                }
                                catch
                                {
                                    if (recordsNotProcessed < maxFailedCount)
                                    {
                                        multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Column B Value was not a valid number");
                                    }
                                    recordsNotProcessed++;
                                }
                                break;

                            case 10:	//purchase order number
                                myLANBEREX_Bin.setPO(columnData2.ToUpper().PadRight(8));
                                recordsChanged++;
                                break;

                            case 11: //Order date

                                // A value of at least 10 characters with slashes at positions 2
                                // and 5 keeps its first six characters plus characters 8 and 9;
                                // for example, "03/15/2019 12:00:00 AM" becomes "03/15/19". Any
                                // other value is stored upper-cased and padded to 8.
                                if (columnData2.Length > 9)
                                {
                                    if (columnData2.Substring(2, 1) == "/" && columnData2.Substring(5, 1) == "/" & columnData2.Length > 9)
                                    {
                                        myLANBEREX_Bin.setOrderDate(columnData2.Substring(0, 6) + columnData2.PadRight(10).Substring(8, 2));
                                    }
                                    else
                                    {
                                        myLANBEREX_Bin.setOrderDate(columnData2.ToUpper().PadRight(8));
                                    }
                                }
                                else
                                {
                                    myLANBEREX_Bin.setOrderDate(columnData2.ToUpper().PadRight(8));
                                }
                                recordsChanged++;
                                break;
                        }
                        // savePart runs after every branch of the switch, including rejected
                        // values, so a bin record started by init7 is saved even when its field
                        // was not set.
                        LANBEREX_Bin.savePart(myLANBEREX_Bin);
                    }
                    else
                    {
                        if (recordsNotProcessed < maxFailedCount)
                        {
                            multiList1.Add("A" + i.ToString().PadRight(6) + columnData1.PadRight(15) + "Not found in Price File");
                        }
                        recordsNotProcessed++;
                    }
                }	//end else - if column A isn't blank
            }	//end of dataset

            // Summary lines come after any failure lines in the report.
            multiList1.Add(recordsChanged.ToString().PadLeft(6) + " part numbers successfully changed.");
            if (recordsNotProcessed > 0)
            {
                multiList1.Add(recordsNotProcessed.ToString().PadLeft(6) + " part numbers not processed.");
            }
            _exr.Close();
            _exr.Dispose();
            _exr = null;
            this.Cursor = Cursors.Default;
            LANBEREX_Part.closeFile();
            LANBEREX_Bin.closeFile();
            myBar.Dispose();
            // The form is hidden, not disposed, before the report list and chosen index go to the
            // owning form.
            this.Hide();
            int selected = this.comboBoxSelectInfo.SelectedIndex;
            myLANBEREX.InfoFromExcelCallback(this.multiList1, selected);
        }
        catch (System.Exception ex)
        {
            this.Cursor = Cursors.Default;
            // The files, the reader and the bar opened for the run are released.
            if (myBar != null)
            {
                LANBEREX_Part.closeFile();
                LANBEREX_Bin.closeFile();
                myBar.Dispose();
            }
            if (_exr != null)
            {
                _exr.Dispose();
                _exr = null;
            }
            // The form stays open, so the user can correct the rows or file and press START again.
            MessageBox.Show(ex.Message, "An Error occurred during processing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Disposes the form without importing anything.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        this.Dispose();
    }

    /// <summary>
    /// Gives the combo box focus and resets it to the placeholder entry.
    /// </summary>
    private void btnSelectStockInfo_Click(object sender, System.EventArgs e)
    {

        this.comboBoxSelectInfo.Focus();
        this.comboBoxSelectInfo.SelectedIndex = 0;

    }

    private void comboBoxSelectInfo_Leave(object sender, System.EventArgs e)
    {
        // Leaving with the placeholder or no selection sends focus back, so a real field must be
        // picked before moving on.
        if (this.comboBoxSelectInfo.SelectedIndex <= 0)
            this.comboBoxSelectInfo.Focus();
    }

    private void comboBoxSelectInfo_Click(object sender, System.EventArgs e)
    {
        // A click with nothing selected shows the placeholder entry instead.
        if (this.comboBoxSelectInfo.SelectedIndex < 0)
            this.comboBoxSelectInfo.SelectedIndex = 0;
    }
}
