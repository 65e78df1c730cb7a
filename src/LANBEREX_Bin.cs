using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

/*******************************************************************\
*  LANBEREX_Bin table: one part's record in the stock file.        *
*  Includes definition of the fixed length binary data types        *
\*******************************************************************/

public class LANBEREX_Bin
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
  private static int RecordLength = 162;

  //R/W buffers
  private static string str;
  /// <summary>
  /// This buffer is shared by all reads and by myMemoryStream, so concurrent calls would overwrite
  /// each other's data.
  /// </summary>
  private static byte[] byteRec = new byte[RecordLength]; //record length plus timestamp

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
  public virtual string HumanReadable7PartNumber
  {
      get
      {
          // A single leading '0' is shown as a space, as LANBEREX_Part shows its part numbers.
          return PartNumber.Substring(0, 1).Equals("0") ? " " + PartNumber.Substring(1, 6) : PartNumber;
      }
  }

  //constructor
  internal LANBEREX_Bin()
  {
      init7("       ");
  }

  //Copy constructor.
  internal LANBEREX_Bin(LANBEREX_Bin inLANBEREX_Bin)
  {
      PartNumber = inLANBEREX_Bin.PartNumber;
      Bin = inLANBEREX_Bin.Bin;
      Notes = inLANBEREX_Bin.Notes;
      Info = inLANBEREX_Bin.Info;
      AvgCost = inLANBEREX_Bin.AvgCost;
      Qty = inLANBEREX_Bin.Qty;
      // The Year array is copied element by element, so the copy does not share the array with the
      // source. setYear(short[]), on the other hand, keeps the caller's array.
      for(int i=0; i<10; i++)
        Year[i] = inLANBEREX_Bin.Year[i];
      LastUpdate = new DateTime( inLANBEREX_Bin.LastUpdate.Ticks );
      Min = inLANBEREX_Bin.Min;
      Max = inLANBEREX_Bin.Max;
      OrderQty = inLANBEREX_Bin.OrderQty;
      PO = inLANBEREX_Bin.PO;
      OrderDate = inLANBEREX_Bin.OrderDate;
  }

  //Copy.
  public static void copy(LANBEREX_Bin inLANBEREX_Bin, LANBEREX_Bin copyLANBEREX_Bin)
  {
      copyLANBEREX_Bin.PartNumber = inLANBEREX_Bin.PartNumber;
      copyLANBEREX_Bin.Bin = inLANBEREX_Bin.Bin;
      copyLANBEREX_Bin.Notes = inLANBEREX_Bin.Notes;
      copyLANBEREX_Bin.Info = inLANBEREX_Bin.Info;
      copyLANBEREX_Bin.AvgCost = inLANBEREX_Bin.AvgCost;
      copyLANBEREX_Bin.Qty = inLANBEREX_Bin.Qty;
      for (int i = 0; i < 10; i++)
          copyLANBEREX_Bin.Year[i] = inLANBEREX_Bin.Year[i];
      copyLANBEREX_Bin.LastUpdate = new DateTime(inLANBEREX_Bin.LastUpdate.Ticks);
      copyLANBEREX_Bin.Min = inLANBEREX_Bin.Min;
      copyLANBEREX_Bin.Max = inLANBEREX_Bin.Max;
      copyLANBEREX_Bin.OrderQty = inLANBEREX_Bin.OrderQty;
      copyLANBEREX_Bin.PO = inLANBEREX_Bin.PO;
      copyLANBEREX_Bin.OrderDate = inLANBEREX_Bin.OrderDate;
  }
  
  //Returns the part number in 7 character format to the caller
  public virtual string get7PartNumber()
  {
    return PartNumber;
  }

  //Sets the part number, append blanks as needed to get 7 characters
  public virtual void set7PartNumber(string inPartNumber)
  {
    PartNumber = inPartNumber.PadRight(7);
  }

  //Sets the part number from the short form a PO file holds, padding it with leading zeros to 7
  public virtual void setShortPartNumber(string inPartNumber)
  {
    PartNumber = inPartNumber.Trim().PadLeft(7, '0');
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
  public virtual void init7(string inPartNumber)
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

  //Compares all fields of a part with another
  public bool Equals(LANBEREX_Bin inLANBEREX_Bin)
  {
      bool AreEqual = true;

      if (PartNumber != inLANBEREX_Bin.PartNumber) AreEqual = false;
      else if (Bin != inLANBEREX_Bin.Bin) AreEqual = false;
      else if (Notes != inLANBEREX_Bin.Notes) AreEqual = false;
      else if (Info != inLANBEREX_Bin.Info) AreEqual = false;
      else if (AvgCost != inLANBEREX_Bin.AvgCost) AreEqual = false;
      else if (Qty != inLANBEREX_Bin.Qty) AreEqual = false;
      else if (LastUpdate.Ticks != inLANBEREX_Bin.LastUpdate.Ticks) AreEqual = false;
      else if (Min != inLANBEREX_Bin.Min) AreEqual = false;
      else if (Max != inLANBEREX_Bin.Max) AreEqual = false;
      else if (OrderQty != inLANBEREX_Bin.OrderQty) AreEqual = false;
      else if (PO != inLANBEREX_Bin.PO) AreEqual = false;
      else if (OrderDate != inLANBEREX_Bin.OrderDate) AreEqual = false;
      else
          for (int i = 0; i < 10; i++)
              if (Year[i] != inLANBEREX_Bin.Year[i])
                  AreEqual = false;

      return AreEqual;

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
      Console.Out.WriteLine("LANBEREX_Bin file open error");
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
      Console.Out.WriteLine("LANBEREX_Bin file creation error");
      return;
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
      Console.Out.WriteLine("LANBEREX_Bin file close failed, maybe the file was already closed.");
      return;
    }
  }

  public static bool getPart(LANBEREX_Bin inPartRec, bool inUpdateFilePointer)
  {
    string str = inPartRec.get7PartNumber();
    string myPartNumber = "       "; //7 bytes long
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
  public static bool savePart(LANBEREX_Bin inPartRec)
  {
    inPartRec.timeStamp();
    return savePartWithoutTimestamp(inPartRec);
  }

  //saves the part in the file
  public static bool savePartWithoutTimestamp(LANBEREX_Bin inPartRec)
  {
    string str = inPartRec.get7PartNumber();
    string myPartNumber = "       ";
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

      LANBEREX_Bin myPartReadBuff = new LANBEREX_Bin();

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

  //Returns the partnumber in 7 character format to the calling program.
  //Calling GetFirstPartNumber causes the record pointer to point at the first record in the file.
  public static string get7FirstPartNumber()
  {
    // Reading starts at record 1, not record 0, and get7LastPartNumber stops at NumRecords()-2.
    // These two pointers bound the range used by the previous and next calls.
    myFilePointer = 1;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 7 character format to the calling program.
  //Calling GetPrevPartNumber causes the record pointer to point at the previous record in the file.
  public static string get7PrevPartNumber()
  {
    // The pointer never moves below record 1.
    if(myFilePointer > 1 ) 
      myFilePointer--;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 7 character format to the calling program.
  //Calling GetLastPartNumber causes the record pointer to point at the last record in the file.
  public static string get7LastPartNumber()
  {
    myFilePointer = NumRecords()-2;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //Returns the partnumber in 7 character format to the calling program.
  //Calling GetNextPartNumber causes the record pointer to point at the next record in the file.
  public static string get7NextPartNumber()
  {
    // The pointer never moves past NumRecords()-2, so the last record of the file is never reached
    // by this call.
    if(myFilePointer < NumRecords()-2 ) 
      myFilePointer++;
    RecordSeek(myFilePointer);
    return ReadPartNumber();
  }

  //retrieves the record from the specified index
  public static void getPart(LANBEREX_Bin inPartRec, int index)
  {
    RecordSeek(index);
    ReadPart(inPartRec);
  }
  
  //Returns the partnumber in 7 character format to the calling program given an index to the file.
  public static string getPartNumberByIndex(int index)
  {
    RecordSeek(index);
    return ReadPartNumber();
  }

  //Returns the bin (bytes 0-5) followed by the part number (bytes 6-12) of the record at index
  public static byte[] getBinSort(int index) {
    RecordSeek(index);
    byte[] partAndBin = new byte[13];
    byte[] binAndPart = new byte[13];
    try
    {
        myFileStream.Read(partAndBin, 0, 13);
    }
    catch (IOException e)
    {
        Console.Out.WriteLine("LANBEREX_Bin Read error");
    }
    Array.Copy(partAndBin, 7, binAndPart, 0, 6);
    Array.Copy(partAndBin, 0, binAndPart, 6, 7);
    return binAndPart;
  }

  //Removes the part from the open file, moving the later records down one; the file stays open
  public static bool deletePart(LANBEREX_Bin inPartRec, LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI)
  {
    LANBEREX_Bin compareBin = new LANBEREX_Bin();
    compareBin.set7PartNumber(inPartRec.get7PartNumber());
    long browsePointer = myFilePointer;
    bool found = getPart(compareBin, true);
    long seekPos = myFilePointer;
    myFilePointer = browsePointer;
    if (found)
    {
      myLANBEREX_ProgressBarGUI.Minimum2 = (int)seekPos;
      myLANBEREX_ProgressBarGUI.Maximum2 = (int)NumRecords();
      myLANBEREX_ProgressBarGUI.Visible2 = true;
      for (long I = seekPos; I < (NumRecords() - 1); I++)
      {
        myLANBEREX_ProgressBarGUI.Value2 = (int)I;
        RecordSeek(I + 1);
        ReadPart(compareBin);
        RecordSeek(I);
        WritePart(compareBin);
      }
      myFileStream.SetLength((NumRecords() - 1) * RecordLength);
    }
    return found;
  }

  //Opens the file, removes the part and closes the file
  public static bool openDeletePartClose(LANBEREX_Bin inPartRec, LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI)
  {
    openFile();
    bool found = deletePart(inPartRec, myLANBEREX_ProgressBarGUI);
    closeFile();
    return found;
  }

  //Opens the file, sorts its records by part number and closes it. The blank first record and the
  //"~~~~~~~" last record sort to their places.
  public static void sortParts(LANBEREX_Bin inPartRec)
  {
    openFile();
    LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
    myLANBEREX_ProgressBarGUI.Minimum = 0;
    myLANBEREX_ProgressBarGUI.Maximum = 100;
    myLANBEREX_ProgressBarGUI.Show();
    int numRecords = (int)NumRecords();
    byte[][] myByteArray = new byte[numRecords][];
    try
    {
      RecordSeek(0);
      for (int i = 0; i < numRecords; i++)
      {
        myLANBEREX_ProgressBarGUI.Value = i * 50 / numRecords;
        myByteArray[i] = new byte[RecordLength];
        myFileStream.Read(myByteArray[i], 0, RecordLength);
      }
      Array.Sort(myByteArray, new LANBEREX_GenericASCIIComparer());
      RecordSeek(0);
      for (int i = 0; i < numRecords; i++)
      {
        myLANBEREX_ProgressBarGUI.Value = 50 + i * 50 / numRecords;
        myFileStream.Write(myByteArray[i], 0, RecordLength);
      }
    }
    catch (IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin sort error");
    }
    myLANBEREX_ProgressBarGUI.Dispose();
    closeFile();
  }

  /***************************************************************************\
  *  Low level record access functions                                          *
  \*****************************************************************************/

  // Seeks a specific record in the file.
  private static void RecordSeek(long seekPos)
  {
    try
    {
      myFileStream.Seek(seekPos*RecordLength, SeekOrigin.Begin);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin RecordSeek error");
    }
  }

  // Returns the number of record in the file
  public static long NumRecords()
  {
    long numRecords = 0;
    try
    {
      numRecords = myFileStream.Length/RecordLength;
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin RecordLength error");
    }
    return numRecords;
  }

  //Reads the entire record
  private static void ReadPart(LANBEREX_Bin inPartBuf)
  {
    try
    {
      myFileStream.Read(byteRec,0,RecordLength);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin ReadLn error");
    }

    // Record layout: part 0-6, bin 7-12, notes 13-32, info 33-107, cost 108-113, qty 114-115,
    // years 116-135, stamp 136-139, min/max/order 140-145, PO 146-153, order date 154-161.
    str=ascii.GetString(byteRec,0,RecordLength);
    inPartBuf.set7PartNumber(str.Substring(0,7));
    inPartBuf.setBin(str.Substring(7,6));
    inPartBuf.setNotes(str.Substring(13,20));
    inPartBuf.setInfo(str.Substring(33,75));
    inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[108],byteRec[109],byteRec[110],byteRec[111],byteRec[112],byteRec[113]));
    myMemoryStream.Seek(114, SeekOrigin.Begin);
    inPartBuf.setQty( myBinaryReader.ReadInt16() );
    for (int i = 0; i < 10; i++)
      inPartBuf.setYear(i, myBinaryReader.ReadInt16());
    inPartBuf.setLastUpdateFromBytes(byteRec[136], byteRec[137], byteRec[138], byteRec[139]);
    myMemoryStream.Seek(140, SeekOrigin.Begin);
    inPartBuf.setMin(myBinaryReader.ReadInt16());
    inPartBuf.setMax(myBinaryReader.ReadInt16());
    inPartBuf.setOrderQty(myBinaryReader.ReadInt16());

    inPartBuf.setPO(str.Substring(146,8));
    inPartBuf.setOrderDate(str.Substring(154,8));
  }

  //Writes the entire record; a text field shorter than its width is padded with spaces
  public static void WritePart(LANBEREX_Bin inPartBuf)
  {
    try
    {
      myFileStream.Write(ascii.GetBytes(inPartBuf.get7PartNumber().PadRight(7)),0,7);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getBin().PadRight(6)),0,6);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes().PadRight(20)),0,20);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo().PadRight(75)),0,75);
      myFileStream.Write(inPartBuf.AvgCostBytes,0,6);
      myFileStream.Write(inPartBuf.QtyBytes,0,2);
      myFileStream.Write(inPartBuf.YearBytes,0,20);
      myFileStream.Write(inPartBuf.LastUpdateBytes,0,4);
      myFileStream.Write(inPartBuf.MinBytes,0,2);
      myFileStream.Write(inPartBuf.MaxBytes,0,2);
      myFileStream.Write(inPartBuf.OrderQtyBytes,0,2);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getPO().PadRight(8)),0,8);
      myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate().PadRight(8)),0,8);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin Write error");
    }
  }

  //Reads the first 7 characters of the current record.
  private static string ReadPartNumber()
  {
    try
    {
      myFileStream.Read(byteRec,0,7);
    }
    catch(IOException e)
    {
      Console.Out.WriteLine("LANBEREX_Bin ReadLn error");
    }

    str=ascii.GetString(byteRec,0,7);
    return str;
  }
}
