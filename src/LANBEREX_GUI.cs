/*
 * Main window of a parts and stock lookup program. The constructor builds the backing LANBEREX
 * object, restores menu check marks from LANBEREX_Files registry getters, creates the picture
 * windows, and tests the age of LANBEREX.QdiscFileDate. If a part number was given on the command
 * line, it also looks it up. Lookup and report results arrive as ArrayLists of fixed-width text
 * lines: displayVector fits each line to 82 characters and hides detail rows by their leading
 * text, while displayPictures turns rows into picture keys and fills up to windowMax Xref_Picture
 * windows. windowCount is shared by the picture methods and marks the last window in use.
 * refreshAfterEdit picks the list to rebuild by matching the first header line against the header
 * string fields, so those strings double as view identifiers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Security.Principal;

public partial class LANBEREX_GUI : System.Windows.Forms.Form {
	// this is a constructor; this creates instances of other classes so we can use them within this GUI class
	public LANBEREX_GUI(string[] args) : base() {
		// The menu items and labels must exist once InitializeComponent returns, because the rest
		// of the constructor reads and sets them straight away.
		InitializeComponent();

		// The print document is created once per form. PrintPageHandler runs for each page it
		// prints, drawing with the fonts and margin fields set just below.
		m_pd = new PrintDocument();
		m_pd.PrintPage += new PrintPageEventHandler( PrintPageHandler );
		m_al = new ArrayList();
		// Sizes are in GraphicsUnit.Pixel, so 12 means 12 device pixels rather than points and
		// does not scale with the printer's point conversion.
		font = new Font( "Courier New", 12, FontStyle.Regular, GraphicsUnit.Pixel );
		fontB = new Font( "Courier New", 12, FontStyle.Bold, GraphicsUnit.Pixel );
		fontS = new Font( "Courier New", 10, FontStyle.Regular, GraphicsUnit.Pixel );

		fTopMargin = 50; // tweaked top margin to be 50  
		fLeftMargin = 100;
		fBottomMargin = 1037.5F;	// HP printer Portrait 8.5x11 has 1050 max bottom - they say not to print in the last 12.5 pixels.
		fRightMargin = 800; //10 chars in is probably the best setting for HP portrait 8.5x11

		fPosition = 0; //temp position/height variables
		fHeight = 0;

		// The caption height comes from the current system settings at construction time and is
		// kept for later window placement.
		titleBarHeight = SystemInformation.CaptionHeight;

		// LANBEREX's constructor can set the static error flag during setup, so the flag has to be
		// tested right after it returns and before anything reads myLANBEREX.LANBEREX_Files.
		myLANBEREX = new LANBEREX(this);
		
		// When setup failed, the else branch exits with code 1, so the window never appears and
		// none of the registry reads below run.
		if (!error)
		{
			// Both myLANBEREX and myLANBEREX_Files are static, so every form instance shares the
			// object the last constructor built.
			myLANBEREX_Files = myLANBEREX.LANBEREX_Files;
		
			GUIDateUpdate();
			CompanyNameLabel.Text = LANBEREX_Files.CompanyName;

			//check the registry 
			menuItemOptionsAftermarket.Checked = LANBEREX_Files.getRegShowAftermarket();
			menuItemOptionsRevSS.Checked = LANBEREX_Files.getRegShowRevSS();
			// The font size submenu is enabled only while automatic font size is checked, and the
			// two are kept together here at startup.
			menuItemAutomaticFontSize.Checked = LANBEREX_Files.getRegAutomaticFontSize();
			menuItemFontSize.Enabled = menuItemAutomaticFontSize.Checked;
		
			// updateShowDetails enables or disables the four child items from
			// menuItemOptionsDetails.Checked, so the parent's saved state must be restored before
			// it runs; the children's own check marks are restored afterwards.
			menuItemOptionsDetails.Checked = LANBEREX_Files.getRegShowDetails(); //this has to be called first
			updateShowDetails(); // this has to be called second
			menuItemInfoLine.Checked = LANBEREX_Files.getRegShowDetailsInfo();
			menuItemHistory.Checked = LANBEREX_Files.getRegShowDetailsHistory();
			menuItemPrices.Checked = LANBEREX_Files.getRegShowDetailsPrices();
			menuItemMinMax.Checked = LANBEREX_Files.getRegShowDetailsMinMax();
	
			menuItemViewPictures.Checked = LANBEREX_Files.getRegShowPictures();
			// Pictures are switched off for this session whenever Xref_MGF cannot be opened, even
			// if the registry says to show them. The file is closed again at once either way.
			if (!Xref_MGF.openFile()) {
				menuItemViewPictures.Checked = false;
			}
			Xref_MGF.closeFile();
			menuItemViewCropPictureWindows.Checked = LANBEREX_Files.getRegCropPictures();
			// Crop, tile and size options are enabled only while pictures are shown, matching the
			// checked state worked out above.
			menuItemViewCropPictureWindows.Enabled = menuItemViewPictures.Checked;

			int savedValue;
			// A saved tile value of 1 to 10 checks the matching item. Any other value, such as 0
			// or 11, falls to menuItemTileUncheck.
			savedValue = LANBEREX_Files.getRegTilePictures();
			switch (savedValue) {
				case 1:	     menuItemTilex1.Checked = true;
						     break;
				case 2:	     menuItemTilex2.Checked = true;
						     break;
				case 3:	     menuItemTilex3.Checked = true;
						     break;
				case 4:	     menuItemTilex4.Checked = true;
						     break;
				case 5:	     menuItemTilex5.Checked = true;
						     break;
				case 6:	     menuItemTilex6.Checked = true;
						     break;
				case 7:	     menuItemTilex7.Checked = true;
						     break;
				case 8:	     menuItemTilex8.Checked = true;
						     break;
				case 9:	     menuItemTilex9.Checked = true;
						     break;
				case 10:	     menuItemTilex10.Checked = true;
						     break;
				default:	     menuItemTileUncheck();
						     break;
			}
			menuItemWindowTile.Enabled = menuItemViewPictures.Checked;
   
			// Saved picture sizes match only 130 to 400 in steps of 30. A value such as 145 or 430
			// falls to menuItemWindowSizeUncheck.
			savedValue = LANBEREX_Files.getRegPictureSize();
			switch (savedValue) {
				case 130:      menuItemWindowSize130.Checked = true;
						     break;
				case 160:      menuItemWindowSize160.Checked = true;
						     break;
				case 190:      menuItemWindowSize190.Checked = true;
						     break;
				case 220:      menuItemWindowSize220.Checked = true;
						     break;
				case 250:      menuItemWindowSize250.Checked = true;
						     break;
				case 280:      menuItemWindowSize280.Checked = true;
						     break;
				case 310:      menuItemWindowSize310.Checked = true;
						     break;
				case 340:      menuItemWindowSize340.Checked = true;
						     break;
				case 370:      menuItemWindowSize370.Checked = true;
						    break;
				case 400:      menuItemWindowSize400.Checked = true;
						    break;
				default:	     menuItemWindowSizeUncheck();
						    break;
			}
			menuItemWindowSize.Enabled = menuItemViewPictures.Checked;

			// The capacity of 10 is only an initial size; the list is replaced by each lookup
			// result.
			myVector = new ArrayList(10);
			// windowMax must not exceed the length of myPicture (20), or this loop indexes past
			// the array. Each window is sized by the crop setting restored above.
			for (int i=0; i < windowMax; i++) {
				myPicture[i] = new Xref_Picture(i,LANBEREX_Files.MyRegStr);
				myPicture[i].sizeImage( menuItemViewCropPictureWindows.Checked );
			}
			// A value of -1 means no picture window holds a lookup result yet. displayPictures
			// counts up from here, and hidePictures uses it as its upper bound.
			windowCount = -1;

			DateTime stockDate = LANBEREX.QdiscFileDate();
			DateTime currentDate = DateTime.Now;
			// interval.Days counts whole days and truncates partial ones. For example, a file
			// dated 505 days and 20 hours ago gives 505.
			TimeSpan interval = currentDate - stockDate;

			// There are three bands. Up to 500 days shows nothing. From 501 to 510 days shows a
			// warning and carries on. Over 510 days shows an error and exits with code 1.
			if (interval.Days > 500) {
				if (interval.Days > 510)
				{
					MessageBox.Show("Please contact Ixvovo Outboard for a valid price file.  Please call 555-555-0100.","Your Price File Is Invalid",MessageBoxButtons.OK,MessageBoxIcon.Error);
					Environment.Exit(1);
				}
				else 
				{
					MessageBox.Show("Please write down these notes to load in a valid file:\n\n          1.  Click Help\n\n          2.  Click Updates\n\nClick the OK button below to get started.\n\nCall Ixvovo Outboard at 555-555-0100 for help.","Invalid File Detected In Your Ixvovo System",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}

			// end of year report time check
			DateTime lastUse = DateTime.Parse(LANBEREX_Files.getRegLastUseDate() );
			// Both stored dates must be text that DateTime.Parse accepts. The new last-use date is
			// written only after lastUse has been read, so the year test compares against the
			// previous run.
			DateTime firstUse = DateTime.Parse(LANBEREX_Files.getRegFirstUseDate() );
			LANBEREX_Files.setRegLastUseDate(currentDate.ToString());
			// Only the year is compared. For example, a last use on Dec 31 and a start on Jan 1
			// shows the reminder once, because the date was just updated to this year.
			if (lastUse.Year != currentDate.Year) 
			{
				MessageBox.Show("Welcome to the new year.  Please remember to run the end of year report if you have not already done so.  You must run this report manually once per year to zero out your YTD (Year To Date) count.  You must run this report to move last years YTD into the proper history field.  If you do not run this report as soon as the new year starts, your accounting information will not be accurate.", "Happy New Year", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Only the first argument is used, as the part number. The lookup counter is checked
			// before anything is looked up.
			if (args.Length > 0) {
				prevPartnumber = args[0];
				if (LANBEREX_Files.lookupExceeded())
				{ 
					// A fresh random double is passed through myHash and made non-negative. The
					// first six characters of its decimal text become the code shown in the
					// message.
					double x = myRandom.NextDouble();
					int hashVal = Math.Abs(myHash(x.ToString()));
					RandomString = Convert.ToString(hashVal).Substring(0,6); //truncate this to 6 characters
					MessageBox.Show("This program is limited to " + Convert.ToString(LANBEREX_Files.getRegPartLookupCountLimit())+ " lookups.\nCall Ixvovo Outboard at (555) 555-0100 to increase this limit.\nPlease tell Ixvovo support your unlock code is " + RandomString,"Program Lookup Limit Exceeded",MessageBoxButtons.OK,MessageBoxIcon.Error);
					// When the limit is reached, no lookup runs; the entry box is preset to this
					// text instead.
					EnterPartnumberEdit.Text = "buyprogram ";
				}
				else {
					// The counter is raised before the lookup, so each command-line lookup counts
					// toward the limit whatever it returns.
					LANBEREX_Files.incRegPartLookupCount();
					normalLookup(prevPartnumber,"=");
					EnterPartnumberEdit.Clear();
					EnterPartnumberEdit.Focus();
				}
			}
		}
		else //there was a setup problem during initialization
		{
			// The exit code of 1 matches the one used for an expired price file above.
			Environment.Exit(1);
		}
	}

	/// <summary>
	/// This follows the standard dispose pattern. Designer components are released only on an
	/// explicit dispose, while the base form is always told.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		if( disposing && components != null ) {
			components.Dispose();
		}

		base.Dispose( disposing );
	}

	/// <summary>
	/// MessageBeep plays a system alert sound chosen by the type value passed in.
	/// </summary>
	[ DllImport( "user32" ) ]
	private static extern void MessageBeep( int type );

	/// <summary>
	/// Beep sounds a tone given in hertz for a duration in milliseconds. SetLastError lets
	/// Marshal.GetLastWin32Error report why a false return happened.
	/// </summary>
	[DllImport("Kernel32.dll", SetLastError = true)]
	static extern bool Beep(uint frequency, uint duration);

	/// <summary>
	/// These fields are static and set by the constructor, so every instance of the form sees the
	/// same backend objects.
	/// </summary>
	static private LANBEREX myLANBEREX;
	static private LANBEREX_Files myLANBEREX_Files;
	/// <summary>
	/// There are 20 slots to match windowMax. A null slot is filled on demand by displayPictures
	/// and the demo methods.
	/// </summary>
	internal Xref_Picture[] myPicture = new Xref_Picture[20];
	System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	/// <summary>
	/// This value is replaced by a newly derived six-character code each time the lookup limit
	/// blocks a command-line lookup.
	/// </summary>
	internal string RandomString = "537740";
	/// <summary>
	/// A single generator is reused so that successive draws in the demo and unlock code are not
	/// repeated from one time-based seed.
	/// </summary>
	internal System.Random myRandom= new System.Random();
	internal ArrayList myVector;
	/// <summary>
	/// This holds the last part number looked up. refreshAfterEdit reruns it with "=" to rebuild
	/// the lookup view, and processBarCode overwrites it.
	/// </summary>
	internal string prevPartnumber = "HELP";
	/// <summary>
	/// This relative path is joined to LANBEREX_Files.Directory and passed as the second argument
	/// to every setImage call.
	/// </summary>
	internal string defaultImage = "images\\ixvovo.jpg";
	/// <summary>
	/// The timer is null while the timed demo is off. demo12 creates it on one call and disposes it
	/// on the next.
	/// </summary>
	internal System.Windows.Forms.Timer demoTimer;
	/// <summary>
	/// This is the index of the window the next demo tick fills. It wraps to 0 on reaching
	/// windowMax.
	/// </summary>
	internal int demoCount = 0;
	/// <summary>
	/// It is restored as the list selection after a report refresh, but only when it is still below
	/// the item count.
	/// </summary>
	internal int mySavedSelectedIndex = 0;
	internal int windowMax = 20;
	internal int windowCount;
	internal int titleBarHeight = 0;
	static private string interfaceVersion;
	static private string commandIdentifier; // for the StockPro command
	static private string requestDateTime;
	static private string commandType;   //for request string
	// StockPro exchange and acknowledgement files
	static private string exchangeFile;
	static private string ackFile;

	internal int Size08 = 450;
	internal int Size09 = 515;
	internal int Size10 = 610;
	internal int Size11 = 690;
	internal int Size12 = 770;
	internal int Size13 = 850;
	internal int Size14 = 930;
	internal int Size15 = 1010;
	internal int Size16 = 1090;
	internal int Size17 = 1172;
	internal int Size18 = 1250;
	internal int Size19 = 1312;

	/// <summary>
	/// refreshAfterEdit compares HeaderListbox.Items[0] against this exact text to detect the F7
	/// view, so changing the string changes which view gets refreshed.
	/// </summary>
	public string F7HeaderString = "F7### PART#.. BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD P";

	// display - menu F7 Show Active Orders (on POStockPro)
	public string F7HeaderString2 = "##### PART#.. BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD";
	// display - menu F4 Low Stock Report (on POStockPro)
	public string ReportHeaderString6 = "##### PART#.. Description.......";
	// display - menu F4 Low Stock Report (on POStockPro)
	public string ReportHeaderString1 = "##### PART#.. BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD";
	// display - menu F4 Suggest Reorder Report (on POStockPro)
	public string ReportHeaderString2 = "##### QTY PART#.. BIN#.. QTY MIN MAX ORD PKG YTD PO#..... ORD_DATE    COST";
	// display - menu F4 Suggest Reorder Report (on POStockPro)
	public string ReportHeaderString3 = "##### QTY PART#.. BIN#.. QTY MIN MAX ORD PKG YTD NOTES...............     COST";
	// display - menu F8 Active Packages (on POStockPro)
	public string Report_F4_1_7 = "##### PART#.. BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE NOTES...............";

	// display - top of information lookup window (on BRPWIN)
	public string HeaderString = "ADC PART#.. DESCRIPTION.......PKG   PRICE BIN...  QTY NOTES...............  YTD P";
	/// <summary>
	/// These two headers replace PRICE with COST or AVGCOST and drop the trailing P column, keeping
	/// the header the same width as the data rows.
	/// </summary>
	public string HeaderStringCost = "ADC PART#.. DESCRIPTION.......PKG    COST BIN...  QTY NOTES...............  YTD";
	public string HeaderStringAvgCost = "ADC PART#.. DESCRIPTION.......PKG AVGCOST BIN...  QTY NOTES...............  YTD";


	string[] header = new string[8];
	public string PartNumberHeadingClip = "PART#..";

	internal int ProgramMoveCount = 0;

	internal System.Windows.Forms.Label CompanyNameLabel;
	private System.Windows.Forms.Label labelPriceFileDate;
	private System.Windows.Forms.Label labelStockFileDate;
	private System.Windows.Forms.Label labelPriceFileCount;
	private System.Windows.Forms.Label labelStockFileCount;
	private System.Windows.Forms.MenuItem menuItemUtilitiesReverseSS;
	private System.Windows.Forms.MenuItem menuItemFilePrint;

	/// <summary>
	/// The print document and its page state sit here and are used by PrintPageHandler.
	/// </summary>
	PrintDocument m_pd;
	ArrayList m_al;
	
	Font font;
	Font fontB;
	Font fontS;

	float fTopMargin;
	float fLeftMargin;
	float fBottomMargin;
	float fRightMargin;

	float fPosition;
	float fHeight;

	/// <summary>
	/// These page and item counters are kept between PrintPage calls so that printing can continue
	/// across pages.
	/// </summary>
	int m_nPageLineLimit;
	int m_nPageItemLimit;
	int m_nCurrentItem;
	int m_nTotalItemLimit;
	int m_nMaximumItemLimit;
	// end of print section

	public virtual void GUIDateUpdate()
	{
		// The labels are refreshed from LANBEREX's file queries, both at startup and after every
		// edit, so counts and dates track the current files.
		labelPriceFileDate.Text = "Price Date: " +LANBEREX.PriceFileDate();
		labelStockFileDate.Text = "Stock Date: " +LANBEREX.StockFileDate();
		labelPriceFileCount.Text = "Price Count:" +LANBEREX.PriceFileCount() + " Part numbers";
		labelStockFileCount.Text = "Stock Count:" +LANBEREX.StockFileCount() + " Part numbers";
	}
	/// <summary>
	/// The child options follow the parent's Checked state but keep their own check marks. For that
	/// reason, displayVector tests both the parent and each child.
	/// </summary>
	public virtual void updateShowDetails() //updates the visibility of the child options
	{
		if (menuItemOptionsDetails.Checked) {
			menuItemInfoLine.Enabled = true;
			menuItemHistory.Enabled = true;
			menuItemPrices.Enabled = true;
			menuItemMinMax.Enabled = true;
		}	
		else {
			menuItemInfoLine.Enabled = false;
			menuItemHistory.Enabled = false;
			menuItemPrices.Enabled = false;
			menuItemMinMax.Enabled = false;
		}
	}

	private void demo11()
	{
		// Every slot is marked as in use, so hidePictures disposes all of the demo windows later.
		windowCount = windowMax - 1;

		Xref_MGF.openFile();
		int num,y;
		string imagefile;
		for (y=0; y < windowMax; y++)
			{
			// This gives an integer from 0 to 8804 inclusive, because NextDouble is below 1 and
			// Math.Round can round up to 8804. It is offset by 638 before being passed to demoMGF.
			num = (int) Math.Round( (myRandom.NextDouble() * 8804.0) + 0.0); //8804 rows in price file
			if (myPicture[y] == null) { myPicture[y] = new Xref_Picture(y,LANBEREX_Files.MyRegStr);}
			try 
			{
				imagefile = myLANBEREX.demoMGF(638+num);
				myPicture[y].setImage(LANBEREX_Files.Directory + imagefile,LANBEREX_Files.Directory + defaultImage);
				// The window title is the returned image name with its first seven characters
				// removed, in upper case.
				myPicture[y].Text = imagefile.Substring(7).ToUpper();	       // put the image tile text in the picture window
				myPicture[y].Show();
				myPicture[y].Focus();
				myPicture[y].sizeImage( menuItemViewCropPictureWindows.Checked );
			}
			catch (System.IO.IOException) {}
		}
		Xref_MGF.closeFile();
		EnterPartnumberEdit.Focus();
	}

	private void demo12()
	{
		// Every slot is marked as in use so that later cleanup covers all the windows the timer
		// may fill.
		windowCount = windowMax - 1;

		int milliseconds;
		// The entry box text is read as the tick interval in milliseconds. Text that is not a
		// number falls back to 1000.
		try {milliseconds = int.Parse(EnterPartnumberEdit.Text);}
		catch (FormatException) { milliseconds = 1000; }

		// Each call is a toggle. The first call starts a timer that fires demoCallBack, and the
		// next call disposes it, which stops the ticks and resets the field to null.
		if (demoTimer == null) {
			demoTimer = new System.Windows.Forms.Timer();
			demoTimer.Tick += new EventHandler(demoCallBack);
			demoTimer.Interval = milliseconds;
			demoTimer.Enabled = true;
		}
		else
		{
			demoTimer.Dispose();
			demoTimer = null;
		}
	}
	
	public virtual void demoCallBack(Object sender, EventArgs e)
	{
		// Each tick fills one window, at index demoCount. For example, with windowMax 20, ticks
		// fill windows 0 through 19 and then start again at 0.
		int y = demoCount;
		int num = (int) Math.Round( (myRandom.NextDouble() * 8804.0) + 0.0); //8804 rows in price file
		// Xref_MGF is opened and closed within each tick, so the file is never held open between
		// ticks.
		Xref_MGF.openFile();
	    if (myPicture[y] == null) { myPicture[y] = new Xref_Picture(y,LANBEREX_Files.MyRegStr);}
	    try
	    {
		    string imagefile = myLANBEREX.demoMGF(638+num);
		    myPicture[y].setImage(LANBEREX_Files.Directory + imagefile,LANBEREX_Files.Directory + defaultImage);
		    myPicture[y].Text = imagefile.Substring(7).ToUpper();	       // put the image tile text in the picture window
		    myPicture[y].Show();
		    myPicture[y].Focus();
		    myPicture[y].sizeImage( menuItemViewCropPictureWindows.Checked );
	    }
	    catch (System.IO.IOException) {}
	    EnterPartnumberEdit.Focus();
	    demoCount++;
	    if (demoCount >= windowMax){ demoCount = 0; }
	    Xref_MGF.closeFile();
	}

	private void displayVectorFullyQuick(ArrayList inVector)
	{
		// Unlike displayVector, no rows are hidden and longer lines are not cut. PadRight only
		// lengthens lines that are shorter than 82 characters.
		DataDisplayListbox.Items.Clear();
		// BeginUpdate and EndUpdate suppress repainting while the rows are added, so the list
		// redraws once at the end.
		DataDisplayListbox.BeginUpdate();
		int i,width;
		string line;
		width = 82;
		for (i=0;i<inVector.Count;i++)
			{
			line = (string) inVector[i];
			DataDisplayListbox.Items.Add(line.PadRight(width));
		}
		DataDisplayListbox.EndUpdate();
	}

	private void displayVector(ArrayList inVector)
	{
		DataDisplayListbox.Items.Clear();
		DataDisplayListbox.BeginUpdate();
		int i,width;
		string line;
		bool show;
		width = 82;
		for (i=0;i<inVector.Count;i++)
		{
			line = (string) inVector[i];
			// Padding with more spaces than the width and then cutting at 82 makes every line
			// exactly 82 characters long. For example, "ABC" becomes "ABC" plus 79 spaces. This is
			// why the fixed Substring calls below cannot run past the end.
			if (line.Length < width) {line = line + "                                                                                    ";}
			line = line.Substring(0,width);		//strip everything past char width

			show = true;
			// Detail rows are recognised only by their leading text: INF, Y1:, LANBEREX, ':', MIN or
			// Buy. Hiding Details hides all of them. Each child option below hides only its own
			// prefix.
			if (!menuItemOptionsDetails.Checked & 
				(line.Substring(0,3).Equals("INF") | line.Substring(0,3).Equals("Y1:") | 
				line.Substring(0,8).Equals("LANBEREX") | line.Substring(0,1).Equals(":") | 
				line.Substring(0,3).Equals("MIN") | line.Substring(0,3).Equals("Buy"))) {show = false;}
			// Aftermarket rows are recognised by sixteen spaces followed by "+SEE". The
			// non-short-circuit & operator evaluates both sides, which the fixed length makes
			// safe.
			if (!menuItemOptionsAftermarket.Checked & 
				line.Substring(0,20).Equals("                +SEE")) {show = false;}
			if (!menuItemOptionsRevSS.Checked & line.Substring(0,3).Equals("Rev")) {show = false;}
			if (!menuItemInfoLine.Checked & line.Substring(0,3).Equals("INF")) {show = false;}
			if (!menuItemHistory.Checked & line.Substring(0,3).Equals("Y1:")) {show = false;}
			if (!menuItemPrices.Checked & line.Substring(0,8).Equals("LANBEREX")) {show = false;}
			if (!menuItemPrices.Checked & line.Substring(0,1).Equals(":")) {show = false;}
			if (!menuItemMinMax.Checked & line.Substring(0,3).Equals("MIN")) {show = false;}
			// Aftermarket rows are not hidden here but cut to their first 51 characters, either
			// when Details is off or when Details is on and Prices is off.
			if ( (!menuItemOptionsDetails.Checked & line.Substring(0,20).Equals("                +SEE"))
				| (menuItemOptionsDetails.Checked & !menuItemPrices.Checked & line.Substring(0,20).Equals("                +SEE")) ) 
				{line = line.Substring(0,51);}
			// Hiding applies only while the third header line reads "Part Number Lookup". For
			// other views, every row is added, still fitted to 82 characters. HeaderListbox must
			// hold at least three items.
			if (show || !HeaderListbox.Items[2].Equals("Part Number Lookup")) {DataDisplayListbox.Items.Add(line);}
		}
		DataDisplayListbox.EndUpdate();
	}

	private void displayPictures(ArrayList inVector)
	{
		// If the picture file cannot be opened, nothing changes, including windows left over from
		// the previous lookup.
		if (Xref_MGF.openFile()) 
		{
			ArrayList imageVector = null;
			string line,pictureKey = "";
			// Windows are refilled from index 0 for every new lookup.
			windowCount = -1;
			// Pictures are shown only while the option is on and the lookup count has not passed
			// the picture count limit. Otherwise no windows are filled or disposed.
			if (menuItemViewPictures.Checked && LANBEREX_Files.getRegPartLookupCount() <= LANBEREX_Files.getRegPartPictureCountLimit()) {
				for (int i=0;i<inVector.Count;i++)
				{
					// Padding with 40 spaces lets the fixed-position Substring calls below reach
					// short lines.
					line = (string) inVector[i] + "                                        ";
					if  (menuItemOptionsAftermarket.Checked & line.Substring(0,20).Equals("                +SEE")) {
						pictureKey = line.Substring(21,3) + line.Substring(32,15).Trim(); //"LANBEREX" or "OMC" or "YAM" or "MER" plus the part number without the 3 decimal points
						imageVector = myLANBEREX.lookupMGF(pictureKey);
					}
					else if (!line.Substring(0,3).Equals("Rev") & !line.Substring(0,3).Equals("INF") & !line.Substring(0,3).Equals("Y1:") & !line.Substring(0,8).Equals("LANBEREX") & !line.Substring(0,1).Equals(":") & !line.Substring(0,3).Equals("MIN") ) {
						// Stock part pictures are looked up under the OMC prefix, but the window
						// title is then set with the LANBEREX prefix.
						pictureKey = "OMC" + line.Substring(4,7);
						imageVector = myLANBEREX.lookupMGF(pictureKey);
						pictureKey = "LANBEREX" + line.Substring(4,7);
					}
					else {imageVector = null;}
					// Each image path in the result takes the next window. A single row can fill
					// several windows.
					if (imageVector != null)
						{
						for (int j=0;j<imageVector.Count;j++)
							{
							windowCount++;
							// Once the count reaches windowMax it is held at the last slot. For
							// example, 25 images fill windows 0 to 18 with the first 19, and
							// window 19 ends up showing the 25th.
							if (windowCount == windowMax) {windowCount = windowMax -1;}
							if (myPicture[windowCount] == null) {myPicture[windowCount] = new Xref_Picture(windowCount,LANBEREX_Files.MyRegStr);}
							try
							{
								line = ((string)imageVector[j]).Trim();
								myPicture[windowCount].setImage(LANBEREX_Files.Directory + line,LANBEREX_Files.Directory + defaultImage);
								myPicture[windowCount].Text = pictureKey;	// put the image tile text in the picture window
								myPicture[windowCount].Show();
								myPicture[windowCount].Focus();
								myPicture[windowCount].sizeImage( menuItemViewCropPictureWindows.Checked );
							}	
							catch (System.IO.IOException) {windowCount--; }
						}
					}
				}
				// Windows beyond the last one filled are disposed and set to null, so pictures
				// from an earlier lookup do not stay on screen. With no pictures found,
				// windowCount is -1 and every window is disposed.
				for (int i=windowCount+1; i < windowMax;i++)
					{
					if (myPicture[i] != null) {
						myPicture[i].Dispose();
						myPicture[i] = null;}
				}
			}
			Xref_MGF.closeFile();
		}
	}

	//null all the Xref_Picture objects
	private void hidePictures()
	{
		// Only slots 0 through windowCount are released. The loop does nothing while windowCount
		// is -1.
		for(int i=0; i <= windowCount;i++)
		{
			if (myPicture[i] != null) {
				myPicture[i].Dispose();
				myPicture[i] = null;
			}
		}
	}
	
	// this procedure takes a new set of data and repopulates the F7 window data, F4, Hot key reports for updated versions
	public virtual void refreshAfterEdit( LANBEREX_Part inLANBEREX_Part, LANBEREX_Bin inLANBEREX_Bin )
	{
		// At most one branch below can match, because the three header strings differ. Each branch
		// rebuilds its list and redisplays it.
		GUIDateUpdate();
		if (HeaderListbox.Items[0].Equals(HeaderString)) {
			myVector = myLANBEREX.lookup(prevPartnumber,"=");
			displayVector(myVector);
		}
		// The first four characters of ReportHeaderString3 ("#####...") are replaced with "F4##",
		// which gives the header text that the suggest-reorder view uses.
		if (HeaderListbox.Items[0].Equals("F4##" + ReportHeaderString3.Substring(4))) {
			// A wait cursor is shown only while the report is built, not while it is displayed.
			this.Cursor = Cursors.WaitCursor;
			myVector = myLANBEREX.POSuggestReorderReport();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			// The bound check is needed because the report can come back shorter after an edit,
			// and ListBox throws when SelectedIndex is set past the last item.
			if (this.mySavedSelectedIndex < this.DataDisplayListbox.Items.Count) {
				this.DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		}
		if (HeaderListbox.Items[0].Equals(F7HeaderString)) {
			this.Cursor = Cursors.WaitCursor;
			myVector = myLANBEREX.F7();
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			if (this.mySavedSelectedIndex < this.DataDisplayListbox.Items.Count) {
				this.DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
			}
		}
		// Focus goes back to the entry box so the next part number can be typed straight away.
		EnterPartnumberEdit.Focus();
	}

	public void processBarCode(string inPartnumber)
	{
		// Only the stored part number changes. No lookup runs until refreshAfterEdit or another
		// caller uses prevPartnumber.
		prevPartnumber = inPartnumber;
	}

	/// <summary>
	/// These controls and menu items are used by the constructor right after InitializeComponent,
	/// so they must all be created inside it.
	/// </summary>
	internal System.Windows.Forms.Label EnterPartnumberLabel;
	internal System.Windows.Forms.TextBox EnterPartnumberEdit;
	internal System.Windows.Forms.ListBox HeaderListbox;
	internal System.Windows.Forms.MainMenu mainMenu;
	internal System.Windows.Forms.MenuItem MenuItemFile;
	internal System.Windows.Forms.MenuItem menuItemOptionsRevSS;
	internal System.Windows.Forms.MenuItem menuItemHelpUser;
	internal System.Windows.Forms.MenuItem menuItemFileExit;
	internal System.Windows.Forms.MenuItem menuItemOptionsAftermarket;
	internal System.Windows.Forms.MenuItem menuItemPartsListF7;
	internal System.Windows.Forms.MenuItem menuItemHelpAbout;
	internal System.Windows.Forms.MenuItem menuItemHelp;
	internal System.Windows.Forms.ListBox DataDisplayListbox;
	internal System.Windows.Forms.Button buttonLookup;
	internal System.Windows.Forms.Label ProgramName;
	internal System.Windows.Forms.Button buttonF1;
	internal System.Windows.Forms.Button buttonF2;
	internal System.Windows.Forms.Button buttonF3;
	internal System.Windows.Forms.Button buttonF4;
	internal System.Windows.Forms.Button buttonF5;
	internal System.Windows.Forms.Button buttonF6;
	internal System.Windows.Forms.Button buttonF7;
	internal System.Windows.Forms.Button buttonF8;
	internal System.Windows.Forms.Button buttonF9;
	internal System.Windows.Forms.Button buttonF10;
	internal System.Windows.Forms.MenuItem menuItemMinMax;
	internal System.Windows.Forms.MenuItem menuItemHelpIxvovoWeb;
	internal System.Windows.Forms.MenuItem menuItemExport;
	internal System.Windows.Forms.MenuItem menuItemInfoLine;
	internal System.Windows.Forms.MenuItem menuItemView;
	internal System.Windows.Forms.MenuItem menuItemOptionsDetails;
	internal System.Windows.Forms.MenuItem menuItemHistory;
	internal System.Windows.Forms.MenuItem menuItemPrices;
	internal System.Windows.Forms.MenuItem menuItemReports;
	internal System.Windows.Forms.MenuItem PO;
	private System.Windows.Forms.MenuItem menuItemDivider1;
	internal System.Windows.Forms.MenuItem QTYYTD;
	internal System.Windows.Forms.MenuItem Stock;
	private System.Windows.Forms.MenuItem menuItemDivider2;
	internal System.Windows.Forms.MenuItem Utilities;
	private System.Windows.Forms.MenuItem menuItemDivider3;

	// next level down from reports
	internal System.Windows.Forms.MenuItem POLowStockReport;
	internal System.Windows.Forms.MenuItem POSuggestReorderReport;
	internal System.Windows.Forms.MenuItem POBuildDealerPortPO;
	internal System.Windows.Forms.MenuItem POEditPO;
	internal System.Windows.Forms.MenuItem POCheckInPO;
	internal System.Windows.Forms.MenuItem PODeletePO;
	internal System.Windows.Forms.MenuItem POPartsOnOrder;
	private System.Windows.Forms.MenuItem menuItemDivider4;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTY;
	internal System.Windows.Forms.MenuItem QTYYTDQTY;
	internal System.Windows.Forms.MenuItem QTYYTDZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDYTD;
	private System.Windows.Forms.MenuItem menuItemDivider5;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTYZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDZeroQTYNonZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYZeroYTD;
	internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYNonZeroYTD;
	internal System.Windows.Forms.MenuItem StockAll;
	internal System.Windows.Forms.MenuItem StockAllDetails;
	internal System.Windows.Forms.MenuItem StockAllAvgCost;
	internal System.Windows.Forms.MenuItem StockAllRepCost;
	internal System.Windows.Forms.MenuItem StockAllCalValue;
	internal System.Windows.Forms.MenuItem StockEOY;
	internal System.Windows.Forms.MenuItem StockSortBin;
	internal System.Windows.Forms.MenuItem UtilitiesMinMax;
	internal System.Windows.Forms.MenuItem UtilitiesAvgToCurCost;
	internal System.Windows.Forms.MenuItem UtilitiesAvg0ToCurCost;
	internal System.Windows.Forms.MenuItem UtilitiesAvg0To01;
	internal System.Windows.Forms.MenuItem UtilitiesRotateYTD;
	internal System.Windows.Forms.MenuItem UtilitiesQTYTo0;
	internal System.Windows.Forms.MenuItem UtilitiesPrefixes;
	internal System.Windows.Forms.MenuItem menuItemFileSetup;
	internal System.Windows.Forms.MenuItem menuItemFileEdit;
	internal System.Windows.Forms.MenuItem menuItemHelpHug911;
	internal System.Windows.Forms.MenuItem menuItemPictures;
	internal System.Windows.Forms.MenuItem menuItemViewPictures;
	internal System.Windows.Forms.MenuItem menuItemViewCropPictureWindows;
	internal System.Windows.Forms.MenuItem menuItemWindowTile;
	internal System.Windows.Forms.MenuItem menuItemWindowSize;
	internal System.Windows.Forms.MenuItem menuItemTilex1;
	internal System.Windows.Forms.MenuItem menuItemTilex2;
	internal System.Windows.Forms.MenuItem menuItemTilex3;
	internal System.Windows.Forms.MenuItem menuItemTilex4;
	internal System.Windows.Forms.MenuItem menuItemTilex5;
	internal System.Windows.Forms.MenuItem menuItemTilex6;
	internal System.Windows.Forms.MenuItem menuItemTilex7;
	internal System.Windows.Forms.MenuItem menuItemTilex8;
	internal System.Windows.Forms.MenuItem menuItemTilex9;
	internal System.Windows.Forms.MenuItem menuItemTilex10;
	internal System.Windows.Forms.MenuItem menuItemWindowSize130;
	internal System.Windows.Forms.MenuItem menuItemWindowSize160;
	internal System.Windows.Forms.MenuItem menuItemWindowSize190;
	internal System.Windows.Forms.MenuItem menuItemWindowSize220;
	internal System.Windows.Forms.MenuItem menuItemWindowSize250;
	internal System.Windows.Forms.MenuItem menuItemWindowSize280;
	internal System.Windows.Forms.MenuItem menuItemWindowSize310;
	internal System.Windows.Forms.MenuItem menuItemWindowSize340;
	internal System.Windows.Forms.MenuItem menuItemWindowSize370;
	internal System.Windows.Forms.MenuItem menuItemWindowSize400;
	internal System.Windows.Forms.MenuItem menuItemFontSize;
	internal System.Windows.Forms.MenuItem menuItemFont08;
	internal System.Windows.Forms.MenuItem menuItemFont09;
	internal System.Windows.Forms.MenuItem menuItemFont10;
	internal System.Windows.Forms.MenuItem menuItemFont11;
	internal System.Windows.Forms.MenuItem menuItemFont12;
	internal System.Windows.Forms.MenuItem menuItemFont13;
	internal System.Windows.Forms.MenuItem menuItemFont14;
	internal System.Windows.Forms.MenuItem menuItemFont15;
	internal System.Windows.Forms.MenuItem menuItemFont16;
	internal System.Windows.Forms.MenuItem menuItemFont17;
	internal System.Windows.Forms.MenuItem menuItemFont18;
	internal System.Windows.Forms.MenuItem menuItemFont19;
	internal System.Windows.Forms.MenuItem menuItemHelpDivider1;
	internal System.Windows.Forms.MenuItem menuItemHelpDivider2;
	private System.Windows.Forms.MenuItem menuItemHelpUpdates;
	internal System.Windows.Forms.OpenFileDialog Checkin;
	internal System.Windows.Forms.MenuItem menuItemExportPickList;
	internal System.Windows.Forms.MenuItem menuItemAddToPickList;
	internal System.Windows.Forms.MenuItem menuItemStartNewPickList;
	private System.Windows.Forms.MenuItem menuItemDivider6;
	private System.Windows.Forms.MenuItem menuItemDivider7;

	internal System.Windows.Forms.MenuItem menuItemStockUtilities;
	internal System.Windows.Forms.MenuItem menuItemStockSort;
	internal System.Windows.Forms.MenuItem menuItemStockDeleteInvalid;
	internal System.Windows.Forms.MenuItem menuItemStockDeleteDuplicates;
	internal System.Windows.Forms.MenuItem menuItemStockCheckSort;
	internal System.Windows.Forms.MenuItem menuItemStockCheckDuplicates;
	internal System.Windows.Forms.MenuItem menuItemStockCheckInvalid;
	private System.Windows.Forms.MenuItem menuItemAftermarketDatabaseUtilities;
	private System.Windows.Forms.MenuItem menuItemAftermarketAddUPC;
	private System.Windows.Forms.MenuItem menuItemAftermarketSortBRPAFTER;
	private System.Windows.Forms.MenuItem menuItemAftermarketInvertUPC;
	private System.Windows.Forms.MenuItem menuItemAftermarketSortBRPINVER;
	internal System.Windows.Forms.MenuItem menuItemPriceUtilities;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckSort;
	internal System.Windows.Forms.MenuItem menuItemPriceSort;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckDuplicate;
	internal System.Windows.Forms.MenuItem menuItemPriceDeleteDuplicates;
	internal System.Windows.Forms.MenuItem menuItemPriceCheckInvalid;
	internal System.Windows.Forms.MenuItem menuItemPriceDeleteInvalid;
	private System.Windows.Forms.MenuItem menuItemStockSortDesc;
	private System.Windows.Forms.MenuItem menuItemStockSearchDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSortDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSearchDesc;
	private System.Windows.Forms.MenuItem menuItemAutomaticFontSize;
	internal System.Windows.Forms.MenuItem POStockPro;
	private System.Windows.Forms.MenuItem POIBatch30;
	private System.Windows.Forms.MenuItem menuItemPrintPreview;
	private System.Windows.Forms.MenuItem menuItemStockSortBin;
	private System.Windows.Forms.MenuItem menuItemStockSortActivityCode;
	private System.Windows.Forms.MenuItem StockAllCodeValue;
	private System.Windows.Forms.MenuItem menuItemStockExcelImport;
	private System.Windows.Forms.MenuItem menuItemStockSelectiveImport;
	private System.Windows.Forms.MenuItem menuItemStockChangeBin;
	private System.Windows.Forms.MenuItem menuItemHelpUnlock;
		
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;
}
