/*
 * Keeps a stock file of bin records and a price book of part records in flat files, and turns them
 * into fixed-width text lines for the GUI. Most public methods open the static files they need,
 * walk or search them with the shared record buffers, add lines to multiList1 and close the files
 * before returning that same list. The stock file holds a first and a last sentinel record, so
 * every stock scan runs from index 1 to NumRecords()-2. A part lookup builds a stack of part
 * numbers that follows supersessions forward, then lists the numbers that lead back to the
 * original one. Other methods trade tab-separated exchange files, each answered by a three-line
 * acknowledgement file, and create, edit, check in or delete purchase-order files whose lines hold
 * a part number and a quantity.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Holds one instance of each record class as a reusable buffer for reads and writes, while the
/// file handles are reached through static calls on each record class. Some methods reassign these
/// fields (backSearch, afterSearch, the pair-swapping utilities), so after such a call a field may
/// point at another object than the one the constructor made.
/// </summary>
public class LANBEREX {

  /// <summary>
  /// Shared scratch records: the static getPart and getPartByIndex calls fill them, and savePart
  /// writes them back. Most report loops reuse them for every record instead of allocating new
  /// ones.
  /// </summary>
  internal LANBEREX_Part myLANBEREX_Part;
  internal LANBEREX_Bin myLANBEREX_Bin;
  internal LANBEREX_After myLANBEREX_After;
  internal LANBEREX_Inver myLANBEREX_Inver;
  internal LANBEREX_Super myLANBEREX_Super;
  internal LANBEREX_Files myLANBEREX_Files;
  internal LANBEREX_GUI myLANBEREX_GUI;
  internal LANBEREX_Sock myLANBEREX_Sock;
  /// <summary>
  /// Picture cross-reference. anyPictures is asked with "OMC" put in front of the seven-character
  /// part number, and its answer sets the P flag at the end of a part line.
  /// </summary>
  internal Xref_MGF myMGF;
  internal Hug myHug = new Hug();
  /// <summary>
  /// Turns fixed-width byte records into strings and back, for the sort keys and for the in-place
  /// quantity edits of a PO file.
  /// </summary>
  internal ASCIIEncoding ascii = new ASCIIEncoding();
  /// <summary>
  /// The one result list that the reports fill. Most of them clear it first, so a list a caller
  /// received earlier changes under it on the next call.
  /// </summary>
  internal ArrayList multiList1 = new ArrayList();
  /// <summary>
  /// Set by POEditBackorders. EditBackorder later reopens this file, so it always works on the PO
  /// file that was listed last.
  /// </summary>
  internal string current_PO_FileName;
  /// <summary>
  /// Shared between EditBackorder, which parses each record's quantity into it, and
  /// POEditBackorders_setQuantity, which overwrites it. EditBackorder reads it again after the
  /// backorder dialog closes, so a value set during the dialog is the one written back.
  /// POSuggestReorderReport and POReorderReport_callback declare locals of the same name that hide
  /// this field.
  /// </summary>
  internal int newOrderQty;
  /// <summary>
  /// Index of the stack entry that search is processing. It stays -1 until lookup sets it to 0.
  /// </summary>
  internal int stackPointer = -1;
  /// <summary>
  /// Allocated with 100 slots by the constructor. Slots past stackSize can still hold strings from
  /// an earlier lookup.
  /// </summary>
  internal string[] stack;//space for 100 part numbers to start with
  /// <summary>
  /// Number of filled stack slots. lookup resets it to 0 without clearing the array, and both stack
  /// methods only ever scan the first stackSize slots.
  /// </summary>
  internal int stackSize;
  /// <summary>
  /// Counts the lines search has added. The four-line detail block is added only when this equals
  /// 1, which happens only right after the first part's line.
  /// </summary>
  internal int multiListLine;

  public virtual LANBEREX_Files LANBEREX_Files {
    get {
      return myLANBEREX_Files;
    }
  }

  /// <summary>
  /// Chooses the price column text for the field myLANBEREX_Part. The default is the list price.
  /// The checks then run in order and each one overwrites code, so the last true check wins: Priced
  /// gives the custom price, NA gives the NLA text and Superseded gives the SS text. Both of the
  /// last two get a leading space. A part that is both NA and Superseded shows the SS text.
  /// </summary>
  public virtual string MultiCode {
    get {
      string code = myLANBEREX_Part.get8ListPriceString();
      if(myLANBEREX_Part.Priced)
        code = LANBEREX_Files.get8CustomPriceString(myLANBEREX_Part.getListPrice());
      if(myLANBEREX_Part.NA)
        code = " " + myLANBEREX_Part.getNLAString();
      if(myLANBEREX_Part.Superseded) //superseded absolutely takes precedence over qdiscined and over priced.
        code = " " + myLANBEREX_Part.getSSString();
      return code;
    }
  }

  /// <summary>
  /// Returns the Qdisc file's last-write time. When the file is missing it shows a message box and
  /// returns DateTime.Now instead, so the caller always gets a usable date. Unlike the two methods
  /// below, it returns the DateTime itself rather than formatted text.
  /// </summary>
  public static DateTime QdiscFileDate() {
    DateTime myDate;
    try {
      // The existence check comes after GetLastWriteTime. Its FileNotFoundException is an
      // IOException, which is what sends control to the catch.
      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.QdiscName);
      // A missing file gives a date in 1601 and no exception, so its absence is thrown here.
      if(!File.Exists(LANBEREX_Files.Directory + LANBEREX_Files.QdiscName)) throw new FileNotFoundException();
    }catch(IOException e) {
      myDate = System.DateTime.Now;
      MessageBox.Show("The Qdisc File could not be located.  Perhaps you have moved some files around on your computer. ", "Qdisc File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
    }
    return myDate;
  }

  /// <summary>
  /// Same missing-file handling as QdiscFileDate. The result is formatted MM/dd/yyyy with a 24-hour
  /// HH:mm:ss time, unlike the hh:mm:ss tt form used by Dates.
  /// </summary>
  public static string PriceFileDate() {
    DateTime myDate;
    try {
      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.PriceName);
      // A missing file gives a date in 1601 and no exception, so its absence is thrown here.
      if(!File.Exists(LANBEREX_Files.Directory + LANBEREX_Files.PriceName)) throw new FileNotFoundException();
    }catch(IOException e) {
      myDate = System.DateTime.Now;
      MessageBox.Show("The Price File could not be located.  Perhaps you have moved some files around on your computer. ", "Price File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
    }
    return myDate.ToString("MM/dd/yyyy HH:mm:ss");
  }

  /// <summary>
  /// Same missing-file handling and format as PriceFileDate, applied to the stock file.
  /// </summary>
  public static string StockFileDate() {
    DateTime myDate;
    try {
      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.StockName);
      // A missing file gives a date in 1601 and no exception, so its absence is thrown here.
      if(!File.Exists(LANBEREX_Files.Directory + LANBEREX_Files.StockName)) throw new FileNotFoundException();
    }catch(IOException e) {
      myDate = System.DateTime.Now;
      MessageBox.Show("The Stock File could not be located.  Perhaps you have moved some files around on your computer. ", "Stock File Not Found", System.Windows.Forms.MessageBoxButtons.OK);
    }
    return myDate.ToString("MM/dd/yyyy HH:mm:ss");
  }

  /// <summary>
  /// Opens and closes the price file around the count. The format {0,8:N0} right-aligns the number
  /// in 8 characters with group separators, so under comma grouping 12345 becomes "  12,345".
  /// </summary>
  public static string PriceFileCount() {
    LANBEREX_Part.openFile();
    string strNumRecords = String.Format( "{0,8:N0}", LANBEREX_Part.NumRecords());
    LANBEREX_Part.closeFile();
    return strNumRecords;
  }

  /// <summary>
  /// Subtracts the two sentinel records, so a freshly created stock file that holds only its two
  /// sentinels shows 0.
  /// </summary>
  public static string StockFileCount() {
    LANBEREX_Bin.openFile();
    string strNumRecords = String.Format( "{0,8:N0}", LANBEREX_Bin.NumRecords() - 2);
    LANBEREX_Bin.closeFile();
    return strNumRecords;
  }

  public virtual string[] Dates {
    get {
      string[] dates = new string[7];
      DateTime myDate;
      long myCount;

      dates[0] = LANBEREX_Files.Copyright;

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.PriceName);
      LANBEREX_Part.openFile();
      myCount = LANBEREX_Part.NumRecords();
      LANBEREX_Part.closeFile();
      // PadLeft(7) right-aligns the count in seven characters, so 523 becomes "    523".
      dates[1] = "   LANBEREX price file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.StockName);
      LANBEREX_Bin.openFile();
      // Minus 2 for the stock file's sentinels. The other files are counted whole.
      myCount = LANBEREX_Bin.NumRecords() - 2;
      LANBEREX_Bin.closeFile();
      dates[2] = "   LANBEREX stock file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.SuperName);
      LANBEREX_Super.openFile();
      myCount = LANBEREX_Super.NumRecords();
      LANBEREX_Super.closeFile();
      dates[3] = "   LANBEREX super file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.AfterName);
      LANBEREX_After.openFile();
      myCount = LANBEREX_After.NumRecords();
      LANBEREX_After.closeFile();
      dates[4] = "   LANBEREX after file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.InverName);
      LANBEREX_Inver.openFile();
      myCount = LANBEREX_Inver.NumRecords();
      LANBEREX_Inver.closeFile();
      dates[5] = "   LANBEREX inver file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      myDate = File.GetLastWriteTime(LANBEREX_Files.Directory + LANBEREX_Files.MgfName);
      Xref_MGF.openFile();
      myCount = Xref_MGF.NumRecords();
      Xref_MGF.closeFile();
      dates[6] = "   LANBEREX image file " + myDate.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + myCount.ToString().PadLeft(7) + " parts.";

      return dates;
    }
  }

  public virtual string[] Dates2 {
    get {
      string[] dates = new string[8];

      dates[0] = LANBEREX_Files.Copyright;
      dates[1] = LANBEREX_Files.Custom1;
      dates[2] = LANBEREX_Files.Custom2;
      dates[3] = LANBEREX_Files.getRegFirstUseDate();
      dates[4] = LANBEREX_Files.getRegLicenseDate();
      dates[5] = "123456";
      dates[6] = "";
      dates[7] = LANBEREX_Files.Directory;

      return dates;
    }
  }

  /// <summary>
  /// Creates the file objects and points each record class at its file under
  /// LANBEREX_Files.Directory. When the stock file is missing, the user is asked twice. Answering
  /// Yes both times creates a stock file holding only the two sentinel records. Answering No either
  /// time returns before the after, inver, super and picture files, the stack and the GUI reference
  /// are set up.
  /// </summary>
  public LANBEREX(LANBEREX_GUI inLANBEREX_GUI) {
    myLANBEREX_Files = new LANBEREX_Files();
    myLANBEREX_Part = new LANBEREX_Part();
    // setFileName is called on the class, so the price file name is set once for the class rather
    // than per instance.
    LANBEREX_Part.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.PriceName);
    LANBEREX_Qdisc.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.QdiscName);
    myLANBEREX_Bin = new LANBEREX_Bin();
    LANBEREX_Bin.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.StockName);
    if(!File.Exists(LANBEREX_Files.Directory + LANBEREX_Files.StockName)) {
      DialogResult myAsk;
      myAsk = MessageBox.Show("If you are running this program for the first time, you will get this message and you need to click Yes below to get started building your new inventory.\r\n\r\nIf you get this message when you are not expecting it, you should call Ixvovo Outboard at (555) 010-0100.  \r\n\r\nIf you are on a network, it could be down right now, you should call Ixvovo Outboard at (555) 010-0100.  \r\n\r\nDo you want to start a new Evinrude / Johnson inventory now?  ",  "Attention!", MessageBoxButtons.YesNo);
      if(myAsk == DialogResult.Yes) {
        if(!File.Exists(LANBEREX_Files.Directory + LANBEREX_Files.StockName)) {
          myAsk = MessageBox.Show("Do you want to start a new Evinrude / Johnson inventory with zero parts now?  ",  "Welcome!", MessageBoxButtons.YesNo);
          if(myAsk == DialogResult.Yes) {
            // These two records are the bounds that every stock scan skips. Seven spaces sort
            // before any part number in ASCII order, and seven "~" sort after. The sort and
            // duplicate checks start their comparisons from the blank record at index 0.
            LANBEREX_Bin.createFile();
            myLANBEREX_Bin.init7("       ");
            LANBEREX_Bin.WritePart(myLANBEREX_Bin);
            myLANBEREX_Bin.init7("~~~~~~~");
            LANBEREX_Bin.WritePart(myLANBEREX_Bin);
            LANBEREX_Bin.closeFile();
          } else {
            // LANBEREX_GUI.error tells the caller that construction stopped early and the other file
            // objects were never set up.
            LANBEREX_GUI.error=true;
            return;
          }
        }
      } else {
        LANBEREX_GUI.error = true;
        return;
      }
    }
    // Reached only when the stock file already existed or was just created.
    myLANBEREX_After = new LANBEREX_After();
    LANBEREX_After.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.AfterName);
    myLANBEREX_Inver = new LANBEREX_Inver();
    LANBEREX_Inver.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.InverName);
    myLANBEREX_Super = new LANBEREX_Super();
    LANBEREX_Super.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.SuperName);
    myMGF = new Xref_MGF();
    Xref_MGF.setMGFName(LANBEREX_Files.Directory + LANBEREX_Files.MgfName);
    // Room for the lookup chain: the looked-up number, the numbers that supersede it, and any
    // extra stepped-to number.
    stack = new string[100];
    myLANBEREX_GUI = inLANBEREX_GUI;
    myLANBEREX_Sock = new LANBEREX_Sock();
  }

  /// <summary>
  /// Closes every static file this class opens, in a fixed order.
  /// </summary>
  public virtual void exit() {
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    LANBEREX_Super.closeFile();
    LANBEREX_After.closeFile();
    LANBEREX_Inver.closeFile();
    Xref_MGF.closeFile();
  }

  /// <summary>
  /// Passes the number to the picture cross-reference exactly as given, without parse or zero
  /// padding.
  /// </summary>
  public virtual ArrayList lookupMGF(string pn) {
    return myMGF.getPart(pn);
  }

  public virtual string demoMGF(int inInt) {
    return myMGF.getImage(inInt);
  }

  /// <summary>
  /// Appends partNumber unless the same string is already among the first stackSize entries. This
  /// is what keeps a supersession loop such as A to B to A from queuing numbers forever in search.
  /// </summary>
  public virtual void addToStack(string partNumber) {
    bool stackContainsPartAlready = false;
    int i = 0;
    // Linear scan with ordinal string Equals, so the numbers must match exactly, padding and case
    // included.
    while((i<stackSize) && !stackContainsPartAlready) {
      if(stack[i].Equals(partNumber))
        stackContainsPartAlready = true;
      else
        i++;
    }
    if(!stackContainsPartAlready) {
      stack[stackSize] = partNumber;
      stackSize++;
    }
  }

  /// <summary>
  /// Like addToStack, but inserts at stackPlace and shifts the later entries up one place. search
  /// passes stackPointer+1, so a superseding number is processed right after the part that points
  /// to it. Example: stack [A, C] with the pointer at 0, and A superseded by B, becomes [A, B, C].
  /// </summary>
  private void insertInStack(string partNumber, int stackPlace) {
    bool stackContainsPartAlready = false;
    int i = 0;
    while((i<stackSize) && !stackContainsPartAlready) {
      if(stack[i].Equals(partNumber))
        stackContainsPartAlready = true;
      else
        i++;
    }
    if(!stackContainsPartAlready) {
      // The shift runs from the end downwards, so each entry moves before the slot below it is
      // overwritten.
      for(i = stackSize; i > stackPlace; i--) {
        stack[i] = stack[i-1];
      }
      stack[stackPlace] = partNumber;
      stackSize++;
    }
  }

  /// <summary>
  /// Appends the summary line for a part found in both files. It holds captive, discount and stock
  /// codes, part number, description, package quantity, MultiCode price text, bin, quantity, notes,
  /// YTD right-aligned in 5, and P when pictures exist. With showQty false the quantity becomes
  /// four spaces. MultiCode reads the field myLANBEREX_Part, not this parameter; every caller
  /// passes that field, so the two agree.
  /// </summary>
  private void line1_LANBEREX_AND_BIN(LANBEREX_Part myLANBEREX_Part, LANBEREX_Bin myLANBEREX_Bin, bool showQty) {
    multiList1.Add(myLANBEREX_Part.getCaptive() + myLANBEREX_Part.getDiscount() + myLANBEREX_Part.getStockCode() + ' ' + myLANBEREX_Part.get7PartNumber() + ' ' + myLANBEREX_Part.getDescription() + myLANBEREX_Part.get3PkgQtyStringGE1() + MultiCode + ' ' + myLANBEREX_Bin.getBin() + (showQty ? myLANBEREX_Bin.getQtyString().PadLeft(5) : "    ") + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5) + ' ' + (myMGF.anyPictures("OMC" + myLANBEREX_Bin.get7PartNumber()) ? 'P' : ' '));
  }

  /// <summary>
  /// Appends the detail block shown under the first line: info text, year slots 1 to 9, prices with
  /// average cost and last update, then min, max, on order, PO and reorder date. When the part has
  /// quantity discounts, a four-line table follows. search counts the block as four lines even when
  /// the table adds four more.
  /// </summary>
  private void lines2thru5_LANBEREX_AND_BIN(LANBEREX_Part myLANBEREX_Part, LANBEREX_Bin myLANBEREX_Bin) {
    string strMultiList2 = "";

    multiList1.Add( "INFO:" + myLANBEREX_Bin.getInfo() );

    // Slots 1 to 9, each padded to 6 after its label. Year slot 0 is not shown here.
    for(int i=1;i<=9;i++)
      strMultiList2 += "Y" + i + ":" + myLANBEREX_Bin.getYearString(i).PadRight(6);
    multiList1.Add( strMultiList2 );

    multiList1.Add("LANBEREX PRICE:" + myLANBEREX_Part.get8ListPriceString() + "  LANBEREX COST:" + myLANBEREX_Part.get8CostPriceString() + "  AVG COST:" + myLANBEREX_Bin.get8AvgCostString() + "  C:" + myLANBEREX_Bin.LastUpdateString);
    multiList1.Add("MIN: " + myLANBEREX_Bin.getMinString().PadRight(6) + "MAX: " + myLANBEREX_Bin.getMaxString().PadRight(6) + "QTY ON ORDER: " + myLANBEREX_Bin.getOrderQtyString().PadRight(6) + "PO#: " + myLANBEREX_Bin.getPO() + "  REORDER DATE: " + myLANBEREX_Bin.getOrderDate());

    if(myLANBEREX_Part.anyDiscount()) {
      multiList1.Add(":");
      multiList1.Add(":QB1 DISC1 QB1_COST  QB2 DISC2 QB2_COST  QB3 DISC3 QB3_COST  QB4 DISC4 QB4_COST");
      multiList1.Add(":--- ----- --------  --- ----- --------  --- ----- --------  --- ----- --------");
      // For each of the four break levels 0 to 3: break quantity, discount and discounted cost,
      // matching the dashed header widths of 3, 5 and 8.
      multiList1.Add(":" + myLANBEREX_Part.getQB3String(0) + " " + myLANBEREX_Part.getQD5String(0) + " " + myLANBEREX_Part.calcQDCost8String(0) + "  " + myLANBEREX_Part.getQB3String(1) + " " + myLANBEREX_Part.getQD5String(1) + " " + myLANBEREX_Part.calcQDCost8String(1) + "  " + myLANBEREX_Part.getQB3String(2) + " " + myLANBEREX_Part.getQD5String(2) + " " + myLANBEREX_Part.calcQDCost8String(2) + "  " + myLANBEREX_Part.getQB3String(3) + " " + myLANBEREX_Part.getQD5String(3) + " " + myLANBEREX_Part.calcQDCost8String(3));
    }
  }

  /// <summary>
  /// Same layout as the with-bin line, with blank runs in place of bin, quantity, notes and YTD.
  /// Used for a price-book part that has no stock record, and pictures are looked up by the price
  /// record's number.
  /// </summary>
  private void line1_LANBEREX_AND_NOBIN(LANBEREX_Part myLANBEREX_Part) {
    multiList1.Add(myLANBEREX_Part.getCaptive() + myLANBEREX_Part.getDiscount() + myLANBEREX_Part.getStockCode() + ' ' + myLANBEREX_Part.get7PartNumber() + ' ' + myLANBEREX_Part.getDescription() + myLANBEREX_Part.get3PkgQtyStringGE1() + MultiCode + ' ' + "           " + ' ' + "                         " + ' ' + (myMGF.anyPictures("OMC" + myLANBEREX_Part.get7PartNumber()) ? 'P' : ' '));
  }

  /// <summary>
  /// Empty labels in the stock fields keep the same four lines as the with-bin block. The discount
  /// table is still added from the price record.
  /// </summary>
  private void lines2thru5_LANBEREX_AND_NOBIN(LANBEREX_Part myLANBEREX_Part, LANBEREX_Bin myLANBEREX_Bin) {
    multiList1.Add("INFO:");
    multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
    multiList1.Add("LANBEREX PRICE:" + myLANBEREX_Part.get8ListPriceString() + "  LANBEREX COST:" + myLANBEREX_Part.get8CostPriceString() + "  AVG COST:          C:");
    multiList1.Add("MIN:       MAX:       QTY ON ORDER:       PO#:           REORDER DATE:");

    if(myLANBEREX_Part.anyDiscount()) {
      multiList1.Add(":");
      multiList1.Add(":QB1 DISC1 QB1_COST  QB2 DISC2 QB2_COST  QB3 DISC3 QB3_COST  QB4 DISC4 QB4_COST");
      multiList1.Add(":--- ----- --------  --- ----- --------  --- ----- --------  --- ----- --------");
      multiList1.Add(":" + myLANBEREX_Part.getQB3String(0) + " " + myLANBEREX_Part.getQD5String(0) + " " + myLANBEREX_Part.calcQDCost8String(0) + "  " + myLANBEREX_Part.getQB3String(1) + " " + myLANBEREX_Part.getQD5String(1) + " " + myLANBEREX_Part.calcQDCost8String(1) + "  " + myLANBEREX_Part.getQB3String(2) + " " + myLANBEREX_Part.getQD5String(2) + " " + myLANBEREX_Part.calcQDCost8String(2) + "  " + myLANBEREX_Part.getQB3String(3) + " " + myLANBEREX_Part.getQD5String(3) + " " + myLANBEREX_Part.calcQDCost8String(3));
    }
  }

  /// <summary>
  /// For a stock record whose number the price book lacks. Four blanks replace the three code
  /// columns, and a fixed NOT IN LANBEREX BOOK text replaces description and price.
  /// </summary>
  private void line1_NOBRP_AND_BIN(LANBEREX_Bin myLANBEREX_Bin, bool showQty) {
    multiList1.Add("    " + myLANBEREX_Bin.get7PartNumber() + ' ' + "NOT IN LANBEREX BOOK              " + ' ' + myLANBEREX_Bin.getBin() + (showQty ? myLANBEREX_Bin.getQtyString().PadLeft(5) : "    ") + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5) + ' ' + (myMGF.anyPictures("OMC" + myLANBEREX_Bin.get7PartNumber()) ? 'P' : ' '));
  }

  /// <summary>
  /// Stock fields as in the with-bin block, with empty price and cost labels because no price
  /// record was found. No discount table is added.
  /// </summary>
  private void lines2thru5_NOBRP_AND_BIN(LANBEREX_Bin myLANBEREX_Bin) {
    string strMultiList2 = "";


    multiList1.Add( "INFO:" + myLANBEREX_Bin.getInfo() );

    for(int i=1;i<=9;i++)
      strMultiList2 += "Y" + i + ":" + myLANBEREX_Bin.getYearString(i).PadRight(6);
    multiList1.Add( strMultiList2 );

    multiList1.Add( "LANBEREX PRICE:          LANBEREX COST:          AVG COST:" + myLANBEREX_Bin.get8AvgCostString() + "  C:" + myLANBEREX_Bin.LastUpdateString);
    multiList1.Add("MIN: " + myLANBEREX_Bin.getMinString().PadRight(6) + "MAX: " + myLANBEREX_Bin.getMaxString().PadRight(6) + "QTY ON ORDER: " + myLANBEREX_Bin.getOrderQtyString().PadRight(6) + "PO#: " + myLANBEREX_Bin.getPO() + "  REORDER DATE: " + myLANBEREX_Bin.getOrderDate());
  }

  /// <summary>
  /// For a number found in neither file. Only the part number and fixed text are shown, and there
  /// is no picture flag.
  /// </summary>
  private void line1_NOBRP_AND_NOBIN(LANBEREX_Bin myLANBEREX_Bin) {
    multiList1.Add("    " + myLANBEREX_Bin.get7PartNumber() + ' ' + "NOT IN PRICE BOOK    --------           " + ' ' + "                         ");
  }

  /// <summary>
  /// Label-only block, so the four lines that search counts are still present.
  /// </summary>
  private void lines2thru5_NOBRP_AND_NOBIN() {
    multiList1.Add("INFO:");
    multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
    multiList1.Add("LANBEREX PRICE:          LANBEREX COST:          AVG COST:          C:");
    multiList1.Add("MIN:       MAX:       QTY ON ORDER:       PO#:           REORDER DATE:");
  }

  /// <summary>
  /// Lists, recursively, the super-file records that getSuper returns for inSuper. Each one prints
  /// its supersede number, an arrow and its part number, with bin, quantity, notes and YTD when the
  /// stock file has the supersede number. The record is then used as the key for the next level.
  /// Recursion stops at a level where getSuper returns false. The method reassigns the field
  /// myLANBEREX_Super as it goes.
  /// </summary>
  private void backSearch(LANBEREX_Super inSuper, string inString) {
    ArrayList myArray = new ArrayList(10);
    if(LANBEREX_Super.getSuper(inSuper, myArray)) {
      for(int i=0; i < myArray.Count; i++) {
        myLANBEREX_Super = (LANBEREX_Super) myArray[i];
        myLANBEREX_Bin.set7PartNumber(myLANBEREX_Super.get7Supersede());
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          // Each level adds one space to inString, and the filler is 24 minus its length, so the
          // stock columns stay aligned. With "Rev: " (5 characters) the filler is 19 wide; one
          // level down it is 18.
          multiList1.Add(inString + myLANBEREX_Super.get7Supersede() + " -> " + myLANBEREX_Super.get7PartNumber() + " ".PadRight(24-inString.Length) + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.get5YTDString());
        } else {
          multiList1.Add(inString + myLANBEREX_Super.get7Supersede() + " -> " + myLANBEREX_Super.get7PartNumber());
        }
        backSearch(myLANBEREX_Super, inString + " ");
      }
    }
  }

  /// <summary>
  /// Appends one "+SEE" line, with company, line and cost, for each record getAfter returns for the
  /// part. Afterwards myLANBEREX_After points at the last of those records.
  /// </summary>
  private void afterSearch(LANBEREX_After inAfter) {
    ArrayList myArray = new ArrayList(10);
    if(LANBEREX_After.getAfter(inAfter, myArray)) {
      for(int i=0; i < myArray.Count; i++) {
        myLANBEREX_After = (LANBEREX_After) myArray[i];
        multiList1.Add("                +SEE " + myLANBEREX_After.getCompany() + ' ' + myLANBEREX_After.getLine() + myLANBEREX_After.getCost());
      }
    }
  }

  /// <summary>
  /// Walks the stack from stackPointer to stackSize, adding lines for each number. A price-book hit
  /// gets its part line, puts its superseding number right after the current slot, and adds its
  /// +SEE lines. A miss falls back to a stock-only or not-found line. The caller must set
  /// stackPointer to a valid entry first.
  /// </summary>
  private void search() {
    multiListLine = 0;
    string stackPartNumber;

    do {
      stackPartNumber = stack[stackPointer];
      myLANBEREX_Part.set7PartNumber(stackPartNumber);
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        myLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, true); multiListLine++;
          // multiListLine is 1 only right after the first part's line. Later parts see 6, 7 and so
          // on, so only the looked-up part gets the detail block.
          if(multiListLine==1) {
            lines2thru5_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin);  multiListLine += 4;
          }
        } else {
          myLANBEREX_Bin.init7(myLANBEREX_Part.get7PartNumber()); //must be a new part in stock
          line1_LANBEREX_AND_NOBIN(myLANBEREX_Part); multiListLine++;
          if(multiListLine==1) {
            lines2thru5_LANBEREX_AND_NOBIN(myLANBEREX_Part, myLANBEREX_Bin);  multiListLine += 4;
          }
        }
        if(myLANBEREX_Part.Superseded) {
          // The number is inserted right after the current entry, so it is processed next.
          // insertInStack ignores a number already on the stack, which ends supersede cycles.
          insertInStack(myLANBEREX_Part.get7Supersede(), stackPointer + 1);
        }
        myLANBEREX_After.setPartNumber(myLANBEREX_Part.get7PartNumber());
        afterSearch(myLANBEREX_After);
        // True only on the last stack entry, so the reverse listing runs once, after the whole
        // forward chain, keyed on the number first queued. When the last entry is not in the price
        // book, this branch is not reached and no Rev lines appear.
        if(stackPointer==stackSize-1) {
          myLANBEREX_Super.setSupersede(stack[0]);
          backSearch(myLANBEREX_Super, "Rev: ");
        }
      } else {
        // Resets the part buffer to this number, so no data from an earlier part remains in it.
        myLANBEREX_Part.init7(stackPartNumber);
        myLANBEREX_Bin.set7PartNumber(stackPartNumber);
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) { //must be an old part still in stock
          line1_NOBRP_AND_BIN(myLANBEREX_Bin, true); multiListLine++;
          if(multiListLine==1) {
            lines2thru5_NOBRP_AND_BIN(myLANBEREX_Bin);  multiListLine += 4;
          }
        } else {  //not in LANBEREX book and not in stock anymore
          myLANBEREX_Bin.init7(stackPartNumber);
          line1_NOBRP_AND_NOBIN(myLANBEREX_Bin); multiListLine++;
          if(multiListLine==1) {
            lines2thru5_NOBRP_AND_NOBIN();  multiListLine += 4;
          }
        }
      }
      // The pointer advances after the entry is handled, so anything inserted for this entry sits
      // at the new pointer and is handled next.
      stackPointer++;
    } while(stackPointer < stackSize);
  }

  /// <summary>
  /// Trims, then left-pads to seven characters with zeros, so " 12345 " becomes "0012345". Longer
  /// input is left as it is, because PadLeft never shortens. Upper-casing is left to the callers.
  /// </summary>
  public static string parse(string partNumber) {
    partNumber = partNumber.Trim();
    partNumber = partNumber.PadLeft(7,'0');
    return partNumber;
  }

  /// <summary>
  /// Entry point of a part search. It opens all six files and puts one number on the stack: from a
  /// first, previous, last or next step through the stock file, or from a direct lookup. It then
  /// runs search and closes the files. The direct lookup tries the price book with the padded
  /// number, then the inver file with the raw text, and otherwise queues the padded number anyway.
  /// </summary>
  public virtual ArrayList lookup(string pn, string inCommand) {
    LANBEREX_Part.openFile();
    LANBEREX_Super.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_After.openFile();
    LANBEREX_Inver.openFile();
    Xref_MGF.openFile();

    multiList1.Clear();
    // Only the count is reset. The stale strings past it are never read, because the stack scans
    // stop at stackSize.
    stackSize = 0;

    // inPN1 keeps the user's upper-cased, untrimmed text for the inver key. inPN2 is the trimmed,
    // zero-padded form used by the price and stock files.
    string inPN1 = pn.ToUpper();
    string inPN2 = inPN1.Trim();
    inPN2 = parse(inPN2);

    // "--", "-", "++" and "+" step through the stock file (first, previous, last, next) and ignore
    // pn; the part stepped to is recorded as the part shown. Any other command is a direct lookup.
    if(inCommand.Equals("--")) {
      addToStack(LANBEREX_Bin.get7FirstPartNumber());
      myLANBEREX_GUI.processBarCode(stack[0]);
    }else if(inCommand.Equals("-")) {
      addToStack(LANBEREX_Bin.get7PrevPartNumber());
      myLANBEREX_GUI.processBarCode(stack[0]);
    }else if(inCommand.Equals("++")) {
      addToStack(LANBEREX_Bin.get7LastPartNumber());
      myLANBEREX_GUI.processBarCode(stack[0]);
    }else if(inCommand.Equals("+")) {
      addToStack(LANBEREX_Bin.get7NextPartNumber());
      myLANBEREX_GUI.processBarCode(stack[0]);
    }else{
      // A price-book hit queues the number the price record holds, which is the form the other
      // files use.
      myLANBEREX_Part.set7PartNumber(inPN2);
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        addToStack(myLANBEREX_Part.get7PartNumber());
      } else {  //can't find it in the price book, try the INVER
        // The inver key is the raw upper-cased text right-padded to 19 characters, not the
        // zero-padded number. On a hit, the found part number is queued and reported to the GUI as
        // the current part.
        string inLine = inPN1.PadRight(19);
        myLANBEREX_Inver.setLine(inLine);
        if(LANBEREX_Inver.getInver(myLANBEREX_Inver)) { //this could take a while
          addToStack(myLANBEREX_Inver.get7PartNumber());
          myLANBEREX_GUI.processBarCode(myLANBEREX_Inver.get7PartNumber());
        } else {
          // Queued even when nothing matched, so search can still find a stock record or print the
          // not-found line.
          addToStack(inPN2);
        }
      }
    }
    // Each branch above calls addToStack on an empty stack, so stackSize is 1 here. The test keeps
    // search from reading stack[0] when nothing was queued.
    if(stackSize>0) {
      stackPointer = 0;
      search();
    }

    LANBEREX_Part.closeFile();
    LANBEREX_Super.closeFile();
    LANBEREX_Bin.closeFile();
    LANBEREX_After.closeFile();
    LANBEREX_Inver.closeFile();
    Xref_MGF.closeFile();

    return multiList1;
  }

  /// <summary>
  /// Returns the superseding number when the price book marks pn as superseded. Otherwise it
  /// returns pn exactly as passed, untrimmed and unpadded. Only the price file is opened for this.
  /// </summary>
  public virtual string lookupSS(string pn) {
    LANBEREX_Part.openFile();
    string inPN1 = pn.ToUpper();    //lookup code parse here
    string inPN2 = inPN1.Trim();
    inPN2 = parse(inPN2);
    myLANBEREX_Part.set7PartNumber(inPN2);
    if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
      if(myLANBEREX_Part.Superseded)
          inPN2 = myLANBEREX_Part.get7Supersede();
      else
        inPN2 = pn; //old part number
    } else {
      inPN2 = pn;
    }
    LANBEREX_Part.closeFile();
    return inPN2;
  }

  /// <summary>
  /// Called back by the edit form, which F1 hands this object, so the GUI can redisplay the edited
  /// records.
  /// </summary>
  public virtual void F1EditCallback(LANBEREX_Part inLANBEREX_Part, LANBEREX_Bin inLANBEREX_Bin) {
    myLANBEREX_GUI.refreshAfterEdit(inLANBEREX_Part, inLANBEREX_Bin);
  }

  /// <summary>
  /// Loads or makes the record pair for one part and opens the edit form on it. There are four
  /// cases: in both files; price book only, where the bin is initialised as new; stock only, where
  /// a blank price record is initialised; and neither, where both are. It uses fresh records rather
  /// than the shared buffers, so later lookups cannot overwrite what the open form holds.
  /// </summary>
  public virtual void F1(string inPartNumber) {
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_Bin myLANBEREX_Bin2 = new LANBEREX_Bin();
    LANBEREX_Part myLANBEREX_Part2 = new LANBEREX_Part();

    string pn = inPartNumber.ToUpper();
    pn = pn.Trim();
    pn = parse(pn);

    myLANBEREX_Part2.set7PartNumber(pn);
    if(LANBEREX_Part.getPart(myLANBEREX_Part2)) {
      myLANBEREX_Bin2.set7PartNumber(myLANBEREX_Part2.get7PartNumber());
      if(!LANBEREX_Bin.getPart(myLANBEREX_Bin2, true)) {
        myLANBEREX_Bin2.init7(myLANBEREX_Part2.get7PartNumber());
      }
    } else {
      myLANBEREX_Bin2.set7PartNumber(pn);
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin2, true)) {
        myLANBEREX_Part2.init7(pn);
      } else {
        myLANBEREX_Part2.init7(pn);
        myLANBEREX_Bin2.init7(pn);
      }
    }

    LANBEREX_Edit myLANBEREX_Edit = new LANBEREX_Edit(myLANBEREX_Files, this, myLANBEREX_Bin2, myLANBEREX_Part2);
    // Show returns at once, so the files below are closed while the form is still open.
    myLANBEREX_Edit.Show();
    myLANBEREX_Edit.location();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
  }

  /// <summary>
  /// When security is on, the adjustment runs only if the password dialog returns OK; otherwise it
  /// runs directly. inInt is the signed quantity change.
  /// </summary>
  public virtual void F5andF6(string inPartNumber, short inInt) {
    if(LANBEREX_Files.getSecurityBool()) {
      LANBEREX_Security myLANBEREX_Security = new LANBEREX_Security(LANBEREX_Files.Password);
      if(myLANBEREX_Security.ShowDialog() == DialogResult.OK) {
        F5andF6Callback(inPartNumber, inInt);
      }
    } else {
      F5andF6Callback(inPartNumber, inInt);
    }
  }

  /// <summary>
  /// Applies a quantity change to one stock record and saves it. A negative inInt raises YTD by its
  /// size and lowers the quantity: -3 with YTD 10 and quantity 8 gives YTD 13 and quantity 5. A
  /// zero or positive inInt recalculates average cost from the price-book cost when the part is in
  /// the book, then raises the quantity.
  /// </summary>
  public virtual void F5andF6Callback(string inPartNumber, short inInt) {
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_Bin myLANBEREX_Bin2 = new LANBEREX_Bin();
    myLANBEREX_Bin2.set7PartNumber(inPartNumber);
    LANBEREX_Part myLANBEREX_Part2 = new LANBEREX_Part();
    LANBEREX_Bin.getPart(myLANBEREX_Bin2, false);

    if(inInt < 0) {
      myLANBEREX_Bin2.YTD = (short) ( myLANBEREX_Bin2.YTD - inInt);  //keep up with YTD
    } else {
      myLANBEREX_Part2.set7PartNumber(myLANBEREX_Bin2.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part2)) {
        // Runs before setQty, so recalculateAverageCost sees the quantity on hand from before this
        // change.
        myLANBEREX_Bin2.recalculateAverageCost(inInt, myLANBEREX_Part2.getCostPrice());
      }
    }
    myLANBEREX_Bin2.setQty((short) ( myLANBEREX_Bin2.getQty() + inInt));

    LANBEREX_Bin.savePart(myLANBEREX_Bin2);

    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();

    // On a negative change the part record was never read, so the GUI receives a fresh, empty
    // LANBEREX_Part.
    myLANBEREX_GUI.refreshAfterEdit(myLANBEREX_Part2, myLANBEREX_Bin2);
  }

  /// <summary>
  /// Lists every stock record in file order with its index, quantities, PO, order date, average
  /// cost, YTD and picture flag, updating a progress bar. The local LANBEREX_Bin hides the field of
  /// the same name.
  /// </summary>
  public virtual ArrayList F7() {
    Xref_MGF.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    // Maximum is the record count without the two sentinels, and Value runs 1 to NumRecords-2, so
    // the bar ends exactly full.
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    multiList1.Clear();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      multiList1.Add(i.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString() + ' ' + (myMGF.anyPictures("OMC" + myLANBEREX_Bin.get7PartNumber()) ? 'P' : ' '));
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    Xref_MGF.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Constructs the setup form with the shared file settings and keeps no reference to it.
  /// </summary>
  public virtual void F9() {
    LANBEREX_Setup myLANBEREX_Setup = new LANBEREX_Setup(myLANBEREX_Files);
  }

  /// <summary>
  /// Writes an inventory export: the command identifier, a timestamp, then one tab-separated line
  /// per record from the main stock file. The same is done for each of three optional stock files
  /// found in the data directory, each with its own tag. An acknowledgement file follows with the
  /// number of lines exported. Columns are part number, tag, quantity, on order, a literal 0, min,
  /// max, bin and notes.
  /// </summary>
  public virtual void StockProInventory(string commandIdentifier, string exchangeFile, string ackFile) {
    StreamWriter mySW = File.CreateText(exchangeFile);
    mySW.WriteLine(commandIdentifier);

    LANBEREX_Bin.openFile();
    int iCount = 0;
    mySW.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
    for(int i = 1; i < LANBEREX_Bin.NumRecords() - 1; i++){
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      // Records with quantity, on order, min and max all 0 are left out of the export.
      if(myLANBEREX_Bin.getQty() != 0 || myLANBEREX_Bin.getOrderQty() != 0 || myLANBEREX_Bin.getMin() != 0 || myLANBEREX_Bin.getMax() != 0) {
        iCount++;
        mySW.WriteLine(myLANBEREX_Bin.get7PartNumber() + "\tEJP\t" + myLANBEREX_Bin.getQtyString() + "\t" + myLANBEREX_Bin.getOrderQtyString() + "\t0\t" + myLANBEREX_Bin.getMinString() + "\t" + myLANBEREX_Bin.getMaxString() + "\t" + myLANBEREX_Bin.getBin() + "\t" + myLANBEREX_Bin.getNotes());
      }
    }
    LANBEREX_Bin.closeFile();
    MER_Bin_subset mySubset = new MER_Bin_subset();
    // Each extra stock file is optional. When it is missing, its section is skipped and iCount
    // covers the others only.
    if(File.Exists(LANBEREX_Files.Directory + "merstock.txt")) {
      MER_Bin_subset.openFile(LANBEREX_Files.Directory + "merstock.txt");
      // The same 1 to NumRecords-2 range as the main stock file, so these files also skip their
      // first and last records.
      for(int i = 1; i < MER_Bin_subset.NumRecords() - 1; i++){
        MER_Bin_subset.getPart(mySubset, i);
        if(mySubset.getQty() != 0 || mySubset.getOrderQty() != 0 || mySubset.getMin() != 0 || mySubset.getMax() != 0) {
          iCount++;
          mySW.WriteLine(mySubset.get9PartNumber() + "\tMER\t" + mySubset.getQtyString() + "\t" + mySubset.getOrderQtyString() + "\t0\t" + mySubset.getMinString() + "\t" + mySubset.getMaxString() + "\t" + mySubset.getBin() + "\t" + mySubset.getNotes());
        }
      }
      MER_Bin_subset.closeFile();
    }
    YAM_Bin_subset myYAM_Bin_subset = new YAM_Bin_subset();
    if(File.Exists(LANBEREX_Files.Directory + "yamstock.txt")) {
      YAM_Bin_subset.openFile(LANBEREX_Files.Directory + "yamstock.txt");
      for(int i = 1; i < YAM_Bin_subset.NumRecords() - 1; i++){
        YAM_Bin_subset.getPart(myYAM_Bin_subset, i);
        if(myYAM_Bin_subset.getQty() != 0 || myYAM_Bin_subset.getOrderQty() != 0 || myYAM_Bin_subset.getMin() != 0 || myYAM_Bin_subset.getMax() != 0) {
          iCount++;
          // This section writes getInfo in the last column where the others write getNotes.
          mySW.WriteLine(myYAM_Bin_subset.getPartNumber() + "\tYAM\t" + myYAM_Bin_subset.getQtyString() + "\t" + myYAM_Bin_subset.getOrderQtyString() + "\t0\t" + myYAM_Bin_subset.getMinString() + "\t" + myYAM_Bin_subset.getMaxString() + "\t" + myYAM_Bin_subset.getBin() + "\t" + myYAM_Bin_subset.getInfo());
        }
      }
      YAM_Bin_subset.closeFile();
    }
    SEA_Bin_subset mySeaBinSubset = new SEA_Bin_subset();
    if(File.Exists(LANBEREX_Files.Directory + "seastock.txt")) {
      SEA_Bin_subset.openFile(LANBEREX_Files.Directory + "seastock.txt");
      for(int i = 1; i < SEA_Bin_subset.NumRecords() - 1; i++){
        SEA_Bin_subset.getPart(mySeaBinSubset, i);
        if(mySeaBinSubset.getQty() != 0 || mySeaBinSubset.getOrderQty() != 0 || mySeaBinSubset.getMin() != 0 || mySeaBinSubset.getMax() != 0) {
          iCount++;
          mySW.WriteLine(mySeaBinSubset.getPartNumber() + "\tSWA\t" + mySeaBinSubset.getQtyString() + "\t" + mySeaBinSubset.getOrderQtyString() + "\t0\t" + mySeaBinSubset.getMinString() + "\t" + mySeaBinSubset.getMaxString() + "\t" + mySeaBinSubset.getBin() + "\t" + mySeaBinSubset.getNotes());
        }
      }
      SEA_Bin_subset.closeFile();
    }
    // The exchange file is closed before the acknowledgement is created, so the export is complete
    // on disk once the ack exists.
    mySW.Close();

    StreamWriter ackWriter = File.CreateText(ackFile);
    // Every acknowledgement in this class has three lines: a fixed banner, OK or ERROR, and a
    // one-line summary.
    ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
    ackWriter.WriteLine("OK");
    ackWriter.WriteLine("Inventory: " + iCount.ToString() + " parts exported.");
    ackWriter.Close();
  }

  /// <summary>
  /// Imports an order file. Its first line holds the PO number, its second is skipped, and each
  /// later tab-separated line tagged EJP is one ordered part. For each part, the quantity is added
  /// to the stock record's on order, the PO and today's date are stamped, missing stock and price
  /// records are created, and a line goes into a new PO file named after the PO. An ERROR ack is
  /// written when the file cannot be opened or the PO number is unusable.
  /// </summary>
  public virtual void StockProOrder(string exchangeFile, string ackFile) {
    StreamWriter ackWriter;
    int iPartsAddedToPriceDatabase = 0;
    int iPartsAddedToStockDatabase = 0;
    int iPartsOrdered = 0;
    StreamReader exchangeReader;
    try {
      exchangeReader = new StreamReader(exchangeFile);
    } catch (IOException) {
      ackWriter = File.CreateText(ackFile);
      ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
      ackWriter.WriteLine("ERROR");
      ackWriter.WriteLine("Order: " + exchangeFile + " could not be found.");
      ackWriter.Close();
      return;
    }

    LANBEREX_Bin.openFile();
    LANBEREX_Part.openFile();

    // Remove(1, 1) drops the second character of the first line before the trim, so "A-123"
    // becomes "A123". The result is the PO number used for the file name and the stock records.
    string tempString = (exchangeReader.ReadLine()).Remove(1, 1);  //PO Number
    // The trimmed PO number becomes a file name below, so it must be non-empty and free of invalid
    // file-name and directory-separator characters. Otherwise both files are closed and an ERROR
    // ack is written before anything is changed.
    if(!IsPlainFileName(tempString.Trim())) {
      exchangeReader.Close();
      LANBEREX_Part.closeFile();
      LANBEREX_Bin.closeFile();
      ackWriter = File.CreateText(ackFile);
      ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
      ackWriter.WriteLine("ERROR");
      ackWriter.WriteLine("Order: " + tempString.Trim() + " is not a valid purchase order number.");
      ackWriter.Close();
      return;
    }
    exchangeReader.ReadLine(); //Junk
    string tempLine = exchangeReader.ReadLine();
    // CreateText overwrites any existing PO file of the same name in the data directory.
    StreamWriter mySWBOE = File.CreateText(LANBEREX_Files.Directory + tempString.Trim() + ".OMC");
    mySWBOE.NewLine = "\r\n";

    string[] tempStringArray;
    short orderedQty;

    while(tempLine!=null) {
      tempStringArray = tempLine.Split('\t'); //part number \t code \t quantity \t description \t price
      // Lines with any other tag are read past without changing anything.
      if(tempStringArray[1].Equals("EJP")) {
        myLANBEREX_Bin.set7PartNumber(tempStringArray[0]);
        iPartsOrdered++;
        orderedQty = (short) Int32.Parse(tempStringArray[2]);
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          myLANBEREX_Bin.setOrderQty( (short) (myLANBEREX_Bin.getOrderQty() + orderedQty));
          // The stock record gets the untrimmed PO string, while the file name above uses the
          // trimmed form.
          myLANBEREX_Bin.setPO(tempString);
          myLANBEREX_Bin.setOrderDate(DateTime.Now.ToString("MM/dd/yy"));
          LANBEREX_Bin.savePart(myLANBEREX_Bin);
        } else {
          myLANBEREX_Bin.init7(tempStringArray[0]);
          // New stock records carry the PO number in their info text, so their origin shows in the
          // lookup detail block.
          myLANBEREX_Bin.ShortInfo = "ADDED TO INVENTORY BY STOCKPRO ORDER " + tempString;
          myLANBEREX_Bin.setOrderQty(orderedQty);
          myLANBEREX_Bin.setPO(tempString);
          myLANBEREX_Bin.setOrderDate(DateTime.Now.ToString("MM/dd/yy"));
          LANBEREX_Bin.savePart(myLANBEREX_Bin);
          iPartsAddedToStockDatabase++;
        }
        myLANBEREX_Part.set7PartNumber(tempStringArray[0]);
        // A price record is created only when none exists, with just the description and list
        // price from the order line. Existing price records are left as they are.
        if(!LANBEREX_Part.getPart(myLANBEREX_Part)) {
          myLANBEREX_Part.init7(tempStringArray[0]);
          myLANBEREX_Part.setShortDescription(tempStringArray[3]);
          myLANBEREX_Part.setShortListPrice(tempStringArray[4]);
          LANBEREX_Part.savePart(myLANBEREX_Part);
          iPartsAddedToPriceDatabase++;
        }
        // Written for every tagged line, whether the stock record is new or old, so the PO file
        // lists the whole order.
        mySWBOE.WriteLine(  myLANBEREX_Bin.HumanReadable7PartNumber + orderedQty.ToString().PadLeft(3,' ') );
      }
      tempLine =  exchangeReader.ReadLine();
    }
    mySWBOE.Close();
    exchangeReader.Close();
    LANBEREX_Part.closeFile();
    LANBEREX_Bin.closeFile();
    ackWriter = File.CreateText(ackFile);
    ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
    ackWriter.WriteLine("OK");
    ackWriter.WriteLine("Order: " + iPartsAddedToPriceDatabase + " parts added to the price book.  " + iPartsAddedToStockDatabase + " parts added to the stock file.  " + iPartsOrdered + " total parts marked as on order.");
    ackWriter.Close();
  }

  private static bool IsPlainFileName(string name) {
    return name.Length > 0
      && name.IndexOfAny(Path.GetInvalidFileNameChars()) == -1
      && name.IndexOf(Path.DirectorySeparatorChar) == -1
      && name.IndexOf(Path.AltDirectorySeparatorChar) == -1;
  }

  /// <summary>
  /// Sets min and max from tab-separated lines of part number, tag, min and max. There are no
  /// header lines, so every line is data. Existing records are saved with savePartWithoutTimestamp;
  /// records created here go through savePart and get an info note with today's date.
  /// </summary>
  public virtual void StockProMinMax(string exchangeFile, string ackFile) {
    StreamWriter ackWriter;
    int iPartsAddedToStockDatabase = 0;
    int iPartsSet = 0;
    StreamReader exchangeReader;
    try {
      exchangeReader = new StreamReader(exchangeFile);
    } catch (IOException) {
      ackWriter = File.CreateText(ackFile);
      ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
      ackWriter.WriteLine("ERROR");
      ackWriter.WriteLine("Import MinMax: " + exchangeFile + " could not be found.");
      ackWriter.Close();
      return;
    }

    LANBEREX_Bin.openFile();

    string tempLine = exchangeReader.ReadLine();
    string[] tempStringArray;

    while(tempLine!=null) {
      tempStringArray = tempLine.Split('\t');
      if(tempStringArray[1].Equals("EJP")) {
        // The number is used as given. StockProManagedPartList pads it to seven with zeros first.
        myLANBEREX_Bin.set7PartNumber(tempStringArray[0]);
        iPartsSet++;
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          myLANBEREX_Bin.MinString = tempStringArray[2];
          myLANBEREX_Bin.MaxString = tempStringArray[3];
          LANBEREX_Bin.savePartWithoutTimestamp(myLANBEREX_Bin);
        } else {
          myLANBEREX_Bin.init7(tempStringArray[0]);
          myLANBEREX_Bin.ShortInfo = "ADDED TO INVENTORY BY A STOCKPRO MIN MAX ADD ON " + DateTime.Now.ToString("MM/dd/yyyy");
          myLANBEREX_Bin.MinString = tempStringArray[2];
          myLANBEREX_Bin.MaxString = tempStringArray[3];
          LANBEREX_Bin.savePart(myLANBEREX_Bin);
          iPartsAddedToStockDatabase++;
        }
      }
      tempLine =  exchangeReader.ReadLine();
    }
    exchangeReader.Close();
    LANBEREX_Bin.closeFile();
    ackWriter = File.CreateText(ackFile);
    ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
    ackWriter.WriteLine("OK");
    ackWriter.WriteLine("Import MinMax: " + iPartsAddedToStockDatabase + " parts added to the stock file.  " + iPartsSet + " total Min & Max set.");
    ackWriter.Close();
  }

  /// <summary>
  /// Replaces the managed-part marker records in the after file. For each EJP line, any stock
  /// record gets min and max set to 0, and a marker record for the part is appended to
  /// omcafter.new. copyNonStockPro then runs with the after file and the append file both open. Its
  /// return is reported as the number of markers cleared. Finally the files are rotated and the new
  /// after file is sorted.
  /// </summary>
  public virtual void StockProManagedPartList(string exchangeFile, string ackFile) {
    StreamWriter ackWriter;
    int iPartsCleared = 0;
    int iPartsSet = 0;
    int iPartsFound = 0;
    StreamReader exchangeReader;
    try {
      exchangeReader = new StreamReader(exchangeFile);
    } catch (IOException) {
      ackWriter = File.CreateText(ackFile);
      ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
      ackWriter.WriteLine("ERROR");
      ackWriter.WriteLine("Managed Part List: " + exchangeFile + " could not be found.");
      ackWriter.Close();
      return;
    }


    LANBEREX_After.setAppendFileName(LANBEREX_Files.Directory + "omcafter.new");
    LANBEREX_After.openAppendFile();

    LANBEREX_After newLANBEREX_After = new LANBEREX_After();
    // Company, line and cost are set once; only the part number changes for each appended marker.
    newLANBEREX_After.setCompany("STOCKPRO..");
    newLANBEREX_After.setLine("");
    newLANBEREX_After.setCost("");

    string tempLine = exchangeReader.ReadLine();

    LANBEREX_Bin.openFile();
    string[] tempStringArray;

    while(tempLine!=null) {
      tempStringArray = tempLine.Split('\t');
      if(tempStringArray[1].Equals("EJP")) {
        // Padded to seven with zeros so short numbers match the stock file's form.
        myLANBEREX_Bin.set7PartNumber(tempStringArray[0].PadLeft(7,'0'));
        iPartsSet++;
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          // Only min and max change; every other field of the record is kept.
          myLANBEREX_Bin.setMin(0);
          myLANBEREX_Bin.setMax(0);
          LANBEREX_Bin.savePartWithoutTimestamp(myLANBEREX_Bin);
          iPartsFound++;
        }
        // Appended whether or not the part is in stock, so the markers follow the input list
        // rather than the stock file.
        newLANBEREX_After.setPartNumber(tempStringArray[0].PadLeft(7,'0'));
        LANBEREX_After.addAppendPart(newLANBEREX_After);
      }
      tempLine =  exchangeReader.ReadLine();
    }
    exchangeReader.Close();
    LANBEREX_Bin.closeFile();

    LANBEREX_After.openFile();
    iPartsCleared = LANBEREX_After.copyNonStockPro(newLANBEREX_After); //clear mywork StockPro bit
    LANBEREX_After.closeFile();
    LANBEREX_After.closeAppendFile();
    // File.Move does not overwrite an existing file, so the old backup is deleted first. The
    // current file then becomes .old and the new one takes its name.
    if(File.Exists(LANBEREX_Files.Directory + "omcafter.old"))
      File.Delete(LANBEREX_Files.Directory + "omcafter.old");
    File.Move(LANBEREX_Files.Directory + "omcafter.txt", LANBEREX_Files.Directory + "omcafter.old");
    File.Move(LANBEREX_Files.Directory + "omcafter.new", LANBEREX_Files.Directory + "omcafter.txt");
    LANBEREX_After.openFile();
    // The renamed file is sorted with the non-GUI sort before use.
    LANBEREX_After.sortPartsNonGUI();
    LANBEREX_After.closeFile();

    ackWriter = File.CreateText(ackFile);
    ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
    ackWriter.WriteLine("OK");
    ackWriter.WriteLine("Managed Part List: " + iPartsCleared + " StockPro indicators cleared before processing the new managed list.  " + iPartsFound + " StockPro parts processed in the stock file. (Min&Max=0)  " + iPartsSet + " StockPro indicators set from the new managed list.");
    ackWriter.Close();
  }

  /// <summary>
  /// Updates or adds price records from tab-separated lines tagged EJP. Columns used are 0 part, 2
  /// list price, 4 description, 5 an optional override, and 6 to 11 discount, stock code, captive,
  /// package quantity, unit of measure and quantity discount. Existing records are saved in place.
  /// New ones go through the append session opened by startAppends, which is either sorted and
  /// merged or stopped at the end.
  /// </summary>
  public virtual void StockProPriceListUpdate(string exchangeFile, string ackFile) {
    LANBEREX_Part newLANBEREX_Part = new LANBEREX_Part();

    StreamWriter ackWriter;
    int iPartsAddedToPriceDatabase = 0;
    int iPartsUpdated = 0;
    StreamReader exchangeReader;
    try {
      exchangeReader = new StreamReader(exchangeFile);
    } catch (IOException) {
      ackWriter = File.CreateText(ackFile);
      ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
      ackWriter.WriteLine("ERROR");
      ackWriter.WriteLine("Price List Update: " + exchangeFile + " could not be found.");
      ackWriter.Close();
      return;
    }

    LANBEREX_Part.openFile();
    LANBEREX_Part.startAppends();

    string tempLine = exchangeReader.ReadLine();
    string[] tempStringArray;
    while(tempLine!=null) {
      tempStringArray = tempLine.Split('\t');
      if(tempStringArray[1].Equals("EJP")) {
        iPartsUpdated++;
        myLANBEREX_Part.set7PartNumber(tempStringArray[0]);
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          myLANBEREX_Part.setShortListPrice(tempStringArray[2]);
          myLANBEREX_Part.ShortIxvovo = " "; //ditch prior supersede and na settings.
          myLANBEREX_Part.ShortDescription = tempStringArray[4];
          // A non-blank column 5 replaces the list price and sets the status field: "N" when the
          // text starts with N, otherwise "S". So "NLA" gives N and "1234567" gives S.
          if(!tempStringArray[5].Trim().Equals("")) {
            myLANBEREX_Part.setShortListPrice(tempStringArray[5]);
            if(tempStringArray[5].StartsWith("N"))  //The entire list price needs to be NLA.
              myLANBEREX_Part.ShortIxvovo = "N";
            else //nla can't be superseded at the same time.
              myLANBEREX_Part.ShortIxvovo = "S";
          }
          myLANBEREX_Part.ShortDiscount = tempStringArray[6];
          myLANBEREX_Part.ShortStockCode = tempStringArray[7];
          myLANBEREX_Part.ShortCaptive = tempStringArray[8];
          myLANBEREX_Part.ShortPkgQty = tempStringArray[9];
          myLANBEREX_Part.ShortUnitOfMeasure = tempStringArray[10];
          myLANBEREX_Part.ShortQtyDiscount = tempStringArray[11];
          LANBEREX_Part.savePart(myLANBEREX_Part);
        } else {
          // New records are padded to seven with zeros; the lookup above used the number as given.
          myLANBEREX_Part.init7(tempStringArray[0].PadLeft(7,'0'));
          myLANBEREX_Part.setShortListPrice(tempStringArray[2]);
          myLANBEREX_Part.ShortDescription = tempStringArray[4];
          if(!tempStringArray[5].Trim().Equals("")) {
            myLANBEREX_Part.setShortListPrice(tempStringArray[5]);
            if(tempStringArray[5].StartsWith("N"))
              myLANBEREX_Part.ShortIxvovo = "N";
            else
              myLANBEREX_Part.ShortIxvovo = "S";
          }
          myLANBEREX_Part.ShortDiscount = tempStringArray[6];
          myLANBEREX_Part.ShortStockCode = tempStringArray[7];
          myLANBEREX_Part.ShortCaptive = tempStringArray[8];
          myLANBEREX_Part.ShortPkgQty = tempStringArray[9];
          myLANBEREX_Part.ShortUnitOfMeasure = tempStringArray[10];
          myLANBEREX_Part.ShortQtyDiscount = tempStringArray[11];
          // appendPartSafe is given a second, scratch record along with the filled one.
          LANBEREX_Part.appendPartSafe(myLANBEREX_Part, newLANBEREX_Part);
          iPartsAddedToPriceDatabase++;
        }
      }
      tempLine =  exchangeReader.ReadLine();
    }
    exchangeReader.Close();
    // Sorting and merging happen only when something was appended; otherwise stopAppends ends the
    // session. Either way the session is ended before closeFile.
    if(iPartsAddedToPriceDatabase > 0) {
      LANBEREX_Part.sortAppendsNonGUI();
      LANBEREX_Part.mergeAppendsNonGUI();
    } else {
      LANBEREX_Part.stopAppends();
    }
    LANBEREX_Part.closeFile();
    ackWriter = File.CreateText(ackFile);
    ackWriter.WriteLine("Ixvovo Outboard Computer Programs v20041215");
    ackWriter.WriteLine("OK");
    ackWriter.WriteLine("Price List Update: " + iPartsAddedToPriceDatabase + " parts added to the price book.  " + iPartsUpdated + " total LANBEREX parts processed.");
    ackWriter.Close();
  }

  /// <summary>
  /// Lists stock records whose quantity is below min, numbered from 1 in file order. On-order
  /// quantity is ignored here, unlike the reorder reports.
  /// </summary>
  public virtual ArrayList POLowStockReport() {
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();
    multiList1.Clear();
    int counter = 0;
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty() < myLANBEREX_Bin.getMin()) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.getNotes());
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Suggests reorders without changing anything. For each record where on order plus quantity is
  /// below min, the suggestion is max minus that sum, rounded up to whole packages when the package
  /// quantity is over 1, and its extended cost is totalled. Example: min 4, max 10, quantity 2, on
  /// order 1 gives 7; with a package of 4 it becomes ceil(7 / 4) * 4 = 8.
  /// </summary>
  public virtual ArrayList POSuggestReorderReport() {
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    multiList1.Clear();
    int counter = 0;
    int newOrderQty = 0;
    float totalCost = 0;

    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getOrderQty() + myLANBEREX_Bin.getQty() < myLANBEREX_Bin.getMin()) {
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        counter++;
        newOrderQty = myLANBEREX_Bin.getMax() - (myLANBEREX_Bin.getOrderQty() + myLANBEREX_Bin.getQty());
        // Shown for parts missing from the price book. Their quantity is listed unrounded and is
        // not costed.
        string tempString = " NOT FOUND";
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          int myPkgQty = myLANBEREX_Part.getPkgQty();
          if(myPkgQty > 1) {
            newOrderQty = (int) ( (Math.Ceiling( ((float) newOrderQty) / ((float) myPkgQty) ) ) * myPkgQty );
          }
          // getCostPrice is given the order quantity, and the extended cost is that unit price
          // times the quantity.
          totalCost += myLANBEREX_Part.getCostPrice(newOrderQty) * newOrderQty;
          tempString = myLANBEREX_Part.get8ExtendedCostPriceString(newOrderQty);
        }
        multiList1.Add(counter.ToString().PadLeft(5) + newOrderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getNotes() + ' ' + tempString);
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    // The dashes and the total are both padded to 78 characters, so they line up at the right edge
    // of the report.
    multiList1.Add( "--------".PadLeft(78));
    multiList1.Add( String.Format("{0,8:F2}",totalCost).PadLeft(78));
    return multiList1;
  }

  /// <summary>
  /// Opens the PO form pre-filled with the saved order settings and a default number: "PO" plus
  /// today's MMddyy. It returns at once; POReorderReport_callback takes the same settings back and
  /// does the work.
  /// </summary>
  public virtual void POReorderReport() {
    string purchaseOrderNumber = "PO" + DateTime.Now.ToString("MMddyy");
    LANBEREX_PO_Create myLANBEREX_PO_Create = new LANBEREX_PO_Create(this, purchaseOrderNumber,  LANBEREX_Files.DealerPort, LANBEREX_Files.IBatch30, LANBEREX_Files.DealerNumber, LANBEREX_Files.AccessPassword, LANBEREX_Files.PrintConfirmation, LANBEREX_Files.DoDeleteOrders, LANBEREX_Files.PriShipCode, LANBEREX_Files.SecShipCode, LANBEREX_Files.ProcessCode, LANBEREX_Files.ShipTo, "", "", "", "Create Purchase Order");
    myLANBEREX_PO_Create.Visible=true;
  }

  /// <summary>
  /// Creates a purchase order from every stock record whose quantity plus on order is below min. It
  /// uses the same quantity math as POSuggestReorderReport, adds the amount to on order, stamps PO
  /// and date, and saves. It writes the PO file and, when chosen, a .BOE file and ORDER.DAT. An
  /// existing PO number is refused by reopening the form with a message. The results reach the GUI
  /// through POReorderReport_return.
  /// </summary>
  public virtual void POReorderReport_callback(string inPurchaseOrderNumber, bool inDoDealerPort, bool inDoIBatch30, string inDealerNumber,  string inAccessPassword, bool inPrintConfirmation, bool inDoDeleteOrders, int inPriShipCode, int inSecShipCode, string inProcessCode, string inShipTo, string inOrderType, string inSPMessage1, string inSPMessage2) {
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    // The PO is padded to 8 for the stock records and trimmed for file names. Dealer number (6)
    // and password (5) are padded for the ORDER.DAT C line.
    string myPO = inPurchaseOrderNumber.PadRight(8);
    string myOD = DateTime.Now.ToString("MM/dd/yy");
    string myDN = inDealerNumber.PadRight(6);
    string myAP = inAccessPassword.PadRight(5);
    string myPC = inPrintConfirmation ? "Y" : "N";
    string tempFileName;
    tempFileName = LANBEREX_Files.Directory + myPO.Trim() + ".OMC";
    string message;
    //EXISTS
    if(File.Exists(tempFileName)) {
      message = myPO + " already exists.  Please use a unique number.";
      LANBEREX_PO_Create myLANBEREX_PO_Create = new LANBEREX_PO_Create(this, myPO,  inDoDealerPort, inDoIBatch30, inDealerNumber, inAccessPassword, inPrintConfirmation, inDoDeleteOrders, inPriShipCode, inSecShipCode, inProcessCode, inShipTo, inOrderType, inSPMessage1, inSPMessage2, message);
      myLANBEREX_PO_Create.Visible=true;
      return;
    }
    //PARAMETERIZE
    LANBEREX_Files.DealerPort = inDoDealerPort;
    LANBEREX_Files.IBatch30 = inDoIBatch30;
    LANBEREX_Files.AccessPassword = inAccessPassword;
    LANBEREX_Files.PrintConfirmation = inPrintConfirmation;
    LANBEREX_Files.DoDeleteOrders = inDoDeleteOrders;
    LANBEREX_Files.PriShipCode = inPriShipCode;
    LANBEREX_Files.SecShipCode = inSecShipCode;
    LANBEREX_Files.ProcessCode = inProcessCode;
    LANBEREX_Files.ShipTo = inShipTo;

    StreamWriter poWriter = File.CreateText(tempFileName);
    // EditBackorder reads the PO file as 12-byte records, so its lines end in CR LF everywhere.
    poWriter.NewLine = "\r\n";
    StreamWriter mySWBOE = null;
    try {
      if(inDoDealerPort) {
        // Tries the dealer drive's ORDERS folder first.
        string tempFileName2 = LANBEREX_Files.DealerPortDrive + "\\DEALERPORT\\DATA\\ORDERS\\" + myPO.Trim() + ".BOE";
        mySWBOE = File.CreateText(tempFileName2);
      }
    } catch(DirectoryNotFoundException e) {
      MessageBox.Show("The DealerPort folder could not be located.  Perhaps you do not have DealerPort loaded on this computer. The DealerPort folder is: " + LANBEREX_Files.DealerPortDrive + "\\DEALERPORT\\DATA\\ORDERS\\", "DealerPort Folder Not Found", System.Windows.Forms.MessageBoxButtons.OK);
      string tempFileName2 = LANBEREX_Files.Directory + myPO.Trim() + ".BOE";
      mySWBOE = File.CreateText(tempFileName2);
    }
    StreamWriter mySW = null;
    if(inDoIBatch30) {
      string tempFileName3 = LANBEREX_Files.Directory + "ORDER.DAT";
      // ORDER.DAT is recreated on every run. It starts with a format line, then a C line with
      // dealer number, password and confirmation flag, then an H line with the order header.
      mySW = File.CreateText(tempFileName3);
      mySW.WriteLine("Tabbed Format");
      mySW.WriteLine("C\t" + myDN + "\t" + myAP + "\t" + myPC);
      mySW.WriteLine("H\t" + myPO + "\t" + inPriShipCode.ToString().PadLeft(2) + "\t" + inSecShipCode.ToString().PadLeft(2) + "\t" + inProcessCode.ToString().Trim() + "\t" + inShipTo + "\tF\tIxvovo System Order\t" + inOrderType + "\t" + inSPMessage1 + "\t" + inSPMessage2 + "\tN");
    }
    multiList1.Clear();
    int counter = 0;
    int newOrderQty = 0;
    float totalCost = 0;

    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getOrderQty() + myLANBEREX_Bin.getQty() < myLANBEREX_Bin.getMin()) {
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        counter++;
        newOrderQty = myLANBEREX_Bin.getMax() - (myLANBEREX_Bin.getOrderQty() + myLANBEREX_Bin.getQty());
        string tempString = "";
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          int myPkgQty = myLANBEREX_Part.getPkgQty();
          if(myPkgQty > 1) {
            newOrderQty = (int) ( (Math.Ceiling( ((float) newOrderQty) / ((float) myPkgQty) ) ) * myPkgQty );
          }
          totalCost += myLANBEREX_Part.getCostPrice(newOrderQty) * newOrderQty;
          tempString = myLANBEREX_Part.get8ExtendedCostPriceString(newOrderQty);
        } else {
          tempString = "NOT FOUND";
        }
        // The new amount is added to whatever was already on order.
        myLANBEREX_Bin.setOrderQty( (short) (newOrderQty + myLANBEREX_Bin.getOrderQty()));
        myLANBEREX_Bin.ShortPO = myPO;
        myLANBEREX_Bin.ShortOrderDate = myOD;
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        // Same 12-byte line as StockProOrder writes: a seven-character part number and the
        // quantity right-aligned in 3.
        poWriter.WriteLine(  myLANBEREX_Bin.HumanReadable7PartNumber + newOrderQty.ToString().PadLeft(3,' ') );
        if(inDoDealerPort)
          mySWBOE.WriteLine(  "" + newOrderQty.ToString().PadLeft(4,'0') + "," + myLANBEREX_Bin.get7PartNumber() );
        if(inDoIBatch30)
          mySW.WriteLine("D\t" + newOrderQty.ToString() + "\t" + myLANBEREX_Bin.get7PartNumber() + "\tN");

        multiList1.Add(counter.ToString().PadLeft(5) + newOrderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getNotes() + ' ' + tempString);
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    poWriter.Close();
    if(inDoDealerPort) {
      // An empty line follows the last order line before the file is closed.
      mySWBOE.WriteLine();
      mySWBOE.Close();
    }
    if(inDoIBatch30) {
      mySW.Close();
    }
    multiList1.Add(  String.Format("{0,78}","--------"));
    multiList1.Add(  String.Format("{0,78:F2}",totalCost));
    // The list goes back through the GUI callback along with the ORDER.DAT flag, since nothing
    // returns to the form that started this call.
    myLANBEREX_GUI.POReorderReport_return(multiList1, inDoIBatch30);
  }

  /// <summary>
  /// Re-reads the last listed PO file as 12-byte records, opened read-write: the part number is
  /// bytes 0 to 6 and the quantity bytes 7 to 9. For the record matching inPartNumber it shows the
  /// backorder dialog. On OK, a negative quantity becomes 0 and a changed three-digit text is
  /// written back in place. Records whose part is not in stock are counted but not listed.
  /// </summary>
  public virtual ArrayList EditBackorder(string inPartNumber) {
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    int counter = 0;
    float totalCost = 0, tempCost;
    multiList1.Clear();
    string tempString;

    int size = 12;//7+1+3+1
    byte[] mybyte = new byte[size];

    FileStream myStream;
    try {
      myStream = new FileStream(current_PO_FileName,FileMode.Open,FileAccess.ReadWrite,FileShare.ReadWrite);
    } catch(IOException){
      return multiList1;
    }

    LANBEREX_Bin.openFile();
    LANBEREX_Part.openFile();
    while(myStream.Position < myStream.Length) {
      // Each pass reads one whole record; the loop ends when Position reaches Length.
      myStream.Read(mybyte, 0, size);
      myLANBEREX_Bin.setShortPartNumber(ascii.GetString(mybyte, 0, 7));
      counter++;
      string newOrderQtyString = ascii.GetString(mybyte, 7, 3);
      // Parsed into the shared field, which the dialog may replace through
      // POEditBackorders_setQuantity before the value is written back.
      newOrderQty=Int32.Parse(newOrderQtyString);
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          tempCost = myLANBEREX_Part.getCostPrice();
          if(inPartNumber.Equals(myLANBEREX_Bin.get7PartNumber())) {
            LANBEREX_PO_BackOrder myLANBEREX_PO_BackOrder = new LANBEREX_PO_BackOrder(this, current_PO_FileName, myLANBEREX_Bin.getPO(), inPartNumber, myLANBEREX_Part.getDescription(), myLANBEREX_Bin.getBin(), myLANBEREX_Bin.OrderQtyString, newOrderQty.ToString());
            if(myLANBEREX_PO_BackOrder.ShowDialog() == DialogResult.OK) {
              if(newOrderQty < 0)
                newOrderQty = 0;
              string newOrderQtyString2 = newOrderQty.ToString().PadLeft(3,'0');
              // The comparison is on text, so "  8" written with space padding and "008" differ.
              // The record is then rewritten with zeros even when the value is unchanged.
              if(!newOrderQtyString2.Equals(newOrderQtyString)) {
                // After the 12-byte read, the stream is 5 bytes past the quantity (3 quantity
                // bytes plus the 2-byte line end). For a record at 0: 12 - 5 = 7, the write ends
                // at 10, and +2 returns to 12, the next record.
                myStream.Seek(-5, SeekOrigin.Current);
                myStream.Write(ascii.GetBytes(newOrderQtyString2), 0, 3);
                myStream.Seek(2, SeekOrigin.Current);
              }
            }
          }
          totalCost += tempCost * newOrderQty;
          tempString = myLANBEREX_Part.get8CostPriceString();
        } else {
          tempCost = 0;
          tempString = "NOT FOUND";
        }
        // Lists the possibly edited quantity, the stock figures, PO, order date and unit cost, or
        // NOT FOUND.
        multiList1.Add(counter.ToString().PadLeft(5) + newOrderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + tempString);
      }
    }
    myStream.Close();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  public virtual void POEditBackorders_setQuantity(int inQty) {
    newOrderQty = inQty;
  }

  /// <summary>
  /// Lists a PO file line by line without changing anything, and remembers its name for
  /// EditBackorder. counter rises before the stock check, so numbering skips where a line's part is
  /// missing from the stock file.
  /// </summary>
  public virtual ArrayList POEditBackorders(string inFileName) {
    current_PO_FileName = inFileName;
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    int counter = 0;
    float totalCost = 0, tempCost;
    multiList1.Clear();
    string tempString;

    StreamReader mySR;
    try{
      mySR = new StreamReader(current_PO_FileName);
    } catch(IOException) {
      return multiList1;
    }

    LANBEREX_Bin.openFile();
    LANBEREX_Part.openFile();
    string myString = mySR.ReadLine();
    while(myString!=null) {
      myLANBEREX_Bin.setShortPartNumber(myString.Substring(0,7));
      counter++;
      string orderQtyString = myString.Substring(7,3);
      int orderQty = Int32.Parse(orderQtyString);
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          tempCost = myLANBEREX_Part.getCostPrice();
          totalCost += tempCost * orderQty;
          tempString = myLANBEREX_Part.get8CostPriceString();
        } else {
          tempCost = 0;
          tempString = "NOT FOUND";
        }
        multiList1.Add(counter.ToString().PadLeft(5) + orderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + tempString);
      }
      myString = mySR.ReadLine();
    }
    mySR.Close();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Receives a PO file. For each line, the quantity is added to on hand and taken off on order,
  /// and average cost is recalculated first when the price book has the part. When on order reaches
  /// 0 or below it is set to 0, and the PO field is blanked if the file name contains that PO.
  /// Example: on order 5 and 7 received gives -2, stored as 0. The file is deleted afterwards.
  /// </summary>
  public virtual ArrayList POBatchCheckin (string inFileName) {
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    int counter = 0;
    float totalCost = 0, tempCost;
    multiList1.Clear();
    string tempString;

    StreamReader mySR;
    try{
      mySR = new StreamReader(inFileName);
    } catch(IOException) {
      return multiList1;
    }

    LANBEREX_Bin.openFile();
    LANBEREX_Part.openFile();
    string myString = mySR.ReadLine();
    while(myString!=null) {
      myLANBEREX_Bin.setShortPartNumber(myString.Substring(0,7));
      counter++;
      string orderQtyString = myString.Substring(7,3);
      short orderQty = Int16.Parse(orderQtyString);
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          tempCost = myLANBEREX_Part.getCostPrice(orderQty);
          totalCost += tempCost * orderQty;
          tempString = myLANBEREX_Part.get8ExtendedCostPriceString(orderQty);
          // A part missing from the price book has no cost, so its average cost is kept.
          myLANBEREX_Bin.recalculateAverageCost(orderQty, tempCost);
        } else {
          tempCost = 0;
          tempString = "NOT FOUND";
        }
        myLANBEREX_Bin.setQty( (short) (myLANBEREX_Bin.getQty() + orderQty));
        myLANBEREX_Bin.setOrderQty( (short) (myLANBEREX_Bin.getOrderQty() - orderQty));
        if(myLANBEREX_Bin.getOrderQty() <= 0) {
          myLANBEREX_Bin.setOrderQty(0);
          // The stored PO is trimmed and searched for anywhere in the upper-cased path, directory
          // included.
          if(inFileName.ToUpper().LastIndexOf(myLANBEREX_Bin.getPO().Trim()) != -1) { //po number found in backorder file name
            myLANBEREX_Bin.setPO("        ");
          }
        }
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        multiList1.Add(counter.ToString().PadLeft(5) + orderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + tempString);
      }
      myString = mySR.ReadLine();
    }
    mySR.Close();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    // The file is deleted even when some of its lines were not in stock, so the same check-in
    // cannot run twice.
    File.Delete(inFileName);
    // Totals padded to 74 characters, narrower than the 78 used by the reorder reports.
    multiList1.Add(  String.Format("{0,74}","--------"));
    multiList1.Add(  String.Format("{0,74:F2}",totalCost));
    return multiList1;
  }

  /// <summary>
  /// Lists a PO file with extended costs and then deletes it. With undo, each quantity is first
  /// taken back off on order and saved, and the PO field is blanked when the file name contains it.
  /// Quantities and average cost are not touched.
  /// </summary>
  public virtual ArrayList POBatchDelete(string inFileName, bool undo) {
    LANBEREX_Bin myLANBEREX_Bin = new LANBEREX_Bin();
    int counter = 0;
    float totalCost = 0, tempCost;
    multiList1.Clear();
    string tempString;

    StreamReader mySR;
    try{
      mySR = new StreamReader(inFileName);
    } catch(IOException) {
      return multiList1;
    }

    LANBEREX_Bin.openFile();
    LANBEREX_Part.openFile();
    string myString = mySR.ReadLine();
    while(myString!=null) {
      myLANBEREX_Bin.setShortPartNumber(myString.Substring(0,7));
      counter++;
      string orderQtyString = myString.Substring(7,3);
      int orderQty = Int32.Parse(orderQtyString);
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
        if(undo) {
          if(inFileName.ToUpper().LastIndexOf(myLANBEREX_Bin.getPO().Trim()) != -1) { //po number found in backorder file name
            myLANBEREX_Bin.setPO("        ");
          }
          myLANBEREX_Bin.setOrderQty( (short) (myLANBEREX_Bin.getOrderQty() - orderQty));
          LANBEREX_Bin.savePart(myLANBEREX_Bin);
        }
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          tempCost = myLANBEREX_Part.getCostPrice(orderQty);
          totalCost += tempCost * orderQty;
          tempString = myLANBEREX_Part.get8ExtendedCostPriceString(orderQty);
        } else {
          tempString = "NOT FOUND";
        }
        multiList1.Add(counter.ToString().PadLeft(5) + orderQty.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get4QtyString() + myLANBEREX_Bin.get4MinString() + myLANBEREX_Bin.get4MaxString() + myLANBEREX_Bin.get4OrderQtyString() + ' ' + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get4YTDString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + tempString);
      }
      myString = mySR.ReadLine();
    }
    mySR.Close();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    File.Delete(inFileName);
    multiList1.Add(  String.Format("{0,74}","--------"));
    multiList1.Add(  String.Format("{0,74:F2}",totalCost));
    return multiList1;
  }

  /// <summary>
  /// Lists stock records with a positive on-order quantity, numbered from 1.
  /// </summary>
  public virtual ArrayList POPartsOnOrder() {
    multiList1.Clear();
    int counter = 0;
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getOrderQty() > 0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.getNotes());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Lists the stock records for which LANBEREX_After.StockPro is true, asked with a record built
  /// like the markers StockProManagedPartList appends.
  /// </summary>
  public virtual ArrayList POStockPro() {
    multiList1.Clear();
    int counter = 0;
    LANBEREX_After myLANBEREX_AfterTemp = new LANBEREX_After();
    myLANBEREX_AfterTemp.setCompany("STOCKPRO..");
    myLANBEREX_AfterTemp.setLine("");
    myLANBEREX_AfterTemp.setCost("");

    LANBEREX_Bin.openFile();
    LANBEREX_After.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info values at begin and @end
    myLANBEREX_ProgressBarGUI.Show();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_AfterTemp.setPartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_After.StockPro(myLANBEREX_AfterTemp)) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.getNotes());
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_After.closeFile();
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  public virtual ArrayList MergeWeekly() {
    return multiList1;
  }

  /// <summary>
  /// The QTYYTD reports below share one line layout, numbered from 1, and differ only in their
  /// filter on quantity and YTD. This one lists records with quantity 0.
  /// </summary>
  public virtual ArrayList QTYYTDZeroQTY() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()==0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with any nonzero quantity, negative ones included.
  /// </summary>
  public virtual ArrayList QTYYTDQTY() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()!=0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records whose YTD is 0.
  /// </summary>
  public virtual ArrayList QTYYTDZeroYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.YTD==0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with any nonzero YTD.
  /// </summary>
  public virtual ArrayList QTYYTDYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.YTD!=0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with both quantity and YTD at 0.
  /// </summary>
  public virtual ArrayList QTYYTDZeroQTYZeroYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()==0 && myLANBEREX_Bin.YTD==0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with quantity 0 but nonzero YTD.
  /// </summary>
  public virtual ArrayList QTYYTDZeroQTYNonZeroYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()==0 && myLANBEREX_Bin.YTD!=0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with nonzero quantity but YTD 0.
  /// </summary>
  public virtual ArrayList QTYYTDNonZeroQTYZeroYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()!=0 && myLANBEREX_Bin.YTD==0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Records with both quantity and YTD nonzero.
  /// </summary>
  public virtual ArrayList QTYYTDNonZeroQTYNonZeroYTD() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty()!=0 && myLANBEREX_Bin.YTD!=0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// One summary line per stock record in file order. Parts missing from the price book get the NOT
  /// IN LANBEREX BOOK line.
  /// </summary>
  public virtual ArrayList StockAll() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1;i<LANBEREX_Bin.NumRecords()-1;i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, true);
      } else {
        line1_NOBRP_AND_BIN(myLANBEREX_Bin, true);
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Adds the detail block for every record, not just the first as search does, with an empty line
  /// between parts.
  /// </summary>
  public virtual ArrayList StockAllDetails() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1;i<LANBEREX_Bin.NumRecords()-1;i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, true);
        lines2thru5_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin);
      } else {
        line1_NOBRP_AND_BIN(myLANBEREX_Bin, true);
        lines2thru5_NOBRP_AND_BIN(myLANBEREX_Bin);
      }
      multiList1.Add("");
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Like StockAll, but the price column shows the stock record's average cost, and the package
  /// quantity uses get3PkgQtyString.
  /// </summary>
  public virtual ArrayList StockAllAvgCost() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1;i<LANBEREX_Bin.NumRecords()-1;i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        multiList1.Add(myLANBEREX_Part.getCaptive() + myLANBEREX_Part.getDiscount() + myLANBEREX_Part.getStockCode() + ' ' + myLANBEREX_Part.get7PartNumber() + ' ' + myLANBEREX_Part.getDescription() + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Bin.get8AvgCostString() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.getQtyString().PadLeft(5) + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5));
      } else {
        multiList1.Add("    " + myLANBEREX_Bin.get7PartNumber() + ' ' + "NOT IN LANBEREX BOOK      " + myLANBEREX_Bin.get8AvgCostString() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.getQtyString().PadLeft(5) + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5));
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// The price column shows the price-book cost for book parts and falls back to average cost for
  /// the rest.
  /// </summary>
  public virtual ArrayList StockAllRepCost() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 2; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1;i<LANBEREX_Bin.NumRecords()-1;i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        multiList1.Add(myLANBEREX_Part.getCaptive() + myLANBEREX_Part.getDiscount() + myLANBEREX_Part.getStockCode() + ' ' + myLANBEREX_Part.get7PartNumber() + ' ' + myLANBEREX_Part.getDescription() + myLANBEREX_Part.get3PkgQtyString() + myLANBEREX_Part.get8CostPriceString() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.getQtyString().PadLeft(5) + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5));
      } else {
        multiList1.Add("    " + myLANBEREX_Bin.get7PartNumber() + ' ' + "NOT IN LANBEREX BOOK      " + myLANBEREX_Bin.get8AvgCostString() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.getQtyString().PadLeft(5) + ' ' + myLANBEREX_Bin.getNotes() + myLANBEREX_Bin.getYTDString().PadLeft(5));
      }
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Values stock four ways, for the current quantity and for each of the ten year slots: average
  /// cost, book cost, book list price and getCustomPrice of that list figure. Book cost below half
  /// a cent falls back to average cost, and list below half a cent to average cost times 1.666.
  /// Parts not in the book always use the fallbacks and are listed. Example: quantity 4, average
  /// 2.50, cost 0 adds 10.00 to cost and 16.66 to list.
  /// </summary>
  public virtual ArrayList StockAllCalValue() {
    double myStockTotal = 0;
    double myCostPriceTotal = 0;
    double myListPriceTotal = 0;
    double myDealershipPriceTotal = 0;
    int salesUnits = 0;
    int salesPn = 0;
    int nonLANBEREXPn = 0;
    int errors = 0;
    int errors1 = 0;
    int errors2 = 0;
    int errors3 = 0;
    int errors4 = 0;

    double[] yearStockTotal = new double[10];
    double[] yearCostPriceTotal = new double[10];
    double[] yearListPriceTotal = new double[10];
    double[] yearDealershipPriceTotal = new double[10];
    for(int i=0; i<10; i++) {
      yearStockTotal[i] = 0;
      yearCostPriceTotal[i] = 0;
      yearListPriceTotal[i] = 0;
      yearDealershipPriceTotal[i] = 0;
    }
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 1; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      // Only nonzero YTD values count, so salesPn counts the part numbers with sales this year.
      if(myLANBEREX_Bin.YTD !=0) {
        salesUnits += myLANBEREX_Bin.YTD;
        salesPn++;
      }
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        // Anything under half a cent counts as unset, so an average of 0.004 is reported as
        // needing to be set.
        if(myLANBEREX_Bin.getAvgCost() < .005) {
          multiList1.Add(myLANBEREX_Bin.get7PartNumber() + "  Average cost needs to be set.");
          errors++;
        }
        myStockTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        if(myLANBEREX_Part.getCostPrice() < .005) {
          myCostPriceTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost(); //if no costprice, base off of avgcost
        } else {
          myCostPriceTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Part.getCostPrice();
        }
        if(myLANBEREX_Part.getListPrice() < .005) {
          myListPriceTotal += myLANBEREX_Bin.getQty() * (myLANBEREX_Bin.getAvgCost() * 1.666);
        } else {
          myListPriceTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Part.getListPrice();
        }
        if(myLANBEREX_Part.getListPrice() < .005) {
          myDealershipPriceTotal += myLANBEREX_Bin.getQty() * LANBEREX_Files.getCustomPrice(myLANBEREX_Bin.getAvgCost() * 1.666f);
        } else {
          myDealershipPriceTotal += myLANBEREX_Bin.getQty() * LANBEREX_Files.getCustomPrice(myLANBEREX_Part.getListPrice());
        }
        for(int j=0; j<10; j++) {
          yearStockTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost();
          if(myLANBEREX_Part.getCostPrice() < .005) {
            yearCostPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost(); //if no costprice, base off of avgcost
          } else {
            yearCostPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Part.getCostPrice();
          }
          if(myLANBEREX_Part.getListPrice() < .005) {
            yearListPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost() * 1.666;
          } else {
            yearListPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Part.getListPrice();
          }
          if(myLANBEREX_Part.getListPrice() < .005) {
            yearDealershipPriceTotal[j] += myLANBEREX_Bin.getYear(j) * LANBEREX_Files.getCustomPrice(myLANBEREX_Bin.getAvgCost() * 1.666f);
          } else {
            yearDealershipPriceTotal[j] += myLANBEREX_Bin.getYear(j) * LANBEREX_Files.getCustomPrice(myLANBEREX_Part.getListPrice());
          }
        }
      } else {
        nonLANBEREXPn++;
        if(myLANBEREX_Bin.getAvgCost() < .005) {
          multiList1.Add(myLANBEREX_Bin.get7PartNumber() + "  not found in pricebook.  Average cost needs to be set.");
          errors++;
        } else {
          multiList1.Add(myLANBEREX_Bin.get7PartNumber() + "  not found in pricebook.  Average cost used for calculations.");
        }
        myStockTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        myCostPriceTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        myListPriceTotal += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost() * 1.666;
        myDealershipPriceTotal += myLANBEREX_Bin.getQty() * LANBEREX_Files.getCustomPrice(myLANBEREX_Bin.getAvgCost() * 1.666f);
        for(int j=0; j<10; j++) {
          yearStockTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost();
          yearCostPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost();
          yearListPriceTotal[j] += myLANBEREX_Bin.getYear(j) * myLANBEREX_Bin.getAvgCost() * 1.666;
          yearDealershipPriceTotal[j] += myLANBEREX_Bin.getYear(j) * LANBEREX_Files.getCustomPrice(myLANBEREX_Bin.getAvgCost() * 1.666f);
        }
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    multiList1.Add("");
    multiList1.Add("The following calculations are subject to the accuracy of the LANBEREX data");
    multiList1.Add("as well as the accuracy of your inventory records, including average cost.");
    multiList1.Add("");
    multiList1.Add("This year, " + salesUnits + " parts were sold by " + salesPn + " different part numbers.");
    multiList1.Add("There are " + nonLANBEREXPn + " parts in inventory that are not in the LANBEREX book.");
    multiList1.Add("");
    multiList1.Add("                     CURRENT   THIS YEARS       ");
    multiList1.Add("CATEGORY           INVENTORY     ACTIVITY ERRORS");
    multiList1.Add("--------------- ------------ ------------ ------");
    // Year slot 0 is reported as this year's activity; slots 1 to 9 follow in three tables of
    // three.
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal) + " " + String.Format("{0,12:F2}",yearStockTotal[0]) + " " + String.Format("{0,6}",errors));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal) + " " + String.Format("{0,12:F2}",yearCostPriceTotal[0]) + " " + String.Format("{0,6}",errors1));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal) + " " + String.Format("{0,12:F2}",yearListPriceTotal[0]) + " " + String.Format("{0,6}",errors2));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[0]) + " " + String.Format("{0,6}",errors3));
    multiList1.Add("");
    multiList1.Add("                      YEAR-1       YEAR-2       YEAR-3");
    multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
    multiList1.Add("--------------- ------------ ------------ ------------");
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",yearStockTotal[1]) + " " + String.Format("{0,12:F2}", yearStockTotal[2]) + " " + String.Format("{0,12:F2}", yearStockTotal[3]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}", yearCostPriceTotal[1]) + " " + String.Format("{0,12:F2}", yearCostPriceTotal[2]) + " " + String.Format("{0,12:F2}", yearCostPriceTotal[3]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}", yearListPriceTotal[1]) + " " + String.Format("{0,12:F2}", yearListPriceTotal[2]) + " " + String.Format("{0,12:F2}",yearListPriceTotal[3]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}", yearDealershipPriceTotal[1]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[2]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[3]));
    multiList1.Add("");
    multiList1.Add("                      YEAR-4       YEAR-5       YEAR-6");
    multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
    multiList1.Add("--------------- ------------ ------------ ------------");
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}", yearStockTotal[4]) + " " + String.Format("{0,12:F2}", yearStockTotal[5]) + " " + String.Format("{0,12:F2}", yearStockTotal[6]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}", yearCostPriceTotal[4]) + " " + String.Format("{0,12:F2}", yearCostPriceTotal[5]) + " " + String.Format("{0,12:F2}", yearCostPriceTotal[6]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",yearListPriceTotal[4]) + " " + String.Format("{0,12:F2}",yearListPriceTotal[5]) + " " + String.Format("{0,12:F2}",yearListPriceTotal[6]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}", yearDealershipPriceTotal[4]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[5]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[6]));
    multiList1.Add("");
    multiList1.Add("                      YEAR-7       YEAR-8       YEAR-9");
    multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
    multiList1.Add("--------------- ------------ ------------ ------------");
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",yearStockTotal[7]) + " " + String.Format("{0,12:F2}",yearStockTotal[8]) + " " + String.Format("{0,12:F2}",yearStockTotal[9]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",yearCostPriceTotal[7]) + " " + String.Format("{0,12:F2}",yearCostPriceTotal[8]) + " " + String.Format("{0,12:F2}",yearCostPriceTotal[9]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",yearListPriceTotal[7]) + " " + String.Format("{0,12:F2}",yearListPriceTotal[8]) + " " + String.Format("{0,12:F2}",yearListPriceTotal[9]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",yearDealershipPriceTotal[7]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[8]) + " " + String.Format("{0,12:F2}",yearDealershipPriceTotal[9]));
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  } // end LANBEREX usage report

  /// <summary>
  /// Shifts each record's year slots up one (8 into 9, down to 0 into 1), dropping the old slot 9
  /// and zeroing slot 0, then saves without a timestamp. It runs from the top down so each value is
  /// copied before it is overwritten: [5, 3, ...] becomes [0, 5, 3, ...].
  /// </summary>
  public virtual void StockRotateYTD() {
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      for(int j=9; j>0; j--) {
        myLANBEREX_Bin.setYear(j, myLANBEREX_Bin.getYear(j-1)  );
      }
      myLANBEREX_Bin.setYear(0, 0);
      LANBEREX_Bin.savePartWithoutTimestamp(myLANBEREX_Bin);
    }
    LANBEREX_Bin.closeFile();
  }

  /// <summary>
  /// Lists stock parts in bin order, keeping only bins from MinBin to MaxBin inclusive.
  /// getBinSort(i) gives a record whose bytes 0 to 5 are the bin and bytes 6 to 12 the part number,
  /// as read back below. These keys are sorted, then each part in range is looked up again for its
  /// line. The bar advances once per record in each of the two passes.
  /// </summary>
  public virtual ArrayList StockSortBin(bool showQty, bool rightJustify, string MinBin, string MaxBin) {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = (int) LANBEREX_Bin.NumRecords()*2;
    myLANBEREX_ProgressBarGUI.Step2 = 1;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();

    // One slot per real record, sentinels excluded. getBinSort takes the file index, hence i+1.
    byte[][] binSortRecords = new byte[(int)LANBEREX_Bin.NumRecords() - 2][];
    // Right-aligning the bins and both limits in 6 puts numeric bins in numeric order under an
    // ASCII comparison: "    12" sorts before "   100", while left-aligned "12" sorts after "100".
    if(rightJustify) {
      MinBin = MinBin.Trim().PadLeft(6);
      MaxBin = MaxBin.Trim().PadLeft(6);
      for(int i=0;i<LANBEREX_Bin.NumRecords()-2;i++) {
        myLANBEREX_ProgressBarGUI.step();
        myLANBEREX_ProgressBarGUI.step2();
        binSortRecords[i] = LANBEREX_Bin.getBinSort(i+1);
        byte[] tempByte;
        tempByte = (ascii.GetBytes((ascii.GetString(binSortRecords[i],0,6)).Trim().PadLeft(6)));  //6 character bin padded with spaces
        binSortRecords[i][0] = tempByte[0];
        binSortRecords[i][1] = tempByte[1];
        binSortRecords[i][2] = tempByte[2];
        binSortRecords[i][3] = tempByte[3];
        binSortRecords[i][4] = tempByte[4];
        binSortRecords[i][5] = tempByte[5];
      }
    } else {
      for(int i=0;i<LANBEREX_Bin.NumRecords()-2;i++) {
        myLANBEREX_ProgressBarGUI.step();
        myLANBEREX_ProgressBarGUI.step2();
        binSortRecords[i] = LANBEREX_Bin.getBinSort(i+1);
      }
    }
    LANBEREX_SortBinComparer binSortComparer = new LANBEREX_SortBinComparer();
    Array.Sort(binSortRecords, binSortComparer);
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      // Both bounds are inclusive. The non-short-circuit & gives the same result as && here.
      if(Hug.ASCIICompare(MinBin, ascii.GetString(binSortRecords[i-1],0,6)) <= 0 & Hug.ASCIICompare(ascii.GetString(binSortRecords[i-1],0,6), MaxBin) <= 0 ) {
        myLANBEREX_Bin.set7PartNumber(ascii.GetString(binSortRecords[i-1],6,7));
        LANBEREX_Bin.getPart(myLANBEREX_Bin, false);
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
        } else {
          line1_NOBRP_AND_BIN(myLANBEREX_Bin, showQty);
        }
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// Totals stock value for stock codes 1 to 7 from the price book. Any other code, and every part
  /// missing from the book, go to slot 0. Book parts use cost and list price directly with no
  /// half-cent fallback. Missing parts use average cost for cost and average cost times 2 for list,
  /// so quantity 3 at 1.50 adds 9.00 to list.
  /// </summary>
  public virtual ArrayList StockAllCodeValue() {
    double[] myStockTotal = new double[8];
    double[] myCostPriceTotal = new double[8];
    double[] myListPriceTotal = new double[8];
    double[] myDealershipPriceTotal = new double[8];
    int[] myStockCodeCount = new int[8];
    for(int i=0; i<8; i++) {
      myStockTotal[i] = 0;
      myCostPriceTotal[i] = 0;
      myListPriceTotal[i] = 0;
      myDealershipPriceTotal[i] = 0;
      myStockCodeCount[i] = 0;
    }
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords() - 1; //skip info vaues at begin and @end
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        int j;
        if(myLANBEREX_Part.getStockCode().Equals("1")) {
          j=1;
          myStockCodeCount[1] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("2")) {
          j=2;
          myStockCodeCount[2] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("3")) {
          j=3;
          myStockCodeCount[3] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("4")) {
          j=4;
          myStockCodeCount[4] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("5")) {
          j=5;
          myStockCodeCount[5] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("6")) {
          j=6;
          myStockCodeCount[6] += 1;
        }else if(myLANBEREX_Part.getStockCode().Equals("7")) {
          j=7;
          myStockCodeCount[7] += 1;
        } else {
          j=0;
          myStockCodeCount[0] += 1;
        }
        myStockTotal[j] += myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        myCostPriceTotal[j] += myLANBEREX_Bin.getQty() * myLANBEREX_Part.getCostPrice();
        myListPriceTotal[j] += myLANBEREX_Bin.getQty() * myLANBEREX_Part.getListPrice();
        myDealershipPriceTotal[j] += myLANBEREX_Bin.getQty() * LANBEREX_Files.getCustomPrice(myLANBEREX_Part.getListPrice());
      } else {
        myStockTotal[0] = myStockTotal[0] + myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        myCostPriceTotal[0] = myCostPriceTotal[0] + myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost();
        myListPriceTotal[0] = myListPriceTotal[0] + myLANBEREX_Bin.getQty() * myLANBEREX_Bin.getAvgCost() * 2f;
        myDealershipPriceTotal[0] += myLANBEREX_Bin.getQty() * LANBEREX_Files.getCustomPrice(myLANBEREX_Bin.getAvgCost() * 2f);
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    multiList1.Add("");
    multiList1.Add("Stock Code 1 = Most active parts:     " + String.Format("{0,6}",myStockCodeCount[1]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[1]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[1]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[1]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[1]));
    multiList1.Add("");
    multiList1.Add("Stock Code 2 = Fast Moving Parts:     " + String.Format("{0,6}",myStockCodeCount[2]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[2]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[2]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[2]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[2]));
    multiList1.Add("");
    multiList1.Add("Stock Code 3 = Less active parts:     " + String.Format("{0,6}",myStockCodeCount[3]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[3]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[3]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[3]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[3]));
    multiList1.Add("");
    multiList1.Add("Stock Code 4 = Slow moving parts:     " + String.Format("{0,6}",myStockCodeCount[4]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[4]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[4]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[4]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[4]));
    multiList1.Add("");
    multiList1.Add("Stock Code 5 = Very slow moving:      " + String.Format("{0,6}",myStockCodeCount[5]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[5]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[5]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[5]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[5]));
    multiList1.Add("");
    multiList1.Add("Stock Code 6 = Special order only:    " + String.Format("{0,6}",myStockCodeCount[6]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[6]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[6]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[6]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[6]));
    multiList1.Add("");
    multiList1.Add("Stock Code 7 = N/A & not returnable:  " + String.Format("{0,6}",myStockCodeCount[7]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[7]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[7]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[7]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[7]));
    multiList1.Add("");
    multiList1.Add("Stock Code 0 = Unknown:               " + String.Format("{0,6}",myStockCodeCount[0]));
    multiList1.Add("Average cost    " + String.Format("{0,12:F2}",myStockTotal[0]));
    multiList1.Add("LANBEREX E/J cost    " + String.Format("{0,12:F2}",myCostPriceTotal[0]));
    multiList1.Add("LANBEREX E/J list    " + String.Format("{0,12:F2}",myListPriceTotal[0]));
    multiList1.Add("Dealership list " + String.Format("{0,12:F2}",myDealershipPriceTotal[0]));
    multiList1.Add("");
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// Sets min and max of every stock record to its current quantity, saves it and lists it.
  /// Quantity 6 gives min 6 and max 6.
  /// </summary>
  public virtual ArrayList UtilitiesMinMax() {
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Bin.setMin(myLANBEREX_Bin.getQty());
      myLANBEREX_Bin.setMax(myLANBEREX_Bin.getQty());
      LANBEREX_Bin.savePart(myLANBEREX_Bin);
      multiList1.Add(i.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Overwrites average cost with the price-book cost for every book part. Others are listed as Not
  /// found and left unchanged.
  /// </summary>
  public virtual ArrayList UtilitiesAvgToCurCost() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        myLANBEREX_Bin.setAvgCost(myLANBEREX_Part.getCostPrice());
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        multiList1.Add(i.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      } else {
        multiList1.Add(i.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + "Not found");
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Same as UtilitiesAvgToCurCost, but only for records with average cost under half a cent;
  /// counter numbers just those.
  /// </summary>
  public virtual ArrayList UtilitiesAvg0ToCurCost() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getAvgCost() < .005) {
        counter++;
        myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
        if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
          myLANBEREX_Bin.setAvgCost(myLANBEREX_Part.getCostPrice());
          LANBEREX_Bin.savePart(myLANBEREX_Bin);
          multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
        } else {
          multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + "Not found");
        }
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Sets average cost to 0.01 for records under half a cent, so the half-cent tests elsewhere stop
  /// flagging them.
  /// </summary>
  public virtual ArrayList UtilitiesAvg0To01() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getAvgCost() < .005) {
        counter++;
        myLANBEREX_Bin.setAvgCost(0.01f);
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Shifts year slots down one (1 into 0, up to 9 into 8), dropping the old slot 0 and zeroing
  /// slot 9, then saves with savePart and lists all ten slots. This is the opposite direction to
  /// StockRotateYTD.
  /// </summary>
  public virtual ArrayList UtilitiesRotateYTD() {
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      for(int j=0; j<9; j++) {
        myLANBEREX_Bin.setYear(j, myLANBEREX_Bin.getYear(j+1)  );
      }
      myLANBEREX_Bin.setYear(9, 0);
      LANBEREX_Bin.savePart(myLANBEREX_Bin);
      multiList1.Add(i.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.get5YearString(0) + ' ' + myLANBEREX_Bin.get5YearString(1) + ' ' + myLANBEREX_Bin.get5YearString(2) + ' ' + myLANBEREX_Bin.get5YearString(3) + ' ' + myLANBEREX_Bin.get5YearString(4) + ' ' + myLANBEREX_Bin.get5YearString(5) + ' ' + myLANBEREX_Bin.get5YearString(6) + ' ' + myLANBEREX_Bin.get5YearString(7) + ' ' + myLANBEREX_Bin.get5YearString(8) + ' ' + myLANBEREX_Bin.get5YearString(9));
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Sets every nonzero quantity to 0, saves and lists the changed records.
  /// </summary>
  public virtual ArrayList UtilitiesQTYTo0() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getQty() !=0 ) {
        counter++;
        myLANBEREX_Bin.setQty(0);
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Finds stock records for which the price lookup succeeds but returns a different
  /// seven-character number. Each one is re-saved under the price book's number: savePart's result
  /// picks the REP or NEW label, and the old record is then deleted. Each change adds a
  /// counter-only line, the OLD line and the REP or NEW line.
  /// </summary>
  public virtual ArrayList UtilitiesPrefixes() {
    int updates = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Show();
    LANBEREX_Bin newLANBEREX_Bin = new LANBEREX_Bin();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part) && (!myLANBEREX_Bin.get7PartNumber().Equals(myLANBEREX_Part.get7PartNumber()))) {
        updates++;
        multiList1.Add(updates.ToString().PadLeft(5) + " ");
        multiList1.Add(updates.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString() + " OLD");
        LANBEREX_Bin.copy(myLANBEREX_Bin, newLANBEREX_Bin);
        newLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
        if(LANBEREX_Bin.savePart(newLANBEREX_Bin)) {  //returns true if part was updated existing and false if part was inserted new
          multiList1.Add(updates.ToString().PadLeft(5) + ' ' + newLANBEREX_Bin.get7PartNumber() + ' ' + newLANBEREX_Bin.getBin() + newLANBEREX_Bin.get5QtyString() + newLANBEREX_Bin.get5MinString() + newLANBEREX_Bin.get5MaxString() + newLANBEREX_Bin.get5OrderQtyString() + ' ' + newLANBEREX_Bin.getPO() + ' ' + newLANBEREX_Bin.getOrderDate() + ' ' + newLANBEREX_Bin.get8AvgCostString() + newLANBEREX_Bin.get5YTDString() + " REP");
        } else {
          multiList1.Add(updates.ToString().PadLeft(5) + ' ' + newLANBEREX_Bin.get7PartNumber() + ' ' + newLANBEREX_Bin.getBin() + newLANBEREX_Bin.get5QtyString() + newLANBEREX_Bin.get5MinString() + newLANBEREX_Bin.get5MaxString() + newLANBEREX_Bin.get5OrderQtyString() + ' ' + newLANBEREX_Bin.getPO() + ' ' + newLANBEREX_Bin.getOrderDate() + ' ' + newLANBEREX_Bin.get8AvgCostString() + newLANBEREX_Bin.get5YTDString() + " NEW");
        }
        // The deletion moves the next record into index i, and the decrement makes the loop read
        // that index again.
        i-=1;
        LANBEREX_Bin.deletePart(myLANBEREX_Bin, myLANBEREX_ProgressBarGUI);
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    if(updates == 1) {
      multiList1.Add(updates.ToString().PadLeft(5) + " prefix updated.");
    } else {
      multiList1.Add(updates.ToString().PadLeft(5) + " prefixes updated.");
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  //SS file utility
  public virtual void UtilitiesReverseSS() { //ss record in inventory file \n supersede to ss record in inventory file
    // Rebuilds the super file from the price book. Each superseded price record gives a 14-byte
    // entry of its supersede number followed by its own number. The entries are sorted and written
    // over the old super file. The first bar counts the two passes and the second shows the
    // percentage through the current pass.
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 2;
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = 100;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    LANBEREX_Part.openFile();
    // Sized for every price record although only superseded ones are filled. j counts those and
    // bounds both the sort and the write.
    byte[][] myByte = new byte[LANBEREX_Part.NumRecords()][];
    for(long i = 0; i < LANBEREX_Part.NumRecords(); i++) {
      myByte[i] = new byte[14];//7char SS/7char regular
    }
    myLANBEREX_ProgressBarGUI.Title = "Recording Reverse Supersedes: Please be patient during pause after 100%.";
    myLANBEREX_ProgressBarGUI.step();
    int j = 0;
    for(long i = 0; i < LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.Value2 = (int) i*100/(int)LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(myLANBEREX_Part.Superseded) {
        // Seven plus seven ASCII bytes, with the supersede number first so the sort orders the
        // entries by it.
        myByte[j] = ascii.GetBytes(myLANBEREX_Part.get7Supersede() + myLANBEREX_Part.get7PartNumber());
        j++;
      }
    }
    LANBEREX_Part.closeFile();
    LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
    Array.Sort(myByte, 0, j, comparer);
    // FileMode.Create truncates the existing super file. The buffer size of 14 is one entry.
    FileStream myFS = new FileStream(LANBEREX_Files.Directory + LANBEREX_Files.SuperName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 14); //create overwrite existing
    myLANBEREX_ProgressBarGUI.Title = "Writing Reverse Supersedes";
    myLANBEREX_ProgressBarGUI.step();
    for(int i = 0; i < j; i++) {
      myLANBEREX_ProgressBarGUI.Value2 = (int) i*100/j;
      myFS.Write(myByte[i], 0, 14);
    }
    myFS.Close();
    myLANBEREX_ProgressBarGUI.Dispose();
  }

  /// <summary>
  /// Walks adjacent pairs, starting with the blank sentinel at index 0, and lists both records of
  /// any pair whose later number sorts below the earlier one under Hug.ASCIICompare. Equal
  /// neighbours are left to the duplicate check. Two buffers swap roles each step, so the previous
  /// record stays loaded without copying, and the field myLANBEREX_Bin ends on one of them.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockCheckSort() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    LANBEREX_Bin myBin1 = new LANBEREX_Bin();
    LANBEREX_Bin.getPart(myBin1, 0); //part number = SPACESx7
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      int compareResult = Hug.ASCIICompare(myLANBEREX_Bin.get7PartNumber(), myBin1.get7PartNumber());
      if(compareResult < 0) { //error if <
        counter++;
        multiList1.Add(counter.ToString().PadLeft(4) + ' ' + myBin1.get7PartNumber() + ' ' + myBin1.getBin() + myBin1.get5QtyString() + myBin1.get5MinString() + myBin1.get5MaxString() + myBin1.get5OrderQtyString() + ' ' + myBin1.getPO() + ' ' + myBin1.getOrderDate() + ' ' + myBin1.get8AvgCostString() + myBin1.get5YTDString());
        multiList1.Add(counter.ToString().PadLeft(4) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
      LANBEREX_Bin myBinSwap = myBin1;
      myBin1 = myLANBEREX_Bin;
      myLANBEREX_Bin = myBinSwap;
    }
    LANBEREX_Bin.closeFile();
    if(counter==0) {
      multiList1.Add("There were not any sort errors in the stock database.");
    }
    return multiList1;
  }

  /// <summary>
  /// Passes the shared buffer to sortParts and does no open or close here, unlike the price sort.
  /// </summary>
  public virtual void DatabaseUtilitiesStockSort() {
    LANBEREX_Bin.sortParts(myLANBEREX_Bin);
  }

  /// <summary>
  /// Same pairwise walk as the sort check, but lists both records of each equal pair.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockCheckDups() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    LANBEREX_Bin myBin1 = new LANBEREX_Bin();
    LANBEREX_Bin.getPart(myBin1, 0); //part number = SPACESx7
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      int compareResult = Hug.ASCIICompare(myLANBEREX_Bin.get7PartNumber(), myBin1.get7PartNumber());
      if(compareResult == 0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myBin1.get7PartNumber() + ' ' + myBin1.getBin() + myBin1.get5QtyString() + myBin1.get5MinString() + myBin1.get5MaxString() + myBin1.get5OrderQtyString() + ' ' + myBin1.getPO() + ' ' + myBin1.getOrderDate() + ' ' + myBin1.get8AvgCostString() + myBin1.get5YTDString());
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
      LANBEREX_Bin myBinSwap = myBin1;
      myBin1 = myLANBEREX_Bin;
      myLANBEREX_Bin = myBinSwap;
    }
    LANBEREX_Bin.closeFile();
    if(counter==0) {
      multiList1.Add("There were not any duplicate parts in the stock database.");
    }
    return multiList1;
  }

  /// <summary>
  /// Deletes the later record of each equal pair. i is decremented so the index after the deletion
  /// is read next. The swap still runs, so the next comparison is against the deleted copy, which
  /// has the kept record's number: a run A, A, A loses its second and third entries.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockDeleteDups() {
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Show();
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin myBin1 = new LANBEREX_Bin();
    LANBEREX_Bin.getPart(myBin1, 0); //part number = SPACESx7
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      int compareResult = Hug.ASCIICompare(myLANBEREX_Bin.get7PartNumber(), myBin1.get7PartNumber());
      if(compareResult == 0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
        LANBEREX_Bin.deletePart(myLANBEREX_Bin, myLANBEREX_ProgressBarGUI);
        i-=1; //since we right deleted the part, we need to look at the new next part
      }
      LANBEREX_Bin myBinSwap = myBin1;
      myBin1 = myLANBEREX_Bin;
      myLANBEREX_Bin = myBinSwap;
    }
    LANBEREX_Bin.closeFile();
    multiList1.Add(counter.ToString().PadLeft(5) + " duplicate(s) deleted.");
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// A stock record counts as invalid when the price book lacks it, or when the lookup returns a
  /// different number for it.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockCheckInvalid() {
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Show();
    int counter = 0;
    multiList1.Clear();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        if(!myLANBEREX_Bin.get7PartNumber().Equals(myLANBEREX_Part.get7PartNumber())) {
          counter++;
          multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
        }
      } else {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Part.closeFile();
    LANBEREX_Bin.closeFile();
    if(counter==0) {
      multiList1.Add("There were not any invalid parts in the stock database.");
    } else {
      multiList1.Add(counter.ToString().PadLeft(5) + " invalid part(s) found.");
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// Deletes only records whose price lookup fails. Records whose lookup returns a different number
  /// are kept here, although the check above lists them.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockDeleteInvalid() {
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 1;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Show();
    int counter = 0;
    multiList1.Clear();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.Value = i;
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      if(!LANBEREX_Part.getPart(myLANBEREX_Part)) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
        LANBEREX_Bin.deletePart(myLANBEREX_Bin, myLANBEREX_ProgressBarGUI);
        i-=1; //since we right deleted the part, we need to look at the new next part
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    multiList1.Add(counter.ToString().PadLeft(5) + " invalid part(s) deleted.");
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// Lists stock parts in order of price-book description. Each key is the description followed by
  /// the part number, and the number is read back from offset 18, so descriptions are taken as 18
  /// characters. Parts missing from the book use the 18-character NOT FOUND text and sort together.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockDescSort() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = (int) LANBEREX_Bin.NumRecords()*2;
    myLANBEREX_ProgressBarGUI.Step2 = 1;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    byte[][] byteArray = new byte[LANBEREX_Bin.NumRecords()-2][];
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      string tempPN = LANBEREX_Bin.getPartNumberByIndex(i);
      myLANBEREX_Part.set7PartNumber(tempPN);
      string tempString;
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        tempString= myLANBEREX_Part.getDescription();
      } else {
        tempString = "NOT FOUND         ";
      }
      byteArray[i-1] = ascii.GetBytes(tempString + tempPN);
    }
    LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
    Array.Sort(byteArray, comparer);
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      myLANBEREX_Bin.set7PartNumber(ascii.GetString(byteArray[i-1], 18, 7));
      LANBEREX_Bin.getPart(myLANBEREX_Bin, false);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      bool showQty = true;
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
      } else {
        line1_NOBRP_AND_BIN(myLANBEREX_Bin, showQty);
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();

    return multiList1;
  }

  /// <summary>
  /// Lists stock parts whose book description contains the phrase as a case-sensitive substring.
  /// Stock parts missing from the price book are never listed.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockDescSearch(string inSearchPhrase) {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      bool showQty = true;
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        if(myLANBEREX_Part.getDescription().IndexOf(inSearchPhrase) != -1) {
          line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
        }
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

  /// <summary>
  /// Key is the one-character stock code followed by the part number. Parts missing from the book
  /// get a space as their code, which sorts before the digits in ASCII order.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesStockActivityCodeSort() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Bin.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = (int) LANBEREX_Bin.NumRecords()*2;
    myLANBEREX_ProgressBarGUI.Step2 = 1;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    byte[][] byteArray = new byte[LANBEREX_Bin.NumRecords()-2][];
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      string tempPN = LANBEREX_Bin.getPartNumberByIndex(i);
      myLANBEREX_Part.set7PartNumber(tempPN);
      string tempString;
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        tempString= myLANBEREX_Part.getStockCode();
      } else {
        tempString = " ";
      }
      byteArray[i-1] = ascii.GetBytes(tempString + tempPN);
    }
    LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
    Array.Sort(byteArray, comparer);
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      myLANBEREX_Bin.set7PartNumber(ascii.GetString(byteArray[i-1], 1, 7));
      LANBEREX_Bin.getPart(myLANBEREX_Bin, false);
      myLANBEREX_Part.set7PartNumber(myLANBEREX_Bin.get7PartNumber());
      bool showQty = true;
      if(LANBEREX_Part.getPart(myLANBEREX_Part)) {
        line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
      } else {
        line1_NOBRP_AND_BIN(myLANBEREX_Bin, showQty);
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();

    return multiList1;
  }

  /// <summary>
  /// Matches the bin text exactly, padding included, so OldBin must be given at the stored width.
  /// NewBin is stored as given.
  /// </summary>
  public virtual ArrayList StockChangeBin(string OldBin, string NewBin) {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Bin.openFile();
    for(int i=1; i<LANBEREX_Bin.NumRecords()-1; i++) {
      LANBEREX_Bin.getPart(myLANBEREX_Bin, i);
      if(myLANBEREX_Bin.getBin().Equals(OldBin)) {
        counter++;
        myLANBEREX_Bin.setBin(NewBin);
        LANBEREX_Bin.savePart(myLANBEREX_Bin);
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Bin.get7PartNumber() + ' ' + myLANBEREX_Bin.getBin() + myLANBEREX_Bin.get5QtyString() + myLANBEREX_Bin.get5MinString() + myLANBEREX_Bin.get5MaxString() + myLANBEREX_Bin.get5OrderQtyString() + ' ' + myLANBEREX_Bin.getPO() + ' ' + myLANBEREX_Bin.getOrderDate() + ' ' + myLANBEREX_Bin.get8AvgCostString() + myLANBEREX_Bin.get5YTDString());
      }
    }
    LANBEREX_Bin.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Shows the import form and returns the shared list untouched. Results arrive later through
  /// InfoFromExcelCallback.
  /// </summary>
  public virtual ArrayList ImportInfoFromExcel() {
    LANBEREX_ImportInfoFromExcel myLANBEREX_ImportInfoFromExcel = new LANBEREX_ImportInfoFromExcel(this);
    myLANBEREX_ImportInfoFromExcel.Visible=true;
    return multiList1;
  }

  /// <summary>
  /// Forwards to the GUI. The parameter hides the field of the same name.
  /// </summary>
  public void InfoFromExcelCallback(ArrayList multiList1, int myFieldSelection) {
    myLANBEREX_GUI.InfoFromExcelCallback(multiList1, myFieldSelection);
  }

  /// <summary>
  /// Same pattern as ImportInfoFromExcel, with results arriving through
  /// SelectiveInfoFromExcelCallback.
  /// </summary>
  public virtual ArrayList SelectiveImportInfoFromExcel() {
    LANBEREX_SelectiveImportInfoFromExcel myLANBEREX_SelectiveImportInfoFromExcel = new LANBEREX_SelectiveImportInfoFromExcel(this);
    myLANBEREX_SelectiveImportInfoFromExcel.Visible=true;
    return multiList1;
  }

  public void SelectiveInfoFromExcelCallback(ArrayList multiList1, int myFieldSelection) {
    myLANBEREX_GUI.SelectiveInfoFromExcelCallback(multiList1, myFieldSelection);
  }


  /// <summary>
  /// Compares each price record with the one before it, starting from a record whose number is set
  /// to blanks. Any pair where the later number is not greater is reported, so duplicates appear
  /// here as well as records out of order.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceCheckSort() {
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Show();
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Part myPriceFileRec = new LANBEREX_Part();
    myPriceFileRec.set7PartNumber("             ");
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      // Percentage of records read; the index is multiplied by 100 before the integer division.
      myLANBEREX_ProgressBarGUI.Value = i*100/(int) LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      int compareResult = Hug.ASCIICompare(myLANBEREX_Part.get7PartNumber(), myPriceFileRec.get7PartNumber());
      if(compareResult <= 0) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myPriceFileRec.get7PartNumber() + ' ' + myPriceFileRec.getDescription() + ' ');
        multiList1.Add(counter.ToString().PadLeft(5) + ' ' + myLANBEREX_Part.get7PartNumber() + ' ' + myLANBEREX_Part.getDescription() + ' ');
      }
      LANBEREX_Part myPartSwap = myPriceFileRec;
      myPriceFileRec = myLANBEREX_Part;
      myLANBEREX_Part = myPartSwap;
    }
    if(counter==0) {
      multiList1.Add("There were not any Sort Errors in the Price Database.");
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  public virtual void DatabaseUtilitiesPriceSort() {
    LANBEREX_Part.openFile();
    LANBEREX_Part.sortParts();
    LANBEREX_Part.closeFile();
  }

  /// <summary>
  /// lastpn changes only when the number changes and starts empty, so in a run of three equal
  /// numbers the second and third are reported and the first never is.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceCheckDups() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Show();
    string lastpn = "";
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.Value = i*100/(int) LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(myLANBEREX_Part.get7PartNumber().Equals(lastpn)) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + " " + myLANBEREX_Part.get7PartNumber() + " " + myLANBEREX_Part.getDescription() + ' ');
      } else {
        lastpn = myLANBEREX_Part.get7PartNumber();
      }
    }
    multiList1.Add(counter.ToString().PadLeft(5) + " duplicate(s) detected.");
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Marks each duplicate by setting its status field to "~" and writing it back at the same index.
  /// copyDelete runs only after the scan, so indexes stay stable while marking. The first bar stops
  /// at half of its maximum; the second covers the whole scan.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceDeleteDups() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = 100;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    string lastpn = "";
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.Value = i*50/(int) LANBEREX_Part.NumRecords();
      myLANBEREX_ProgressBarGUI.Value2 = i*100/(int) LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(myLANBEREX_Part.get7PartNumber().Equals(lastpn)) {
        counter++;
        multiList1.Add(counter.ToString().PadLeft(5) + " " + myLANBEREX_Part.get7PartNumber() + " " + myLANBEREX_Part.getDescription() + ' ');
        myLANBEREX_Part.setIxvovo("~");
        LANBEREX_Part.setPartByIndex(myLANBEREX_Part, i);
      } else {
        lastpn = myLANBEREX_Part.get7PartNumber();
      }
    }
    multiList1.Add(counter.ToString().PadLeft(5) + " duplicates deleted.");
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Part.copyDelete();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// A part is invalid when its status field is already "~", the mark the delete utilities set, or
  /// when any of its seven characters lies outside '0' to '9'. So "12345A7" and " 123456" are both
  /// invalid.
  /// </summary>
  private bool invalidPart(LANBEREX_Part inLANBEREX_Part) {
    bool returnVal = false;
    bool nonNumeric = false;
    for(int i=0; i<7; i++) {
      if( ( (inLANBEREX_Part.get7PartNumber())[i] < '0') || ('9' < (inLANBEREX_Part.get7PartNumber())[i]) )
        nonNumeric = true;
    }
    if((inLANBEREX_Part.getIxvovo().Equals("~")) || nonNumeric) {
      returnVal = true;
    }
    return returnVal;
  }

  /// <summary>
  /// Lists every record invalidPart flags, with its number and description, then a count.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceCheckInvalid() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Show();
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.Value = i*100/(int) LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(invalidPart(myLANBEREX_Part)) {
        counter++;
        multiList1.Add(String.Format("{0,4} "+myLANBEREX_Part.get7PartNumber()+" "+myLANBEREX_Part.getDescription()+" ",counter));
      }
    }
    multiList1.Add(String.Format("{0,4} invalid part(s) detected.",counter));
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Marks every invalid record with "~" in place, then copyDelete rebuilds the file after the
  /// scan.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceDeleteInvalid() {
    int counter = 0;
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = 100;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.Value = i*50/(int) LANBEREX_Part.NumRecords();
      myLANBEREX_ProgressBarGUI.Value2 = i*100/(int) LANBEREX_Part.NumRecords();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(invalidPart(myLANBEREX_Part)) {
        counter++;
        multiList1.Add(String.Format("{0,4} "+myLANBEREX_Part.get7PartNumber()+" "+myLANBEREX_Part.getDescription()+" ",counter));
        myLANBEREX_Part.setIxvovo("~");
        LANBEREX_Part.setPartByIndex(myLANBEREX_Part, i);
      }
    }
    multiList1.Add(String.Format("{0,4} invalid part(s) deleted.",counter));
    myLANBEREX_ProgressBarGUI.Dispose();
    LANBEREX_Part.copyDelete();
    LANBEREX_Part.closeFile();
    return multiList1;
  }

  /// <summary>
  /// Lists the whole price book in description order, using the same 18-character description plus
  /// number keys as the stock description sort. Each part gets the with-bin or without-bin line,
  /// depending on whether the stock file has it.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceDescSort() {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Part.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = (int) LANBEREX_Part.NumRecords()*2;
    myLANBEREX_ProgressBarGUI.Step2 = 1;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
    byte[][] byteArray = new byte[LANBEREX_Part.NumRecords()][];
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      byteArray[i] = ascii.GetBytes(myLANBEREX_Part.getDescription() + myLANBEREX_Part.get7PartNumber());
    }
    LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
    Array.Sort(byteArray, comparer);
    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.step();
      myLANBEREX_ProgressBarGUI.step2();
      myLANBEREX_Part.set7PartNumber(ascii.GetString(byteArray[i], 18, 7));
      LANBEREX_Part.getPart(myLANBEREX_Part);
      myLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
      bool showQty = true;
      if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
        line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
      } else {
        line1_LANBEREX_AND_NOBIN(myLANBEREX_Part);
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();

    return multiList1;
  }

  /// <summary>
  /// Lists price-book parts whose description contains the phrase, case-sensitively, with or
  /// without stock details.
  /// </summary>
  public virtual ArrayList DatabaseUtilitiesPriceDescSearch(string inSearchPhrase) {
    multiList1.Clear();
    LANBEREX_Part.openFile();
    LANBEREX_Bin.openFile();
    Xref_MGF.openFile();

    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = (int) LANBEREX_Part.NumRecords();
    myLANBEREX_ProgressBarGUI.Step = 1;
    myLANBEREX_ProgressBarGUI.Show();

    for(int i=0; i<LANBEREX_Part.NumRecords(); i++) {
      myLANBEREX_ProgressBarGUI.step();
      LANBEREX_Part.getPartByIndex(myLANBEREX_Part, i);
      if(myLANBEREX_Part.getDescription().IndexOf(inSearchPhrase) != -1) {
        myLANBEREX_Bin.set7PartNumber(myLANBEREX_Part.get7PartNumber());
        bool showQty = true;
        if(LANBEREX_Bin.getPart(myLANBEREX_Bin, false)) {
          line1_LANBEREX_AND_BIN(myLANBEREX_Part, myLANBEREX_Bin, showQty);
        } else {
          line1_LANBEREX_AND_NOBIN(myLANBEREX_Part);
        }
      }
    }
    LANBEREX_Bin.closeFile();
    LANBEREX_Part.closeFile();
    Xref_MGF.closeFile();
    myLANBEREX_ProgressBarGUI.Dispose();
    return multiList1;
  }

}
