using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

/*******************************************************************\
*  MER_Bin table.                                                   *
*  Includes definition of the fixed length binary data types        *
\*******************************************************************/

public class MER_Bin_subset
{
  private static ASCIIEncoding ascii = new ASCIIEncoding();

  /*****************************************************************************\
  *  Object independent file structure                                          *
  \*****************************************************************************/

  //file handler
  private static FileStream myFileStream;
  private static string myFileName;

  //used for direct  file access
  private static long myFilePointer = 0;
  private static int RecordLength = 168;

  //R/W buffers
  private static string str;
  /// <summary>
  /// This buffer is shared by all reads and by myMemoryStream, so concurrent calls would overwrite
  /// each other's data.
  /// </summary>
  private static byte[] byteRec = new byte[RecordLength]; //record length plus timestamp
  private static byte[] outBytes = new byte[2]; //used for bin integer to D/I file format conversion

  //byte stream access
  private static MemoryStream myMemoryStream = new MemoryStream(byteRec);
  private static BinaryReader myBinaryReader = new BinaryReader(myMemoryStream);

  /*****************************************************************************\
  *  Object dependent fields                                                    *
  \*****************************************************************************/
  private string PartNumber;

  private string Bin;
  private string Notes;
  private string Info;
  private float  AvgCost;
  private short  Qty;
  private short[] Year = new short[10];
  private DateTime LastUpdate;
  private short  Min;
  private short  Max;
  private short  OrderQty;
  private string PO;
  private string OrderDate;
  /*****************************************************************************\
  *  Operations on individual bin records                                       *
  \*****************************************************************************/

  //part number access methods
  public virtual string HumanReadablePartNumber
  {
      get
      {
          // This expects a part number of at least 13 characters, as set13PartNumber and init13
          // provide, or Substring throws.
          string manufacturer_code = this.PartNumber.Substring(0, 4);
          string part_id ;
          if (manufacturer_code.Equals("    "))
          {
              //don't pretty format it
              part_id = this.PartNumber.Trim();              
          }
          else
          {
              part_id = manufacturer_code.Trim() + '-' + this.PartNumber.Substring(4, 9).Trim();
          }
          return part_id;
      }
  }

  //constructor
  internal MER_Bin_subset()
  {
      init13("             ");
  }

  //Copy constructor.
  internal MER_Bin_subset(MER_Bin_subset inMER_Bin)
  {
      PartNumber = inMER_Bin.PartNumber;
      Bin = inMER_Bin.Bin;
      Notes = inMER_Bin.Notes;
      Info = inMER_Bin.Info;
      AvgCost = inMER_Bin.AvgCost;
      Qty = inMER_Bin.Qty;
      // The Year array is copied element by element, so the copy does not share the array with the
      // source. setYear(short[]), on the other hand, keeps the caller's array.
      for(int i=0; i<10; i++)
        Year[i] = inMER_Bin.Year[i];
      LastUpdate = new DateTime( inMER_Bin.LastUpdate.Ticks );
      Min = inMER_Bin.Min;
      Max = inMER_Bin.Max;
      OrderQty = inMER_Bin.OrderQty;
      PO = inMER_Bin.PO;
      OrderDate = inMER_Bin.OrderDate;
  }

  //Copy.
  public static void copy(MER_Bin_subset inMER_Bin, MER_Bin_subset copyMER_Bin)
  {
      copyMER_Bin.PartNumber = inMER_Bin.PartNumber;
      copyMER_Bin.Bin = inMER_Bin.Bin;
      copyMER_Bin.Notes = inMER_Bin.Notes;
      copyMER_Bin.Info = inMER_Bin.Info;
      copyMER_Bin.AvgCost = inMER_Bin.AvgCost;
      copyMER_Bin.Qty = inMER_Bin.Qty;
      for (int i = 0; i < 10; i++)
          copyMER_Bin.Year[i] = inMER_Bin.Year[i];
      copyMER_Bin.LastUpdate = new DateTime(inMER_Bin.LastUpdate.Ticks);
      copyMER_Bin.Min = inMER_Bin.Min;
      copyMER_Bin.Max = inMER_Bin.Max;
      copyMER_Bin.OrderQty = inMER_Bin.OrderQty;
      copyMER_Bin.PO = inMER_Bin.PO;
      copyMER_Bin.OrderDate = inMER_Bin.OrderDate;
  }
  
  //Returns the part number in 13 character format, with no dash to the caller
  public virtual string get13PartNumber()
  {
    return PartNumber;
  }

  //Returns the part number in 9 character format to the caller (strips off the manufacturer's code)
  public virtual string get9PartNumber()
  {
    return PartNumber.Substring(4,9);
  }

  //Returns the part number in 14 character format to the caller
  public virtual string get14PartNumber()
  {
    string manufacturer_code = PartNumber.Substring(0,4);
    string part_id;
    if (manufacturer_code.Equals("    "))
    {
        // A blank manufacturer code gets a space instead of a dash, so the result is still 14
        // characters and fromString can read it back.
        part_id = manufacturer_code + ' ' + PartNumber.Substring(4,9);
    }
    else
    {
        part_id = manufacturer_code + '-' + PartNumber.Substring(4,9);
    }
    return part_id;

  }

  //Sets the part number, append blanks as needed to get 13 characters
  public virtual void set13PartNumber(string inPartNumber)
  {
    PartNumber = inPartNumber.PadRight(13);
  }

  //Sets the part number removing the dash from a 14 character string
  public virtual void set14PartNumber(string inPartNumber)
  {
    // This drops the separator at index 4, whether it is a dash or a space, and keeps 4
    // manufacturer characters plus 9 part characters.
    PartNumber = inPartNumber.Substring(0,4) + inPartNumber.Substring(5,9);
  }

  //Sets the bin number, appending spaces to make at least 6 characters
  public virtual string ShortBin
  {
      set { Bin = value.PadRight(6); }
  }

  //Returns the Bin array to the caller
  public virtual string getBin()
  {
    return Bin;
  }

  //Sets the Bin array
  public virtual void setBin(string inBin)
  {
    Bin = inBin;
  }

  //Sets the notes, appending spaces to get at least 20 characters
  public virtual string ShortNotes
  {
      set { Notes = value.PadRight(20); }
  }

  //Returns the Notes array to the caller
  public virtual string getNotes()
  {
    return Notes;
  }
  
  //Sets the Notes array
  public virtual void setNotes(string inNotes)
  {
    Notes = inNotes;
  }

  //Sets the Info string, appending spaces to get at least 75 characters
  public virtual string ShortInfo
  {
      set { Info = value.PadRight(75); }
  }

  //Returns the Info string to the caller
  public virtual string getInfo()
  {
    return Info;
  }

  //Sets the Info string
  public virtual void setInfo(string inInfo)
  {
    Info = inInfo;
  }

  //Returns the Avg Cost as a byte array to the caller
  public virtual byte[] AvgCostBytes
  {
      get { return Hug.FloatToBytes(AvgCost); }
  }

  //Returns or sets the Avg Cost as a string
  public virtual string AvgCostString
  {
      get { return string.Format("{0,3:F2}", AvgCost); }
      set { AvgCost = float.Parse(value.Trim()); }
  }

  //Returns the Avg Cost as an 8 character string to the caller
  public virtual string get8AvgCostString()
  {
    return string.Format("{0,8:F2}",getAvgCost());
  }

  //Returns the Avg Cost as a float to the caller
  public virtual float getAvgCost()
  {
    return AvgCost;
  }

  //Sets the Average Cost (no conversion from string.)
  public virtual void setAvgCost(float inAvgCost)
  {
    AvgCost = inAvgCost;
  }

  //Sets the Average cost from an input float and an input quantity.  
  //Assumes that the new items are being added to the inventory (are not a return)
  public virtual void recalculateAverageCost(short inQty, float inCost)
  {
    if(Qty<=0)
    {
      AvgCost = inCost;
    }
    else
    {
      // This is a weighted mean of the stock on hand and the incoming stock. For example, 10 at
      // 2.00 plus 5 at 3.50 gives 42.5/15, about 2.83. If stock on hand is zero or negative, the
      // incoming cost is taken as it stands.
      AvgCost = (AvgCost*Qty+inCost*inQty)/(Qty+inQty);
    }
  }

  //Returns the Qty as a byte array to the caller
  public virtual byte[] QtyBytes
  {
      get { return Hug.Int16ToBytes(Qty); }
  }

  //Returns Qty as a String to the caller
  public virtual string QtyString
  {
      get
      {
          return Qty.ToString();
      }
      set
      {
          Qty = short.Parse(value.Trim());
      }
  }

  public virtual string getQtyString()
  {
    return string.Format("{0}", Qty);
  }
  public virtual string get4QtyString()
  {
    return string.Format("{0,4}", Qty);
  }
  public virtual string get5QtyString()
  {
    return string.Format("{0,5}", Qty);
  }

  //Returns Qty as an int to the caller
  public virtual short getQty()
  {
    return Qty;
  }

  //Sets Qty as an int
  public virtual void setQty(short inQty)
  {
    Qty = inQty;
  }

  public virtual string YTDString
  {
      get
      {
          return Year[0].ToString();
      }
  }

  public virtual void setYearString(int inSlot, string inYTD)
  {
    Year[inSlot] = Int16.Parse(inYTD.Trim());
  }
  public virtual short[] getYear()
  {
    return Year;
  }
  public virtual void setYear(short[] inYear)
  {
    Year = inYear;
  }
  public virtual short YTD
  {
      get
      {
          return Year[0];
      }
      set
      {
          Year[0] = value;
      }
  }

  public virtual void setYear(int inSlot, short inYTD)
  {
    Year[inSlot] = inYTD;
  }

  public virtual string getYearString(int inYear)
  {
    return Year[inYear].ToString();
  }
  public virtual string getYTDString()
  {
    return string.Format("{0}", Year[0]);
  }
  public virtual string get4YTDString()
  {
    return string.Format("{0,4}", Year[0]);
  }

  public virtual string get5YTDString()
  {
    return string.Format("{0,5}", Year[0]);
  }

  public virtual string get4YearString(int inYear)
  {
    return string.Format("{0,4}", Year[inYear]);
  }
  public virtual string get5YearString(int inYear)
  {
    return string.Format("{0,5}", Year[inYear]);
  }
  public virtual short getYear(int inYear)
  {
    return Year[inYear];
  }

  //Returns the Year as a byte array to the caller
  public virtual byte[] YearBytes
  {
      get
      {
          byte[] year_bytes = new byte[10 * 2];
          byte[] val_16int = new byte[2];
          for (int i = 0; i <= 9; i++)
          {
              // Each count becomes 2 bytes, giving 20 bytes in all, in the order ReadPart reads
              // them back.
              val_16int = Hug.Int16ToBytes(Year[i]); //convert back to 16bit integer
              year_bytes[i * 2] = val_16int[0];
              year_bytes[i * 2 + 1] = val_16int[1];
          }
          return year_bytes;
      }
  }


    public virtual System.DateTime getLastUpdate()
  {
    return LastUpdate;
  }

  public virtual void setLastUpdate(DateTime inLastUpdate)
  {
    LastUpdate = inLastUpdate;
  }

  //Returns the LastUpdate as a byte array to the caller
  public virtual byte[] LastUpdateBytes
  {
      get
      {
          byte[] dosTime = new byte[4];
          int dosSecond = LastUpdate.Second; //0-59
          int dosMinute = LastUpdate.Minute; //0-59
          int dosHour = LastUpdate.Hour; //0-23 (7bits)
          int dosDayOfMonth = LastUpdate.Day; //1-31 (5bits)
          int dosMonth = LastUpdate.Month; //1-12 (4bits)
          int dosYear = LastUpdate.Year - 1980; //1980-2107 (7bits)
          // This packs the date into the high 16 bits: year-1980 in 7 bits, month in 4 bits, day
          // in 5 bits. For example, 2024-03-15 gives byte3 = (44<<1)+0 = 88 and byte2 = (3<<5)+15
          // = 111.
          dosTime[3] = (byte)((dosYear << 1) + (dosMonth >> 3));
          dosTime[2] = (byte)(((dosMonth & 0x7) << 5) + dosDayOfMonth);
          dosTime[1] = (byte)((dosHour << 3) + (dosMinute >> 3));
          // The time goes into the low 16 bits: hour in 5 bits, minute in 6 bits and seconds/2 in
          // 5 bits. Odd seconds therefore drop to the even second below, so the timestamp does not
          // survive a write and read unchanged.
          dosTime[0] = (byte)(((dosMinute & 0x7) << 5) + (dosSecond >> 1));
          return dosTime;
      }
  }

  public virtual string LastUpdateString
  {
      get
      {
          return LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
      }
      set
      {
          LastUpdate = new DateTime(int.Parse(value.Substring(6, 4)), int.Parse(value.Substring(0, 2)), int.Parse(value.Substring(3, 2)), int.Parse(value.Substring(11, 2)), int.Parse(value.Substring(14, 2)), int.Parse(value.Substring(17, 2)));
      }
  }

  public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
  {
    int DosYear = byte3 >> 1;
    int DosMonth = (((int)byte3 & 0x01) << 3) | ((int)byte2 >> 5);
    int DosDayOfMonth = ((int)byte2) & 0x1f;
    int DosHour = ((int)byte1) >> 3;
    int DosMinute = (((int)byte1 & 0x07) << 3) | ((int)byte0 >> 5);
    // Seconds are stored halved, so they come back doubled and always even.
    int DosSecond = ((((int)byte0) & 0x1F) << 1);
    try
    {
      // A record whose date bytes are all zero decodes to month 0 and day 0, which DateTime
      // rejects. That case takes the fallback below.
      LastUpdate = new DateTime( DosYear + 1980, DosMonth, DosDayOfMonth, DosHour, DosMinute, DosSecond);
    } catch(System.ArgumentOutOfRangeException ex)
    {
      //invalid stored date, fall back to the current time
      LastUpdate = DateTime.Now;
    }
  }

  //Returns the Min as a String to the caller
  public virtual string getMinString()
  {
    return string.Format("{0}",Min);
  }

  public virtual string get4MinString()
  {
    return string.Format("{0,4}",Min);
  }

  public virtual string get5MinString()
  {
    return string.Format("{0,5}",Min);
  }

  //Returns or sets Min as a String
  public virtual string MinString
  {
      get
      {
          return Min.ToString();
      }
      set
      {
          Min = short.Parse(value.Trim());
      }
  }

  //Returns Min as a short to the caller
  public virtual short getMin()
  {
    return Min;
  }

  //Sets Min as a short
  public virtual void setMin(short inMin)
  {
    Min = inMin;
  }

  //Returns the Min as a byte array to the caller
  public virtual byte[] MinBytes
  {
      get
      {
          return Hug.Int16ToBytes(Min);
      }
  }

  //Returns the Max as a String to the caller
  public virtual string getMaxString()
  {
    return string.Format("{0}",Max);
  }

  public virtual string get4MaxString()
  {
    return string.Format("{0,4}",Max);
  }


  public virtual string get5MaxString()
  {
    return string.Format("{0,5}",Max);
  }

  //Returns or sets Max as a String
  public virtual string MaxString
  {
      get
      {
          return Max.ToString();
      }
      set
      {
          Max = short.Parse(value.Trim());
      }
  }

  //Returns Max as a short to the caller
  public virtual short getMax()
  {
    return Max;
  }

  //Sets Max as an short
  public virtual void setMax(short inMax)
  {
    Max = inMax;
  }

  //Returns the Max as a byte array to the caller
  public virtual byte[] MaxBytes
  {
      get
      {
          return Hug.Int16ToBytes(Max);
      }
  }

  //Returns the Order quantity as a String to the caller
  public virtual string getOrderQtyString()
  {
    return string.Format("{0}",OrderQty);
  }

  public virtual string get4OrderQtyString()
  {
    return string.Format("{0,4}",OrderQty);
  }


  public virtual string get5OrderQtyString()
  {
    return string.Format("{0,5}",OrderQty);
  }

  //Returns or sets Order quantity as a String
  public virtual string OrderQtyString
  {
      get
      {
          return OrderQty.ToString();
      }
      set
      {
          OrderQty = short.Parse(value.Trim());
      }
  }

  //Returns Order quantity as an int to the caller
  public virtual short getOrderQty()
  {
    return OrderQty;
  }

  //Sets Order quantity as an int
  public virtual void setOrderQty(short inOrderQty)
  {
    OrderQty = inOrderQty;
  }

  //Returns the Order quantity as a byte array to the caller
  public virtual byte[] OrderQtyBytes
  {
      get
      {
          return Hug.Int16ToBytes(OrderQty);
      }
  }

  //Sets the PO, appending spaces to get at least 8 characters
  public  virtual string ShortPO
  {
      set
      {
          PO = value.PadRight(8);
      }
  }

  //Returns the PO array to the caller
  public virtual string getPO()
  {
    return PO;
  }
  
  //Sets the PO array
  public virtual void setPO(string inPO)
  {
    PO = inPO;
  }

  //Sets the OrderDate, appending spaces to get at least 8 characters
  public virtual string ShortOrderDate
  {
      set
      {
          OrderDate = value.PadRight(8);
      }
  }

  // Init method
  public virtual void init13(string inPartNumber)
  {
    PartNumber = inPartNumber;
    Bin = "      "; //6
    Notes = "                    "; //20
    Info = "                                                                           "; //75
    AvgCost = 0.00F;
    Qty = 0;
    Year[0] = 0;
    Year[1] = 0;
    Year[2] = 0;
    Year[3] = 0;
    Year[4] = 0;
    Year[5] = 0;
    Year[6] = 0;
    Year[7] = 0;
    Year[8] = 0;
    Year[9] = 0;
    // This default is a valid date inside the range the packed timestamp format can hold.
    LastUpdate = new DateTime(1980,1,1,1,1,1);
    Min = 0;
    Max = 0;
    OrderQty = 0;
    PO = "        ";
    OrderDate = "        ";
  }
  

  //Returns the Order date to the caller
  public virtual string getOrderDate()
  {
    return OrderDate;
  }
  
  //Sets the Order date
  public virtual void setOrderDate(string inOrderDate)
  {
    OrderDate = inOrderDate;
  }

  //Updates time stamp
  public virtual void timeStamp()
  {
    LastUpdate = DateTime.Now;
  }

  //constructs a string of the part record
  public override string ToString()
  {
    return 
      get14PartNumber()+" "+
      getBin()+" "+
      getNotes()+" "+
      getInfo()+" "+
      get8AvgCostString()+" "+
      get5QtyString()+" "+
      get5YearString(0)+" "+
      get5YearString(1)+" "+
      get5YearString(2)+" "+
      get5YearString(3)+" "+
      get5YearString(4)+" "+
      get5YearString(5)+" "+
      get5YearString(6)+" "+
      get5YearString(7)+" "+
      get5YearString(8)+" "+
      get5YearString(9)+" "+
      LastUpdateString+" "+
      get5MinString()+" "+
      get5MaxString()+" "+
      get5OrderQtyString()+" "+
      getPO()+" "+
      getOrderDate();     

  }

  //Compares all fields of a part with another
  public bool Equals(MER_Bin_subset inMER_Bin)
  {
      bool AreEqual = true;

      if (PartNumber != inMER_Bin.PartNumber) AreEqual = false;
      else if (Bin != inMER_Bin.Bin) AreEqual = false;
      else if (Notes != inMER_Bin.Notes) AreEqual = false;
      else if (Info != inMER_Bin.Info) AreEqual = false;
      else if (AvgCost != inMER_Bin.AvgCost) AreEqual = false;
      else if (Qty != inMER_Bin.Qty) AreEqual = false;
      else if (LastUpdate.Ticks != inMER_Bin.LastUpdate.Ticks) AreEqual = false;
      else if (Min != inMER_Bin.Min) AreEqual = false;
      else if (Max != inMER_Bin.Max) AreEqual = false;
      else if (OrderQty != inMER_Bin.OrderQty) AreEqual = false;
      else if (PO != inMER_Bin.PO) AreEqual = false;
      else if (OrderDate != inMER_Bin.OrderDate) AreEqual = false;
      else
          for (int i = 0; i < 10; i++)
              if (Year[i] != inMER_Bin.Year[i])
                  AreEqual = false;

      return AreEqual;

  }

  //Fills this object from a string of the bin
  public virtual void fromString(string inStr)
  {
    // These offsets follow the layout of ToString: each field, padded to its width, is followed by
    // one space. The part number is the 14-character form with a dash or a space at position 4.
    set14PartNumber(inStr.Substring(0,14));
    setBin(inStr.Substring(15,6));
    setNotes(inStr.Substring(22,20));
    setInfo(inStr.Substring(43,75));
    AvgCostString = inStr.Substring(119,8);
    QtyString = inStr.Substring(128,5);
    setYearString(0,inStr.Substring(134,5));
    setYearString(1,inStr.Substring(140,5));
    setYearString(2,inStr.Substring(146,5));
    setYearString(3,inStr.Substring(152,5));
    setYearString(4,inStr.Substring(158,5));
    setYearString(5,inStr.Substring(164,5));
    setYearString(6,inStr.Substring(170,5));
    setYearString(7,inStr.Substring(176,5));
    setYearString(8,inStr.Substring(182,5));
    setYearString(9,inStr.Substring(188,5));
    // LastUpdateString expects exactly "MM/dd/yyyy HH:mm:ss", the 19-character form that ToString
    // writes.
    LastUpdateString = inStr.Substring(194, 19);
    MinString = inStr.Substring(214,5);
    MaxString = inStr.Substring(220,5);
    OrderQtyString = inStr.Substring(226,5);
    setPO(inStr.Substring(232,8));
    setOrderDate(inStr.Substring(241,8));
  }

  /*****************************************************************************\
  *  Operations on the file itself                                              *
  \*****************************************************************************/


  public static void setFileName(string inFileName)
  {
    myFileName = inFileName;
  }

  public static void openFile()
  {
    try
    {
      myFileStream = new FileStream(myFileName, 
                                    FileMode.Open, 
                                    FileAccess.ReadWrite, 
                                    FileShare.ReadWrite,
                                    RecordLength);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset file open error");
      throw;
    }
  }

  public static void openFile(string myFileName)
  {
    try
    {
      myFileStream = new FileStream(myFileName, 
                                    FileMode.Open, 
                                    FileAccess.ReadWrite, 
                                    FileShare.ReadWrite,
                                    RecordLength);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset file open error");
      throw;
    }
  }


  public static void createFile()
  {
    try
    {
      myFileStream = new FileStream(myFileName, 
                                    FileMode.Create, 
                                    FileAccess.ReadWrite, 
                                    FileShare.ReadWrite,
                                    RecordLength);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset file creation error");
      throw;
    }
  }

  public static void closeFile()
  {
    try
    {
      myFileStream.Close();
    }
      catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset file close failed, maybe the file was already closed.");
      return;
    }
  }

  public static bool getPart(MER_Bin_subset inPartRec, bool inUpdateFilePointer)
  {
    string str = inPartRec.get13PartNumber();
    string myPartNumber = "             "; //13 bytes long
    long mid = 0;
    long bot = -1;
    long top = NumRecords();

    bool foundFlag = false;
    while(!foundFlag && top > 0)
    {
      // Each pass probes record bot + ceil(top/2) of the window of `top` records after bot. For
      // example, with 7 records, the first probe is -1 + 4 = 3, the middle index.
      mid = bot + ((top+1)/2);
      RecordSeek(mid);
      myPartNumber = ReadPartNumber();
      
      int midValue = Hug.ASCIICompare(myPartNumber, str);
      if(midValue == 0)
      {
        foundFlag = true;
        RecordSeek(mid);
        ReadPart(inPartRec);
      }
      else if (midValue < 0)
      {
        // The record at mid is too low, so the window moves up. The mid - bot records up to and
        // including mid leave it, and mid becomes the new lower bound.
        top -= mid - bot;
        bot = mid;
      }
      else
      {
        // The record at mid is too high, so the window keeps only the records strictly between bot
        // and mid. When it reaches 0, the loop ends without a match.
        top = mid - bot - 1;
      }
    }
    // When the part is not found, mid is left at the last probe, not at the place where the part
    // would be inserted.
    if(inUpdateFilePointer)
      myFilePointer = mid;
    return foundFlag;  
  }

  // saves and timestamp the part in the file
  public static bool savePart(MER_Bin_subset inPartRec)
  {
    inPartRec.timeStamp();
    return savePartWithoutTimestamp(inPartRec);
  }

  //saves the part in the file
  public static bool savePartWithoutTimestamp(MER_Bin_subset inPartRec)
  {
    string str = inPartRec.get13PartNumber();
    string myPartNumber = "             ";
    long mid = 0;
    long bot = -1;
    long top = NumRecords();

    bool foundFlag = false;
    int midValue = -1;

    while(!foundFlag && top > 0)
    {
      mid = bot + ((top+1)/2);
      RecordSeek(mid);

      myPartNumber = ReadPartNumber();
      midValue =  Hug.ASCIICompare(myPartNumber,str);

      if(midValue == 0)
      {
        foundFlag = true;
        RecordSeek(mid);
        WritePart(inPartRec);
      }
      else if (midValue < 0)
      {
        top -= mid - bot;
        bot = mid;
      }
      else
      {
        top = mid - bot - 1;
      }
    }

    // A part not already in the file is inserted in order. midValue < 0 means the last probe was
    // below the new key, so the new record goes just after it. Otherwise it goes at the probe
    // itself.
    if(!foundFlag)
    {
      // In an empty file the loop never runs and mid stays 0, so the first part is written at
      // record 0.
      if(midValue < 0)
        mid++;

      MER_Bin_subset myPartReadBuff = new MER_Bin_subset();

      // Records are shifted up one slot, starting from the last one, so that no record is
      // overwritten before it has been copied. Each ReadPart leaves the stream at the next record,
      // so WritePart lands in slot i + 1. The last shift grows the file by one record.
      for (long i = NumRecords() - 1; i >= mid; i--)
      {
        RecordSeek(i);
        ReadPart(myPartReadBuff);
        WritePart(myPartReadBuff);
      }

      RecordSeek(mid);
      WritePart(inPartRec);
    }
    return foundFlag;
  }

  //Returns the partnumber in 13 character format to the calling program.
  //Calling GetFirstPartNumber causes the record pointer to point at the first record in the file.
  public static string get13FirstPartNumber()
  {
    // Reading starts at record 1, not record 0, and get13LastPartNumber stops at NumRecords()-2.
    // These two pointers bound the range used by the previous and next calls.
    myFilePointer = 1;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 13 character format to the calling program.
  //Calling GetPrevPartNumber causes the record pointer to point at the previous record in the file.
  public static string get13PrevPartNumber()
  {
    // The pointer never moves below record 1.
    if(myFilePointer > 1 ) 
      myFilePointer--;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 13 character format to the calling program.
  //Calling GetLastPartNumber causes the record pointer to point at the last record in the file.
  public static string get13LastPartNumber()
  {
    myFilePointer = NumRecords()-2;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 13 character format to the calling program.
  //Calling GetNextPartNumber causes the record pointer to point at the next record in the file.
  public static string get13NextPartNumber()
  {
    // The pointer never moves past NumRecords()-2, so the last record of the file is never reached
    // by this call.
    if(myFilePointer < NumRecords()-2 ) 
      myFilePointer++;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //retrieves the record from the specified index
  public static void getPart(MER_Bin_subset inPartRec, int index)
  {
    RecordSeek(index);
    ReadPart(inPartRec);
  }
  
  //Returns the partnumber in 13 character format to the calling program given an index to the file.
  public static string getPartNumberByIndex(int index)
  {
    RecordSeek(index);
    return ReadPartNumber();
  }

  public static byte[] getBinSort(int index) {
    RecordSeek(index);
    byte[] byteRec;
    // Only the first 19 bytes are read, which is the part number followed by the bin.
    int recordLength = 19;
    byteRec = new byte[recordLength];

    try
    {
        myFileStream.Read(byteRec, 0, recordLength);
    }
    catch (IOException e)
    {
        Console.Out.WriteLine("MER Read error");
    }
    return byteRec;
}



  /***************************************************************************\
  *  Low level record access functions                                          *
  \*****************************************************************************/

  // Seeks a specific record in the file.
  private static void RecordSeek(long seekPos)
  {
    try
    {
      // Record positions are multiplied by RecordLength, so every record has to be exactly 168
      // bytes.
      myFileStream.Seek(seekPos*RecordLength, SeekOrigin.Begin);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset RecordSeek error");
    }
  }

  //Seeks a specific byte in the file (not a specific record)
  private static void ByteSeek(long seekPos)
  {
    try
    {
      myFileStream.Seek(seekPos, SeekOrigin.Begin);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset ByteSeek error");
    }
  }

  // Returns the number of record in the file
  public static long NumRecords()
  {
    long numRecords = 0;
    try
    {
      // Integer division means a partly written record at the end of the file is not counted.
      numRecords = myFileStream.Length/RecordLength;
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset RecordLength error");
    }
    return numRecords;
  }

  // Returns the number of bytes in the file
  private static long NumBytes()
  {
    long numBytes = 0;
    try
    {
      numBytes = myFileStream.Length;
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset ByteLength error");
    }
    return numBytes;
  }

  //Reads the entire record
  private static void ReadPart(MER_Bin_subset inPartBuf)
  {
    try
    {
      myFileStream.Read(byteRec,0,RecordLength);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset ReadLn error");
    }

    // Text fields are sliced from the ASCII string, so their character offsets match the byte
    // offsets. Record layout: part 0-12, bin 13-18, notes 19-38, info 39-113, cost 114-119, qty
    // 120-121, years 122-141, stamp 142-145, min/max/order 146-151, PO 152-159, order date
    // 160-167.
    str=ascii.GetString(byteRec,0,RecordLength);
    inPartBuf.set13PartNumber(str.Substring(0,13));
    inPartBuf.setBin(str.Substring(13,6));
    inPartBuf.setNotes(str.Substring(19,20));
    inPartBuf.setInfo(str.Substring(39,75));
    // The average cost takes 6 bytes, 114 to 119, in the form produced by Hug.FloatToBytes.
    // WritePart writes the same 6 bytes.
    inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[114],byteRec[115],byteRec[116],byteRec[117],byteRec[118],byteRec[119]));
    // The integers are read through a BinaryReader over byteRec, so they are little-endian.
    // Reading starts at 120, right after the cost bytes: Qty, then the ten year counts, up to byte
    // 141.
    myMemoryStream.Seek(120, SeekOrigin.Begin);
    inPartBuf.setQty( myBinaryReader.ReadInt16() );
    inPartBuf.setYear(0, myBinaryReader.ReadInt16());
    inPartBuf.setYear(1, myBinaryReader.ReadInt16());
    inPartBuf.setYear(2, myBinaryReader.ReadInt16());
    inPartBuf.setYear(3, myBinaryReader.ReadInt16());
    inPartBuf.setYear(4, myBinaryReader.ReadInt16());
    inPartBuf.setYear(5, myBinaryReader.ReadInt16());
    inPartBuf.setYear(6, myBinaryReader.ReadInt16());
    inPartBuf.setYear(7, myBinaryReader.ReadInt16());
    inPartBuf.setYear(8, myBinaryReader.ReadInt16());
    inPartBuf.setYear(9, myBinaryReader.ReadInt16());
    // Bytes 142 to 145 hold a packed date and time, in the same layout that LastUpdateBytes
    // writes.
    inPartBuf.setLastUpdateFromBytes(byteRec[142], byteRec[143], byteRec[144], byteRec[145]);
    // The reader has to be moved past the 4 timestamp bytes, which were read straight from byteRec
    // and not through the reader.
    myMemoryStream.Seek(146, SeekOrigin.Begin);
    inPartBuf.setMin(myBinaryReader.ReadInt16());
    inPartBuf.setMax(myBinaryReader.ReadInt16());
    inPartBuf.setOrderQty(myBinaryReader.ReadInt16());

    inPartBuf.setPO(str.Substring(152,8));
    inPartBuf.setOrderDate(str.Substring(160,8));
  }

  //Writes the entire record
  public static void WritePart(MER_Bin_subset inPartBuf)
  {
    try
    {
      // Each field is written with a fixed byte count, so every string field must be at least as
      // long as its width. A shorter one makes Write throw an ArgumentException, which this catch
      // does not handle. The write order must match the offsets used in ReadPart.
      myFileStream.Write(ascii.GetBytes(inPartBuf.get13PartNumber()),0,13);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()),0,6);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes()),0,20);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo()),0,75);
      myFileStream.Write(inPartBuf.AvgCostBytes,0,6);
      myFileStream.Write(inPartBuf.QtyBytes,0,2);
      myFileStream.Write(inPartBuf.YearBytes,0,20);
      myFileStream.Write(inPartBuf.LastUpdateBytes,0,4);
      myFileStream.Write(inPartBuf.MinBytes,0,2);
      myFileStream.Write(inPartBuf.MaxBytes,0,2);
      myFileStream.Write(inPartBuf.OrderQtyBytes,0,2);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getPO()),0,8);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate()),0,8);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset Write error");
      throw;
    }
  }

  //Flushes the stream.
  public static void Flush()
  {
    myFileStream.Flush();
  }

  //Reads the first 13 characters of the current record.
  private static string ReadPartNumber()
  {
    try
    {
      myFileStream.Read(byteRec,0,13);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("MER_Bin_subset ReadLn error");
    }

    str=ascii.GetString(byteRec,0,13);
    return str;
  }
}
