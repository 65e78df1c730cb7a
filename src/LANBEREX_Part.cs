/*
 * Keeps a price list of parts as fixed 44-byte ASCII records in one file sorted by 7-character
 * part number, with each LANBEREX_Part instance holding one decoded record and the static members
 * driving the file. Lookups, in-place updates, inserts and deletes find records by binary search
 * on the part number, reading only its first 7 bytes per probe. New or changed parts can instead
 * go to a side file named with ".add", which is later sorted and merged with the main file into a
 * ".new" file that replaces it, the previous file being kept as ".old". All static methods share
 * one main stream, one side stream, the file name and two record buffers, so setFileName must come
 * before openFile or startAppends, and calls must not overlap. Instance members format prices,
 * work out dealer cost from discount letters and quantity breaks, and convert between the padded
 * field strings and display values.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Fields are kept as the exact padded strings stored in the file, and WritePart writes fixed byte
/// counts from them, so each field must keep at least its width: part number 7, list price 7,
/// description 18, the four flag fields 1 each, package quantity 3, unit of measure 1, quantity
/// discount 4.
/// </summary>
public class LANBEREX_Part
{
	/// <summary>
	/// Gives a blank 7-space part number with every other field at the init7 defaults.
	/// </summary>
	internal LANBEREX_Part()
	{
		this.init7("       ");
	}
	
	/// <summary>
	/// Bytes per record: 7+7+18+1+1+1+1+3+1+4 = 44, matching the offsets ReadPart slices and the
	/// widths WritePart writes.
	/// </summary>
	private const int RecordLength = 44;
	
	/// <summary>
	/// Shared by every read and write to turn record bytes into field strings and back.
	/// </summary>
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	private static System.String myFileName;
	/// <summary>
	/// The main sorted price file; every search, save, sort and delete works on it through
	/// RecordSeek and NumRecords.
	/// </summary>
	private static System.IO.FileStream myFileStream;
	/// <summary>
	/// The side stream: the ".add" buffer from startAppends until stopAppends or a merge closes it,
	/// and the ".new" output while copyDelete runs.
	/// </summary>
	private static System.IO.FileStream myFileStream2;
	/// <summary>
	/// Holds the last decoded record text; shared scratch space like byteRec and byteRec2.
	/// </summary>
	private static System.String str;
	
	/// <summary>
	/// saveOrAppendPart counts adds to the side file, overwrites in the main file and overwrites
	/// within the side file here; startAppends does not zero these three.
	/// </summary>
	internal static int addCount = 0;
	internal static int chgCount = 0;
	internal static int chaCount = 0;
	
	/// <summary>
	/// The same three counts, but zeroed by each startAppends, so they cover one append run.
	/// </summary>
	internal static int addCountT = 0;
	internal static int chgCountT = 0;
	internal static int chaCountT = 0;
	
  private System.String PartNumber;
  private System.String ListPrice;
  private System.String Description;
  private System.String Discount;
  private System.String StockCode;
  private System.String Captive;
  /// <summary>
  /// Record byte 35: the code reads ' ' as priced, 'S' as superseded and 'N' in getCostPrice, and
  /// copyDelete drops records holding '~' here.
  /// </summary>
  private System.String Ixvovo;
  private System.String PkgQty;
  private System.String UnitOfMeasure;
  private System.String QtyDiscount;
	
  /// <summary>
  /// byteRec receives every record read and every 7-byte probe, and byteRec2 carries the record
  /// being shifted in savePart; the next read overwrites them, so nothing may rely on their
  /// contents across calls.
  /// </summary>
  private static byte[] byteRec  = new byte[RecordLength];
  private static byte[] byteRec2 = new byte[RecordLength];

	/// <summary>
	/// LANBEREX_Part copy constructor.
	/// </summary>
	/// <param name="incoming LANBEREX_Part to clone"></param>
	/// 
	internal LANBEREX_Part(LANBEREX_Part inLANBEREX_Part)
	{
    // Strings are immutable, so sharing the references leaves the copy unaffected by later changes
    // to the source.
    PartNumber         = inLANBEREX_Part.PartNumber;
    ListPrice          = inLANBEREX_Part.ListPrice;
    Description        = inLANBEREX_Part.Description;
    Discount           = inLANBEREX_Part.Discount;
    StockCode          = inLANBEREX_Part.StockCode;
    Captive            = inLANBEREX_Part.Captive;
    Ixvovo            = inLANBEREX_Part.Ixvovo;
    PkgQty             = inLANBEREX_Part.PkgQty;
    UnitOfMeasure      = inLANBEREX_Part.UnitOfMeasure;
    QtyDiscount        = inLANBEREX_Part.QtyDiscount;
	}

	/// <summary>
	/// Only stores the path; openFile, startAppends, the merges and copyDelete build the main,
	/// ".add", ".new" and ".old" names from it, so this comes first.
	/// </summary>
	public static void setFileName(System.String inFileName)
	{
		myFileName = inFileName;
	}

	public static void openFile()
	{
		try
		{
			// Opens an existing file for reading and writing with an 85-byte stream buffer; a
			// missing file throws FileNotFoundException, an IOException, which lands in the catch
			// and leaves myFileStream as it was.
			myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX file creation error");
			MessageBox.Show("The price database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Price Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	/// <summary>
	/// closeFile closes the "myFileStream" stream for the LANBEREX file, that was opened in the openFile static method
	/// </summary>

	public static void closeFile()
	{
		try
		{
			myFileStream.Close();
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Part file close failed, maybe the file was already closed.");
		}
	}

	public static void startAppends()
	{
		// Zeroes the per-run counters before the side file is recreated.
		addCountT = 0;
		chgCountT = 0;
		chaCountT = 0;
		try
		{
      // FileMode.Create truncates any existing ".add" file, so parts buffered by an earlier run
      // are discarded.
      myFileStream2 = new System.IO.FileStream(myFileName + ".add", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);
		}
		catch (System.IO.IOException e)
		{
		  System.Console.Out.WriteLine("LANBEREX weekly file creation error");
		}
	}

	public static void stopAppends()
	{
		try
		{
			// A merge also closes the side stream, so this is for runs that end without one; only
			// IOException is caught.
			myFileStream2.Close();
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Part append file close failed, maybe the file was already closed.");
		}
	}

  /// <summary>
  /// getPart gets a LANBEREX_part from the "myFileStream" stream, that was opened in the openFile static method
  /// </summary>
  /// <param name="instance of LANBEREX_Part to populate with retrieved record"></param>
  /// <returns true if Part found; false if not </returns>
  /// 
	public static bool getPart(LANBEREX_Part inPartRec)
	{
		// Captured before the loop because each probe overwrites inPartRec's part number with the
		// probed one; if nothing matches, inPartRec is left holding the last probed part number,
		// not the search key.
		System.String searchString = inPartRec.get7PartNumber();
		// maxPos is the highest index known to sort below the key (-1 for none) and numRecs counts
		// the candidates after it, so the live range is maxPos+1 to maxPos+numRecs.
		long seekPos = 0;
		long maxPos = -1;
		long numRecs = NumRecords();
		bool found = false;
		
		while (!found && numRecs > 0)
		{
			// Probes the middle of the live range, rounding up: with 5 records and maxPos -1,
			// seekPos is -1 + 3 = 2.
			seekPos = maxPos + ((numRecs + 1) / 2);
			RecordSeek(seekPos);
			// Reads only the 7-byte key, leaving the stream 7 bytes into the record, hence the
			// reseek before the full read below.
			Read7PartNumber(inPartRec);
			// A negative result is treated as the probed record sorting before the key.
			int tempResult = Hug.ASCIICompare(inPartRec.get7PartNumber(), searchString);
			if (tempResult == 0)
			{
				found = true;
				// put cursor back at the beginning to read the records
				RecordSeek(seekPos);
				ReadPart(myFileStream, inPartRec);
			}
			else if (tempResult < 0)
			{
				// Drops the probe and everything below it: from maxPos -1, numRecs 5 and seekPos
				// 2, numRecs becomes 2 and maxPos 2, so the next probe is index 3.
				numRecs -= (seekPos - maxPos);
				maxPos = seekPos;
			}
			else
			{
				// Keeps only the records between maxPos and the probe: from maxPos -1 and seekPos
				// 2, numRecs becomes 2, covering indexes 0 and 1.
				numRecs = (seekPos - maxPos - 1);
			}
		}
		
		// An empty file never enters the loop and gives false.
		return found;
	}
	
  /// <summary>
  /// closeFit gets the record index at the closest match to the inPartRec
  /// </summary>
  /// <param name="instance of LANBEREX_Part to populate with retrieved record"></param>
  /// <returns position in file in 44-byte LANBEREX_Part records</returns>
  /// 
	public static long closeFit(LANBEREX_Part inPartRec)
	{
		// Runs the same search as getPart, with the same overwriting of inPartRec's part number by
		// each probe.
		System.String searchString = inPartRec.get7PartNumber();
		long seekPos   = 0;
		long maxPos    = -1;
		long numRecs   = NumRecords();
		bool found     = false;
		
		while (!found && numRecs > 0)
		{
			seekPos = maxPos + ((numRecs + 1) / 2);
			RecordSeek(seekPos);
			Read7PartNumber(inPartRec);
			int tempResult = Hug.ASCIICompare(inPartRec.get7PartNumber(), searchString);
			if (tempResult == 0)
			{
				found = true;
				RecordSeek(seekPos);
				ReadPart(myFileStream, inPartRec);
			}
			else if (tempResult < 0)
			{
				numRecs -= (seekPos - maxPos);
				maxPos = seekPos;
			}
			else
			{
				numRecs = (seekPos - maxPos - 1);
			}
		}
		
		// With a match this is its index; otherwise it is the last probe, which sits next to where
		// the key would go but may lie on either side of it. An empty file gives 0.
		return seekPos;
	}
	
  /// <summary>
  /// getPartByIndex returns a LANBEREX_Part record by a 44-byte record index
  /// </summary>
  /// <param name="offset in the file by the 44-byte record index"></param>
  /// <returns the LANBEREX_Part record</returns>
  /// 
  public static LANBEREX_Part getPartByIndex(long inIndex)
  {
    // The index is multiplied by 44 to get the byte offset, and must be below NumRecords for a
    // whole record to be read.
    RecordSeek(inIndex);
    // A fresh part is filled and returned, while the overload below fills the caller's instance.
    LANBEREX_Part outLANBEREX_Part = new LANBEREX_Part();
    ReadPart(myFileStream, outLANBEREX_Part);
    return outLANBEREX_Part;
  }
  
  /// <summary>
  /// getPartByIndex returns a LANBEREX_Part record by a 44-byte record index
  /// </summary>
  /// <param name="instance of LANBEREX_Part to populate with retrieved record"></param>
  /// <param name="offset in the file by the 44-byte record index"></param>
  /// 
  public static void getPartByIndex(LANBEREX_Part inPartRec, long inIndex)
  {
    RecordSeek(inIndex);
    LANBEREX_Part.ReadPart(myFileStream, inPartRec);
  }
  
  /// <summary>
  /// setPartByIndex writes a LANBEREX_Part record at the given index
  /// </summary>
  /// <param name="instance of LANBEREX_Part to write into the file"></param>
  /// <param name="offset in the file by the 44-byte record index"></param>
  /// 
  public static void setPartByIndex(LANBEREX_Part inPartRec, long inIndex)
  {
    // Overwrites in place without checking order, so writing a different part number here can
    // break the sorted order that the binary searches need.
    RecordSeek(inIndex);
    LANBEREX_Part.WritePart(myFileStream, inPartRec);
  }

	public static void sortParts()
	{
		// Bar 1 covers the whole sort, reading moving it from 0 to 50 and writing from 50 to 100,
		// while bar 2 runs 0 to 100 within each half.
		LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
		myLANBEREX_ProgressBarGUI.Minimum = 0;
		myLANBEREX_ProgressBarGUI.Maximum = 100; 
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = 100;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
        
		try
		{
			myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
      // Every record is loaded into its own 44-byte array, so the sort holds the whole file in
      // memory.
      byte[][] myByteArray = new byte[NumRecords()][];
			int I;
			for (I = 0; I < NumRecords(); I++)
			{
				// Multiplies before dividing so integer maths keeps precision: with 200 records, I
				// = 100 gives Value 25 and Value2 50.
				myLANBEREX_ProgressBarGUI.Value  = (I * 50 / (int)NumRecords());
				myLANBEREX_ProgressBarGUI.Value2 = (I * 100 / (int)NumRecords());
				myByteArray[I] = new byte[RecordLength];
				myFileStream.Read(myByteArray[I], 0, RecordLength);
			}
			
			LANBEREX_PartComparer tempLANBEREX_PartComparer = new LANBEREX_PartComparer();
			// LANBEREX_PartComparer orders the raw byte records; the binary searches need the
			// result ascending by part number as Hug.ASCIICompare judges it.
			System.Array.Sort(myByteArray, tempLANBEREX_PartComparer);
			
			// Writes back over the same file from the start; the record count does not change, so
			// no truncation is needed.
			myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
			for (int i = 0; i < NumRecords(); i++)
			{
				myLANBEREX_ProgressBarGUI.Value  = 50 + (i * 50 / (int)NumRecords());
				myLANBEREX_ProgressBarGUI.Value2 = (i * 100 / (int)NumRecords());
				myFileStream.Write(myByteArray[i], 0, RecordLength);
			}
		}
		catch (System.IO.IOException e)
		{
		  System.Console.Out.WriteLine("LANBEREX Parts sort error");
		}
    // Reached after success or a caught IOException; any other exception skips the dispose.
    myLANBEREX_ProgressBarGUI.Dispose();
	}

	/// <summary>
	/// Applies the same in-memory sort as sortParts to the side file, reporting to the caller's
	/// progress window, whose step() and Title mark the read, sort and write phases.
	/// </summary>
	public static void sortAppends(LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI)
	{
		try
		{
			myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);
			byte[][] myByteArray = new byte[NumRecords(myFileStream2)][];
			myLANBEREX_ProgressBarGUI.Title = "Reading new parts database.";
			myLANBEREX_ProgressBarGUI.step();
			int I;
			for (I = 0; I < NumRecords(myFileStream2); I++)
			{
				myLANBEREX_ProgressBarGUI.Value2 = (I * 100 / (int)NumRecords(myFileStream2));
				myByteArray[I] = new byte[RecordLength];
				myFileStream2.Read(myByteArray[I], 0, RecordLength);
			}
			// The sort phase reports no progress, so the title asks the user to wait.
			myLANBEREX_ProgressBarGUI.step();
			myLANBEREX_ProgressBarGUI.Title = "Sorting new parts database, no progress bar, please be patient.";

			LANBEREX_PartComparer tempLANBEREX_PartComparer = new LANBEREX_PartComparer();
			System.Array.Sort(myByteArray, tempLANBEREX_PartComparer);
			
			myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);
			myLANBEREX_ProgressBarGUI.Title = "Writing new parts database.";
			myLANBEREX_ProgressBarGUI.step();

			for (int i = 0; i < NumRecords(myFileStream2); i++)
			{
				myLANBEREX_ProgressBarGUI.Value2 = (i * 100 / (int)NumRecords(myFileStream2));
				myFileStream2.Write(myByteArray[i], 0, RecordLength);
			}
		}
		catch (System.IO.IOException e)
		{
		  System.Console.Out.WriteLine("LANBEREX Part sort appends error");
		}
	}

	/// <summary>
	/// The same sort of the side file as sortAppends, with no progress window.
	/// </summary>
	public static void sortAppendsNonGUI()
	{
		try
		{
			myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);
			byte[][] myByteArray = new byte[NumRecords(myFileStream2)][];

			int I;
			for (I = 0; I < NumRecords(myFileStream2); I++)
			{
				myByteArray[I] = new byte[RecordLength];
				myFileStream2.Read(myByteArray[I], 0, RecordLength);
			}

			LANBEREX_PartComparer tempLANBEREX_PartComparer = new LANBEREX_PartComparer();
			System.Array.Sort(myByteArray, tempLANBEREX_PartComparer);
			
			myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);

			for (int i = 0; i < NumRecords(myFileStream2); i++)
			{
				myFileStream2.Write(myByteArray[i], 0, RecordLength);
			}
		}
		catch (System.IO.IOException e)
		{
		  System.Console.Out.WriteLine("LANBEREX Part sort appends error");
		}
	}

	/// <summary>
	/// Merges the sorted side file into the sorted main file in one pass over each, writing to
	/// ".new", then deletes any earlier ".old", renames the main file to ".old" and ".new" to the
	/// main name, and reopens it. Both inputs must already be ascending by part number; sortAppends
	/// sorts the side file. Returns how many superseded records were written.
	/// </summary>
	public static int mergeAppends(LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI)
	{
		int supersededCount = 0;

		// An empty side file leaves every file untouched, keeps the side stream open and returns
		// 0.
		if (NumRecords(myFileStream2) > 0)
		{
			LANBEREX_Part mainPart = new LANBEREX_Part();
			LANBEREX_Part bufferedPart = new LANBEREX_Part();
			try
			{
				System.IO.FileStream BRPnewStream = new System.IO.FileStream(myFileName + ".new", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);

				myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
				myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);

        // Primes the merge with the first buffered record; the side file is not empty here, so
        // this read is whole.
        LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);

				int inLength = (int)NumRecords(myFileStream);
				for (int i = 0; i < inLength; i++)
				{
					LANBEREX_Part.ReadPart(myFileStream, mainPart);

					// The main record sorts first, so it is copied and the buffered record is kept
					// for the next comparison.
					int compareResult = Hug.ASCIICompare(mainPart.get7PartNumber(), bufferedPart.get7PartNumber());
					if (compareResult < 0)
					{
						LANBEREX_Part.WritePart(BRPnewStream, mainPart);
						// supersededCount counts the superseded records written to the new file.
						if (mainPart.Superseded) supersededCount++;
					}
					else
					{
						// Only updated when buffered records are flushed, so the bar moves in
						// jumps tied to where they fall.
						myLANBEREX_ProgressBarGUI.Value2 = (i * 100) / inLength;
						// Writes each buffered record that sorts at or before the current main
						// one; on equal part numbers both are written, the buffered one first.
						// Example: main B against buffered A, B, D writes A, buffered B, then main
						// B, leaving D buffered.
						do
						{
							LANBEREX_Part.WritePart(BRPnewStream, bufferedPart);
							if (bufferedPart.Superseded) supersededCount++;
							// Checks the position before reading because the side file may be used
							// up; the sentinel "~~~~~~~~~" then stands in as a part number
							// expected to sort after every real one, ending the loop. It replaces
							// only the part number, and the other fields keep the last record's
							// values.
							if (myFileStream2.Position < myFileStream2.Length)
							{
								LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);
							}
							else
							{
								bufferedPart.set7PartNumber("~~~~~~~~~");
							}
							compareResult = Hug.ASCIICompare(mainPart.get7PartNumber(), bufferedPart.get7PartNumber());
						} while (compareResult >= 0);
						LANBEREX_Part.WritePart(BRPnewStream, mainPart);
						if (mainPart.Superseded) supersededCount++;
					}
				}
				// The main file is done, so whatever remains of the side file is copied up to the
				// sentinel.
				while (!bufferedPart.get7PartNumber().Equals("~~~~~~~~~"))
				{
					LANBEREX_Part.WritePart(BRPnewStream, bufferedPart);
				  if (bufferedPart.Superseded) supersededCount++;
					if (myFileStream2.Position < myFileStream2.Length)
					{
						LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);
					}
					else
					{
						bufferedPart.set7PartNumber("~~~~~~~~~");
					}
				}
				
				// All three streams are closed before the renames; myFileStream2 stays closed, so
				// buffering again needs another startAppends.
				myFileStream.Close();
				myFileStream2.Close();
				BRPnewStream.Close();
					
				// File.Move fails when the target exists, so a leftover ".old" is deleted first.
				if (System.IO.File.Exists(myFileName + ".old"))
				{
					System.IO.File.Delete(myFileName + ".old");
				}
				System.IO.File.Move(myFileName, myFileName + ".old");
				System.IO.File.Move(myFileName + ".new", myFileName);

				// Reopens the merged file as the main stream so later lookups see the merged
				// records.
				myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);
			}
			catch (System.IO.IOException e)
			{
				System.Console.Out.WriteLine("LANBEREX Part sort appends error");
			}
		}
		return supersededCount;
	}

	/// <summary>
	/// The same merge and file swap as mergeAppends, with no progress reporting.
	/// </summary>
	public static int mergeAppendsNonGUI()
	{
		int supersededCount = 0;

		if (NumRecords(myFileStream2) > 0)
		{
			LANBEREX_Part mainPart = new LANBEREX_Part();
			LANBEREX_Part bufferedPart = new LANBEREX_Part();
			try
			{
				System.IO.FileStream BRPnewStream = new System.IO.FileStream(myFileName + ".new", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);

				myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
				myFileStream2.Seek(0, System.IO.SeekOrigin.Begin);

        LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);

				int inLength = (int)NumRecords(myFileStream);
				for (int i = 0; i < inLength; i++)
				{
					LANBEREX_Part.ReadPart(myFileStream, mainPart);

					int compareResult = Hug.ASCIICompare(mainPart.get7PartNumber(), bufferedPart.get7PartNumber());
					if (compareResult < 0)
					{
						LANBEREX_Part.WritePart(BRPnewStream, mainPart);
						if (mainPart.Superseded) supersededCount++;
					}
					else
					{
						do
						{
							LANBEREX_Part.WritePart(BRPnewStream, bufferedPart);
							if (bufferedPart.Superseded) supersededCount++;
							if (myFileStream2.Position < myFileStream2.Length)
							{
								LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);
							}
							else
							{
								bufferedPart.set7PartNumber("~~~~~~~~~");
							}
							compareResult = Hug.ASCIICompare(mainPart.get7PartNumber(), bufferedPart.get7PartNumber());
						} while (compareResult >= 0);
						LANBEREX_Part.WritePart(BRPnewStream, mainPart);
						if (mainPart.Superseded) supersededCount++;
					}
				}
				while (!bufferedPart.get7PartNumber().Equals("~~~~~~~~~"))
				{
					LANBEREX_Part.WritePart(BRPnewStream, bufferedPart);
				  if (bufferedPart.Superseded) supersededCount++;
					if (myFileStream2.Position < myFileStream2.Length)
					{
						LANBEREX_Part.ReadPart(myFileStream2, bufferedPart);
					}
					else
					{
						bufferedPart.set7PartNumber("~~~~~~~~~");
					}
				}
				
				myFileStream.Close();
				myFileStream2.Close();
				BRPnewStream.Close();
					
				if (System.IO.File.Exists(myFileName + ".old"))
				{
					System.IO.File.Delete(myFileName + ".old");
				}
				System.IO.File.Move(myFileName, myFileName + ".old");
				System.IO.File.Move(myFileName + ".new", myFileName);

				myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);
			}
			catch (System.IO.IOException e)
			{
				System.Console.Out.WriteLine("LANBEREX Part sort appends error");
			}
		}
		return supersededCount;
	}

	/// <summary>
	/// Copies every record of the main file except those with '~' at byte 35 into ".new", then
	/// swaps files as the merges do, keeping the previous file as ".old" and reopening the result.
	/// </summary>
	public static void copyDelete()
	{
		LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
		myLANBEREX_ProgressBarGUI.Minimum = 0;
		myLANBEREX_ProgressBarGUI.Maximum = 100; 
    myLANBEREX_ProgressBarGUI.Minimum2 = 0;
    myLANBEREX_ProgressBarGUI.Maximum2 = 100;
    myLANBEREX_ProgressBarGUI.Visible2 = true;
    myLANBEREX_ProgressBarGUI.Show();
		
		try
		{
			// Reuses the myFileStream2 field for the ".new" output, so after this call it refers
			// to a closed stream rather than an ".add" buffer.
			myFileStream2 = new System.IO.FileStream(myFileName + ".new", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);

			myFileStream.Seek(0, System.IO.SeekOrigin.Begin);
			byte[] myByteRec = new byte[RecordLength];
			for (int i = 0; i < NumRecords(); i++)
			{
				// Bar 1 starts at 50 here, so this run fills only its upper half.
				myLANBEREX_ProgressBarGUI.Value  = 50 + (i * 50 / (int)NumRecords());
				myLANBEREX_ProgressBarGUI.Value2 = (i * 100 / (int)NumRecords());
				myFileStream.Read(myByteRec, 0, RecordLength);
				// Byte 35 is the Ixvovo field in the record layout; only records holding '~' there
				// are left out.
				if (myByteRec[35] != '~')
				{
					myFileStream2.Write(myByteRec, 0, RecordLength);
				}
			}

			myFileStream2.Close();
			myFileStream.Close();

			if (System.IO.File.Exists(myFileName + ".old"))
			{
				System.IO.File.Delete(myFileName + ".old");
			}
			System.IO.File.Move(myFileName, myFileName + ".old");
			System.IO.File.Move(myFileName + ".new", myFileName);

			myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 85);
		}
		catch (System.IO.IOException e)
		{
		  System.Console.Out.WriteLine("LANBEREX Part copy delete error");
		}
    myLANBEREX_ProgressBarGUI.Dispose();
	}

  /// <summary>
  /// Overwrites the record with the same part number, or inserts the part in sorted position,
  /// growing the file by one record. The search probes into its own comparePartRec, so inPartRec is
  /// left unchanged.
  /// </summary>
  public static void savePart(LANBEREX_Part inPartRec)
  {
    long seekPos = 0;
    long maxPos = -1;
    long numRecs = NumRecords();
    bool found = false;
		// Stays 0 in an empty file, so the first part takes record 0.
		int tempResult = 0;

    // let's see if the part is already in the database
    LANBEREX_Part comparePartRec = new LANBEREX_Part();
    while (!found && numRecs > 0)
    {
      seekPos = maxPos + ((numRecs + 1) / 2);
      RecordSeek(seekPos);
      Read7PartNumber(comparePartRec);
      tempResult = Hug.ASCIICompare(comparePartRec.get7PartNumber(), inPartRec.get7PartNumber());
      if (tempResult == 0)
      {
        found = true;
        RecordSeek(seekPos);
        WritePart(myFileStream, inPartRec);
      }
      else if (tempResult < 0)
      {
        numRecs -= (seekPos - maxPos);
        maxPos = seekPos;
      }
      else
      {
        numRecs = (seekPos - maxPos - 1);
      }
    }

    // it's not here
    if (!found)
    {
      // The last probe is next to the insertion point: if it sorted below the new part, the part
      // goes just after it, otherwise it takes the probe's index. Example: inserting B into A, C,
      // D probes C then A and ends at seekPos 0 with a negative result, so B goes to index 1.
      if (tempResult < 0) seekPos++;

      // make the file 1 record bigger, and shift the entries down the file
      if (seekPos <= NumRecords())
      {
        RecordSeek(seekPos);
        try
        {
          // Holds the record now at the insertion point in byteRec2; at the end of the file this
          // read gets no bytes and byteRec2 keeps old data, which the new part then overwrites.
          myFileStream.Read(byteRec2, 0, RecordLength);
        }
        catch (System.IO.IOException e)
        {
          System.Console.Out.WriteLine("LANBEREX Read error");
        }

        for (long I = seekPos + 1; I < NumRecords(); I++)
        {
          RecordSeek(I);
          try
          {
            myFileStream.Read(byteRec, 0, RecordLength);
          }
          catch (System.IO.IOException e)
          {
            System.Console.Out.WriteLine("LANBEREX Read error");
          }
          RecordSeek(I);
          try
          {
            myFileStream.Write(byteRec2, 0, RecordLength);
          }
          catch (System.IO.IOException e)
          {
            System.Console.Out.WriteLine("LANBEREX Write error");
          }
          byteRec.CopyTo(byteRec2, 0);
        }
        // Writes the last carried record one past the old end, growing the file by 44 bytes; in
        // the example D lands at index 3.
        RecordSeek(NumRecords());
        try
        {
          myFileStream.Write(byteRec2, 0, RecordLength);
        }
        catch (System.IO.IOException e)
        {
          System.Console.Out.WriteLine("LANBEREX Write error");
        }
      }

      // Puts the new part into the freed slot.
      RecordSeek(seekPos);
      WritePart(myFileStream, inPartRec);
    }
  }

	/// <summary>
	/// Routes an incoming part: a part already in the main file is overwritten there, otherwise the
	/// side file is searched from the start and a match there is overwritten, else the part is
	/// appended to it. comparePartRec is scratch space and is overwritten. The side file must be
	/// open through startAppends.
	/// </summary>
	public static void saveOrAppendPart(LANBEREX_Part inPartRec, LANBEREX_Part comparePartRec)
	{
		long seekPos = 0;
		long maxPos = -1;
		long numRecs = NumRecords();
		bool found = false;
		int tempResult = -1;

		// let's see if the part is already in the database
		while (!found && numRecs > 0)
		{
			seekPos = maxPos + ((numRecs + 1) / 2);
			RecordSeek(seekPos);
			Read7PartNumber(comparePartRec);
			tempResult = Hug.ASCIICompare(comparePartRec.get7PartNumber(), inPartRec.get7PartNumber());
			if (tempResult == 0)
			{
				found = true;
				RecordSeek(seekPos);
				WritePart(myFileStream, inPartRec);
				chgCount++;
				chgCountT++;
			}
			else if (tempResult < 0)
			{
				numRecs -= (seekPos - maxPos);
				maxPos = seekPos;
			}
			else
			{
				numRecs = (seekPos - maxPos - 1);
			}
		}

		// it's not here
		if (!found)
		{
			long I = 0;
			// The side file is not sorted, so it is scanned one record at a time, a full read per
			// record on every call.
			do // check and see if it's in the buffer
			{
				RecordSeek(myFileStream2, I);
				ReadPart(myFileStream2, comparePartRec);
				if (Hug.ASCIICompare(comparePartRec.get7PartNumber(), inPartRec.get7PartNumber()) == 0)
				{
					RecordSeek(myFileStream2, I);
					WritePart(myFileStream2, inPartRec);
					chaCount++;
					chaCountT++;
					I = NumRecords(myFileStream2);
					found = true;
				}
				else
				{
					I++;
				}
			} while (I < NumRecords(myFileStream2));
			
			if (!found)
			{
				// Appending seeks to the current end, 44 times the record count.
				RecordSeek(myFileStream2, NumRecords(myFileStream2));
				WritePart(myFileStream2, inPartRec);
				addCount++;
				addCountT++;
			}
		}
	}

  /// <summary>
  /// Does the side-file half of saveOrAppendPart: replaces a matching buffered part or appends a
  /// new one, without consulting the main file or touching the counters. comparePartRec is
  /// overwritten.
  /// </summary>
  public static void appendPartSafe(LANBEREX_Part inPartRec, LANBEREX_Part comparePartRec)
  {
    bool found = false;
    // let's see if the part is already in the buffer
    long I = 0;
    do
    {
      RecordSeek(myFileStream2, I);
      ReadPart(myFileStream2, comparePartRec);
      if (Hug.ASCIICompare(comparePartRec.get7PartNumber(), inPartRec.get7PartNumber()) == 0)
      {
        RecordSeek(myFileStream2, I);
        WritePart(myFileStream2, inPartRec);
        I = NumRecords(myFileStream2);
        found = true;
      }
      else
      {
        I++;
      }
    } while (I < NumRecords(myFileStream2));
			
    if (!found)
    {
      RecordSeek(myFileStream2, NumRecords(myFileStream2));
      WritePart(myFileStream2, inPartRec);
    }
  }

  /// <summary>
  /// Appends without looking for an existing copy, so the same part number can be buffered more
  /// than once, and a merge writes each copy.
  /// </summary>
  public static void appendPartDangerous(LANBEREX_Part inPartRec)
  {
    RecordSeek(myFileStream2, NumRecords(myFileStream2));
    WritePart(myFileStream2, inPartRec);
  }

	/// <summary>
	/// Opens the main file, removes the record with the given part number by shifting later records
	/// down one slot and cutting the file by one record, then closes the file. Returns false and
	/// changes nothing when the part is absent. The caller's window shows the shift on its second
	/// bar.
	/// </summary>
	public static bool openDeletePartClose(LANBEREX_Part inPartRec, LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI)
	{
		openFile();

		LANBEREX_Part comparePartRec = new LANBEREX_Part();

		long seekPos = 0;
		long maxPos = -1;
		long numRecs = NumRecords();
		bool found = false;

		// let's see if the part is already in the database
		int tempResult = -1;
		while (!found && numRecs > 0)
		{
			seekPos = maxPos + ((numRecs + 1) / 2);
			RecordSeek(seekPos);
			Read7PartNumber(comparePartRec);
			tempResult = Hug.ASCIICompare(comparePartRec.get7PartNumber(), inPartRec.get7PartNumber());
			if (tempResult == 0)
			{
				found = true;
			}
			else if (tempResult < 0)
			{
				numRecs -= (seekPos - maxPos);
				maxPos = seekPos;
			}
			else
			{
				numRecs = (seekPos - maxPos - 1);
			}
		}

		if (found)
		{
			myLANBEREX_ProgressBarGUI.Minimum2 = (int)seekPos;
			myLANBEREX_ProgressBarGUI.Maximum2 = (int)NumRecords();
			myLANBEREX_ProgressBarGUI.Visible2 = true;
			// Example: with 4 records and the match at index 1, records 2 and 3 move to 1 and 2.
			for (long I = seekPos; I < (NumRecords() - 1); I++)
			{
				myLANBEREX_ProgressBarGUI.Value2 = (int)I;
				RecordSeek(I + 1);
				ReadPart(myFileStream, comparePartRec);
				RecordSeek(I);
				WritePart(myFileStream, comparePartRec);
			}
			// Drops the last record, now a duplicate of the one before it: 4 records cut to 3 × 44
			// = 132 bytes.
			myFileStream.SetLength((NumRecords() - 1) * RecordLength);
		}
		closeFile();
		
		return found;
	}

	/// <summary>
	/// Turns a record index into a byte offset, so index 3 seeks to byte 132. Seeking past the end
	/// is allowed, which the appends use to write at index NumRecords.
	/// </summary>
	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX RecordSeek error");
		}
	}
	
	/// <summary>
	/// Does the same on whichever stream is passed, used for the side file.
	/// </summary>
	private static void RecordSeek(System.IO.FileStream inFileStream, long seekPos)
	  {
	   try
	   {
	    inFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
	   }
	   catch (System.IO.IOException e)
	   {
	    System.Console.Out.WriteLine("LANBEREX RecordSeek error");
	   }
	  }
	
	/// <summary>
	/// Integer division ignores a trailing partial record, so a 100-byte file counts as 2 records;
	/// an IOException gives 0.
	/// </summary>
	public static long NumRecords()
	{
		long myLength = 0;
		try
		{
			myLength = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX RecordLength error");
		}
		return myLength;
	}
	
	/// <summary>
	/// Counts records the same way on whichever stream is passed.
	/// </summary>
	public static long NumRecords(System.IO.FileStream inFileStream)
	  {
	   long myLength = 0;
	   try
	   {
	    myLength = inFileStream.Length / RecordLength;
	   }
	   catch (System.IO.IOException e)
	   {
	    System.Console.Out.WriteLine("LANBEREX RecordLength error");
	   }
	   return myLength;
	  }
	
	private static long NumBytes()
	{
		long myLength = 0;
		try
		{
			myLength = myFileStream.Length;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX ByteLength error");
		}
		return myLength;
	}

	/// <summary>
	/// Reads one record at the stream's current position and splits it by fixed offsets, leaving
	/// the stream at the next record. Read can return fewer bytes near the end of the file, and the
	/// missing bytes keep what byteRec held before, so reads should stay within NumRecords.
	/// </summary>
	private static void ReadPart(System.IO.FileStream inFileStream, LANBEREX_Part inPartBuf)
	{
		try
		{
			inFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX Read Part error");
		}
		// Offsets: 0 part number, 7 list price, 14 description, 32 discount, 33 stock code, 34
		// captive, 35 Ixvovo, 36 package quantity, 39 unit of measure, 40 quantity discount.
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.set7PartNumber(str.Substring(0, 7));
		inPartBuf.setListPrice(str.Substring(7, 7));
		inPartBuf.setDescription(str.Substring(14, 18));
		inPartBuf.setDiscount(str.Substring(32, 1));
		inPartBuf.setStockCode(str.Substring(33, 1));
		inPartBuf.setCaptive(str.Substring(34, 1));
		inPartBuf.setIxvovo(str.Substring(35, 1));
		inPartBuf.setPkgQty(str.Substring(36, 3));
		inPartBuf.setUnitOfMeasure(str.Substring(39, 1));
		inPartBuf.setQtyDiscount(str.Substring(40, 4));
	}

	/// <summary>
	/// Writes the fields in record order with fixed byte counts; a field shorter than its width
	/// makes Write throw ArgumentException, which this catch does not handle, and a longer one is
	/// cut to its width.
	/// </summary>
	private static void WritePart(System.IO.FileStream inFileStream, LANBEREX_Part inPartBuf)
	{
		try
		{
			inFileStream.Write(ascii.GetBytes(inPartBuf.get7PartNumber())    , 0,  7);

			inFileStream.Write(ascii.GetBytes(inPartBuf.get7ListPriceString()), 0,  7);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription())   , 0, 18);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getDiscount())      , 0,  1);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getStockCode())     , 0,  1);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getCaptive())       , 0,  1);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getIxvovo())       , 0,  1);

			// The package quantity goes through get3PkgQtyString, so leading zeros are stored as
			// spaces: "005" is written as "  5".
			inFileStream.Write(ascii.GetBytes(inPartBuf.get3PkgQtyString())  , 0,  3);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getUnitOfMeasure()) , 0,  1);

			inFileStream.Write(ascii.GetBytes(inPartBuf.getQtyDiscount())   , 0,  4);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Part WritePart error");
		}
	}

	/// <summary>
	/// Reads just the 7-byte key at the current position into the shared buffer; callers seek to a
	/// record start first and reseek before any full read.
	/// </summary>
	private static void Read7PartNumber(LANBEREX_Part inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, 7);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 7);
		inPartBuf.set7PartNumber(str);
	}
	
	/// <summary>
	/// Flushes only the main stream.
	/// </summary>
	public static void Flush()
	{
		myFileStream.Flush();
	}
	
	/// <summary>
	/// Resets every field to its default: zero list price, blank description and discount, stock
	/// code "1", captive "*", priced (" "), package quantity 1, unit "E" and no quantity discount.
	/// The part number is stored as given, unpadded.
	/// </summary>
	public virtual void init7(System.String inPartNumber)
	{
		PartNumber         = inPartNumber;
    ListPrice          = "0000000";
    Description        = "                  ";
    Discount           = " ";
    StockCode          = "1";
    Captive            = "*";
    Ixvovo            = " ";
    PkgQty             = "  1";
    UnitOfMeasure      = "E";
    QtyDiscount        = "    ";
	}
	
	/// <summary>
	/// Shows a leading zero as a space, so "0123456" becomes " 123456"; other part numbers are
	/// returned as stored.
	/// </summary>
	public virtual System.String HumanReadable7PartNumber
	{
		get
		{
			return PartNumber.Substring(0, 1).Equals("0") ? " " + PartNumber.Substring(1, 6) : PartNumber;
		}
		
	}
	public virtual System.String get7PartNumber()
	{
		return PartNumber;
	}

  /// <summary>
  /// Pads to 18 on the right; a longer value stays longer and WritePart cuts it to 18 bytes.
  /// </summary>
  public virtual System.String ShortDescription
  {
    set {
      Description = value.PadRight(18);
    }
  }

	/// <summary>
	/// Zero-fills on the left to 7, so "123" becomes "0000123"; set7PartNumber below stores its
	/// value as given, which the merges use for the 9-character sentinel.
	/// </summary>
	public virtual void setPartNumber(System.String inPartNumber)
	{
    PartNumber = inPartNumber.PadLeft(7, '0');
	}

	public virtual void set7PartNumber(System.String inPartNumber)
	{
		PartNumber = inPartNumber;
	}
	
  /// <summary>
  /// Only priced parts (Ixvovo " ") show a price: the 7 characters are read as 5 whole digits and 2
  /// decimals, so "0012345" reads as 00123.45 and shows "123.45". Other parts show "0.00", and an
  /// unparsable price shows zero.
  /// </summary>
  public virtual System.String ShortListPriceString
  {
    get {
      String myString;
      if (Ixvovo.Equals(" "))
      {
        String fListPrice = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
        float myFloatPrice = 0;
        try
        {
          myFloatPrice = float.Parse(fListPrice, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (System.FormatException e)
        {
        }
        myString = String.Format("{0:F2}", myFloatPrice);
      }
      else
      {
        myString = "0.00";
      }
      return myString;
    }
  }

  /// <summary>
  /// Parses the value, formats it with two decimals, right-aligns to 8 and drops the character at
  /// index 5, the decimal point for amounts under 100000: "123.45" becomes "  123.45" and then "
  /// 12345". A parse failure stores zero, and the left is filled with spaces, not zeros.
  /// </summary>
  public virtual System.String ShortListPrice
  {
    set {
      float myFloatPrice = 0;
      try
      {
        myFloatPrice = float.Parse(value);
      }
      catch (System.FormatException e)
      {
      }
      String myString = myFloatPrice.ToString("#####.00").PadLeft(8);
      ListPrice = myString.Substring(0, 5) + myString.Substring(6, 2);
    }
  }

	/// <summary>
	/// The display price right-aligned in 8 characters.
	/// </summary>
	public virtual System.String get8ListPriceString()
	{
		return ShortListPriceString.PadLeft(8);
	}

  public virtual System.String get7ListPriceString()
  {
    return ListPrice;
  }

	/// <summary>
	/// Non-priced records reuse the list price field for other text, so this and getSSString return
	/// it raw.
	/// </summary>
	public virtual System.String getNLAString()
	{
		return ListPrice;
	}

  public virtual System.String getSSString()
  {
    return ListPrice;
  }

	/// <summary>
	/// Parses the two-decimal display string back, giving the price rounded to cents; non-priced
	/// parts give 0.
	/// </summary>
	public virtual float getListPriceRounded()
	{
		return (System.Single)System.Single.Parse(ShortListPriceString);
	}

	/// <summary>
	/// The unrounded list price for priced parts, 0 for others or when the field does not parse.
	/// </summary>
	public virtual float getListPrice()
	{
		float myFloatPrice = 0;
    if (Ixvovo.Equals(" "))
    {
      String iListPrice = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
      try
      {
        myFloatPrice = float.Parse(iListPrice, System.Globalization.CultureInfo.InvariantCulture);
      }
      catch (System.FormatException e)
      {
      }
    }
    return myFloatPrice;
  }

	public virtual System.String ListPriceString
	{
		get
		{
			return ListPrice;
		}
		
		set
		{
			ListPrice = value;
		}
		
	}
	public virtual void setListPrice(System.String inListPrice)
	{
		ListPrice = inListPrice;
	}

	/// <summary>
	/// Pads with spaces to 7, while setShortSupersede pads with zeros.
	/// </summary>
	public virtual void setShortListPrice(System.String inListPrice)
	{
    ListPrice = inListPrice.PadLeft(7, ' ');
  }

	/// <summary>
	/// Takes the 8-character form with its point at index 5 and drops the point: "00123.45" becomes
	/// "0012345".
	/// </summary>
	public virtual void set8ListPrice(System.String inListPrice)
	{
    ListPrice = inListPrice.Substring(0, 5) + inListPrice.Substring(6, 2);
  }

  /// <summary>
  /// A superseded record keeps its reference in the list price field, so this returns that field.
  /// </summary>
  public virtual System.String get7Supersede()
  {
    return ListPrice;
  }

  public virtual void setShortSupersede(System.String inSupersede)
  {
    ListPrice = inSupersede.PadLeft(7, '0');
  }

	/// <summary>
	/// Marks the part superseded ("S") and stores the reference in the price field;
	/// setShortSupersede only zero-pads the value and leaves Ixvovo as it is.
	/// </summary>
	public virtual void set7Supersede(System.String inSupersede)
	{
    Ixvovo = "S";
    ListPrice = inSupersede;
  }

	/// <summary>
	/// Returns the fraction of list price the dealer pays, 1 minus the rate for the part's Discount
	/// letter in the table for the dealer type. Example: dealer type "3" and discount "C" give 1 -
	/// .15 = 0.85. Types "1" and "2" carry the same rates, and unknown letters as well as "S", "T"
	/// and "X" give 1.
	/// </summary>
	public virtual float CostPercent(System.String DealerType)
	{
		System.String tmpDealerType = DealerType;
	
		// A blank Captive sends the part to the default table whatever the dealer type.
		if (Captive.Equals(" "))
		{
			tmpDealerType = "0";
		}
	
		switch (tmpDealerType)
		{
			case "3": 
                switch (Discount)
                {
                    case "A": 
                        return (1 - .06f);
    	
                    case "B": 
                        return (1 - .12f);
    	
                    case "C": 
                        return (1 - .15f);
    	
                    case "D": 
                        return (1 - .19f);
    	
                    case "E": 
                        return (1 - .2f);
    	
                    case "F": 
                        return (1 - .21f);
    	
                    case "G": 
                        return (1 - .22f);
    	
                    case "H": 
                        return (1 - .25f);
    	
                    case " ": 
                        return (1 - .25f);
    	
                    case "I": 
                        return (1 - .26f);
    	
                    case "J": 
                        return (1 - .27f);
    	
                    case "K": 
                        return (1 - .28f);
    	
                    case "L": 
                        return (1 - .29f);
    	
                    case "M": 
                        return (1 - .31f);
    	
                    case "N": 
                        return ((1 - .34f));
    	
                    case "O": 
                        return (1 - .37f);
    	
                    case "P": 
                        return (1 - .42f);
    	
                    case "Q": 
                        return (1 - .49f);
    	
                    case "R": 
                        return (1 - .44f);
    	
                    case "S": 
                        return (1 - 0f);
    	
                    case "T": 
                        return (1 - 0f);
    	
                    case "X": 
                        return (1 - 0f);
    	
                    default: 
                        return (1 - 0f);
    	
                }
    	
			case "2": 
                switch (Discount)
                {
                    case "A": 
                        return (1 - .08f);

                    case "B": 
                        return (1 - .17f);
    	
                    case "C": 
                        return (1 - .22f);
    	
                    case "D": 
                        return (1 - .26f);
    	
                    case "E": 
                        return (1 - .28f);
    	
                    case "F": 
                        return (1 - .29f);
    	
                    case "G": 
                        return (1 - .31f);
    	
                    case "H": 
                        return (1 - .35f);
    	
                    case " ": 
                        return (1 - .35f);
    	
                    case "I": 
                        return (1 - .36f);
    	
                    case "J": 
                        return (1 - .37f);
    	
                    case "K": 
                        return (1 - .39f);
    	
                    case "L": 
                        return (1 - .4f);
    	
                    case "M": 
                        return (1 - .44f);
    	
                    case "N": 
                        return (1 - .48f);
    	
                    case "O": 
                        return (1 - .52f);
    	
                    case "P": 
                        return (1 - .58f);
    	
                    case "Q": 
                        return (1 - .49f);
    	
                    case "R": 
                        return (1 - .61f);
    	
                    case "S": 
                        return (1 - 0f);
    	
                    case "T": 
                        return (1 - 0f);
    	
                    case "X": 
                        return (1 - 0f);
    	
                    default: 
                        return (1 - 0f);
    	
                }
    	
			case "1": 
                switch (Discount)
                {
                    case "A": 
                        return (1 - .08f);

                    case "B": 
                        return (1 - .17f);
    	
                    case "C": 
                        return (1 - .22f);
    	
                    case "D": 
                        return (1 - .26f);
    	
                    case "E": 
                        return (1 - .28f);
    	
                    case "F": 
                        return (1 - .29f);
    	
                    case "G": 
                        return (1 - .31f);
    	
                    case "H": 
                        return (1 - .35f);
    	
                    case " ": 
                        return (1 - .35f);
    	
                    case "I": 
                        return (1 - .36f);
    	
                    case "J": 
                        return (1 - .37f);
    	
                    case "K": 
                        return (1 - .39f);
    	
                    case "L": 
                        return (1 - .4f);
    	
                    case "M": 
                        return (1 - .44f);
    	
                    case "N": 
                        return (1 - .48f);
    	
                    case "O": 
                        return (1 - .52f);
    	
                    case "P": 
                        return (1 - .58f);
    	
                    case "Q": 
                        return (1 - .49f);
    	
                    case "R": 
                        return (1 - .61f);
    	
                    case "S": 
                        return (1 - 0f);
    	
                    case "T": 
                        return (1 - 0f);
    	
                    case "X": 
                        return (1 - 0f);
    	
                    default: 
                        return (1 - 0f);
    	
                }

			// Dealer types other than "1", "2" and "3" land here, with the largest rates: "A"
			// gives 0.9 and "P" gives 0.33.
			default: 
                switch (Discount)
                {
                case "A": 
                    return (1 - .1f);
                case "B": 
                    return (1 - .2f);
                case "C": 
                    return (1 - .25f);
                case "D": 
                    return (1 - .3f);
                case "E": 
                    return (1 - .32f);
                case "F": 
                    return (1 - .3333f);
                case "G": 
                    return (1 - .36f);
                case "H": 
                    return (1 - .4f);
                case " ": 
                    return (1 - .4f);
                case "I": 
                    return (1 - .42f);
                case "J": 
                    return (1 - .43f);
                case "K": 
                    return (1 - .45f);
                case "L": 
                    return (1 - .46f);
                case "M": 
                    return (1 - .5f);
                case "N": 
                    return (1 - .55f);
                case "O": 
                    return (1 - .6f);
                case "P": 
                    return (1 - .67f);
                case "Q": 
                    return (1 - .49f);
                case "R": 
                    return (1 - .7f);
                case "S": 
                    return (1 - 0f);
                case "T": 
                    return (1 - 0f);
                case "X": 
                    return (1 - 0f);
                default: 
                    return (1 - 0f);
                }
		}
	}
	
	/// <summary>
	/// Applies the rate for LANBEREX_Files.DealerType: a list price of 100 at rate 0.85 gives 85.
	/// </summary>
	public virtual float LANBEREXCalcCostFromFloat(float myFloat)
	{
		return myFloat * CostPercent(LANBEREX_Files.DealerType);
	}

  /// <summary>
  /// Cost of a priced part as a two-decimal string, zero for other parts; unlike getCostPrice it
  /// ignores the price held in an "N" part's description.
  /// </summary>
  public virtual System.String ShortCostPriceString
  {
    get {
      String myString;
      if (Ixvovo.Equals(" "))
      {
        String fListPrice = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
        float myFloatPrice = 0;
        try
        {
          myFloatPrice = float.Parse(fListPrice, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (System.FormatException e)
        {
        }
        myString = String.Format("{0:F2}", LANBEREXCalcCostFromFloat(myFloatPrice));
      }
      else
      {
        myString = "0.00";
      }
      return myString;
    }
  }
	
	public virtual System.String get8CostPriceString()
	{
		return ShortCostPriceString.PadLeft(8);
	}

  /// <summary>
  /// The same text as ShortCostPriceString, without padding.
  /// </summary>
  public virtual System.String get7CostPriceString()
  {
		String myString;
		if (Ixvovo.Equals(" "))
		{
			String fListPrice = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
			float myFloatPrice = 0;
			try
			{
				myFloatPrice = float.Parse(fListPrice, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.FormatException e)
			{
			}
			myString = String.Format("{0:F2}",LANBEREXCalcCostFromFloat(myFloatPrice));
		}
		else
		{
			myString = "0.00";
		}
		return myString;
	}

	/// <summary>
	/// Picks the base price before the dealer rate: priced parts use the list price field, "N"
	/// parts use a price read from the description when its characters 2 to 4 are "L/P", and any
	/// other part costs 0.
	/// </summary>
	public virtual float getCostPrice()
	{
		float myFloatPrice = 0;
		if (Ixvovo.Equals(" "))
		{
			String fListPrice = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
			try
			{
				myFloatPrice = float.Parse(fListPrice, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.FormatException e)
			{
			}
		}

    if (Ixvovo.Equals("N"))
    {
      if (Description.Substring(2, 3).Equals("L/P"))
      {
        // Whole part from description characters 5 to 9 and cents from 11 and 12, skipping
        // character 10: "12345" at 5 and "67" at 11 give 12345.67.
        String fListPrice = Description.Substring(5, 5) + '.' + Description.Substring(11, 2);
        try
        {
          myFloatPrice = float.Parse(fListPrice, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (System.FormatException e)
        {
        }
      }
      else
      {
        myFloatPrice = 0;
      }
    }

		return LANBEREXCalcCostFromFloat(myFloatPrice);
	}

	/// <summary>
	/// Parses the two-decimal cost string back, giving the cost rounded to cents.
	/// </summary>
	public virtual float getCostPriceRounded()
	{
		return float.Parse(ShortCostPriceString);
	}

	/// <summary>
	/// Only a 4-character code with no blanks is looked up, and LANBEREX_Qdisc.getQdisc decides the
	/// rest; the break and rate getters used below take no code, so they are read after this call.
	/// </summary>
	public virtual bool anyDiscount()
	{
		bool found = false;
		if ((QtyDiscount.Trim().Length == 4) && LANBEREX_Qdisc.getQdisc(QtyDiscount))
		{
			found = true;
		}
		return found;
	}

	public virtual System.String getQB3String(int inIndex)
	{
		return LANBEREX_Qdisc.getQB3String(inIndex);
	}

	public virtual System.String getQD5String(int inIndex)
	{
		return LANBEREX_Qdisc.getQD5String(inIndex);
	}

	public virtual System.String calcQDCost8String(int inIndex)
	{
		return LANBEREX_Qdisc.calcCost8String(inIndex, getListPrice());
	}

	/// <summary>
	/// Chooses a price by quantity break: below the first break the normal dealer cost applies, and
	/// from there each tier takes its rate as a percentage off list, a tier whose next break is not
	/// valid being the last. Example: breaks 10 and 50 with rates 5 and 10 price a quantity of 20
	/// at 95% of list.
	/// </summary>
	public virtual float getCostPrice(int inQty)
	{
		float myFloatPrice = 0;
		if (anyDiscount())
		{
			if (inQty < LANBEREX_Qdisc.getQBint(0))
			{
				myFloatPrice = getCostPrice();
			}
			else if ((inQty < LANBEREX_Qdisc.getQBint(1)) || (!LANBEREX_Qdisc.isQBvalid(1)))
			{
				// Tier prices come from the list price, so the dealer rate from CostPercent does
				// not apply at or above the first break.
				myFloatPrice = ((100 - LANBEREX_Qdisc.getQDFloat(0)) / 100) * getListPrice();
			}
			else if ((inQty < LANBEREX_Qdisc.getQBint(2)) || (!LANBEREX_Qdisc.isQBvalid(2)))
			{
				myFloatPrice = ((100 - LANBEREX_Qdisc.getQDFloat(1)) / 100) * getListPrice();
			}
			else if ((inQty < LANBEREX_Qdisc.getQBint(3)) || (!LANBEREX_Qdisc.isQBvalid(3)))
			{
				myFloatPrice = ((100 - LANBEREX_Qdisc.getQDFloat(2)) / 100) * getListPrice();
			}
			else
			{
				myFloatPrice = ((100 - LANBEREX_Qdisc.getQDFloat(3)) / 100) * getListPrice();
			}
		}
		else
		{
			myFloatPrice = getCostPrice();
		}
		return myFloatPrice;
	}

	public virtual System.String getDescription()
	{
		return Description;
	}

	public virtual void setDescription(System.String inDescription)
	{
		Description = inDescription;
	}

	/// <summary>
	/// Pads to 18 like the ShortDescription setter.
	/// </summary>
	public virtual void setShortDescription(System.String inDescription)
	{
		Description = inDescription.PadRight(18);
	}

	public virtual System.String getDiscount()
	{
		return Discount;
	}

	public virtual void setDiscount(System.String inDiscount)
	{
    Discount = inDiscount;
  }

	public virtual System.String getStockCode()
	{
		return StockCode;
	}

	public virtual void setStockCode(System.String inStockCode)
	{
		StockCode = inStockCode;
	}

	public virtual System.String getCaptive()
	{
		return Captive;
	}

	public virtual void setCaptive(System.String inCaptive)
	{
		Captive = inCaptive;
	}

	public virtual System.String getIxvovo()
	{
		return Ixvovo;
	}

	public virtual void setIxvovo(System.String inIxvovo)
	{
    Ixvovo = inIxvovo;
  }

	/// <summary>
	/// Keeps only the first character; empty input becomes " ", which marks the part as priced.
	/// </summary>
	public virtual System.String ShortIxvovo
	{
		set
		{
			if (value.Equals(""))
			{
				Ixvovo = " ";
			}
			else
			{
				Ixvovo = value.Substring(0, 1);
			}
		}
		
	}
	
	//---------------------------------

  public virtual System.String get3PkgQtyStringGE1()
  {
    // Like get3PkgQtyString, except that a quantity of one shows blank: "001" and "  1" both give
    // "   ", while "012" gives " 12".
    return System.String.Copy((PkgQty.TrimStart('0').PadLeft(3).Equals("  1") ? "   " : PkgQty.TrimStart('0').PadLeft(3)));
	}
	
  public virtual System.String get3PkgQtyString()
  {
    // Leading zeros become spaces, so "005" gives "  5", and "000" trims to empty and gives "   ".
    return PkgQty.TrimStart('0').PadLeft(3);
  }
	
	/// <summary>
	/// int.Parse accepts the leading spaces that get3PkgQtyString and ShortPkgQty produce.
	/// </summary>
	public virtual int getPkgQty()
	{
		return int.Parse(PkgQty);
	}

	public virtual void setPkgQty(System.String inPkgQty)
	{
    PkgQty = inPkgQty;
  }

  public virtual System.String ShortPkgQty
  {
    set {
      // Empty input means a package of one; other values are space-padded to 3.
      PkgQty = (value.Equals("") ? "  1" : value.PadLeft(3));
    }
  }

	public virtual System.String getUnitOfMeasure()
	{
		return UnitOfMeasure;
	}

	public virtual void setUnitOfMeasure(System.String inUnitOfMeasure)
	{
    UnitOfMeasure = inUnitOfMeasure;
  }

	public virtual System.String ShortUnitOfMeasure
	{
		set
		{
			if (value.Equals(""))
			{
				UnitOfMeasure = " ";
			}
			else
			{
				UnitOfMeasure = value.Substring(0, 1);
			}
		}
		
	}
	
	public virtual System.String getQtyDiscount()
	{
		return QtyDiscount;
	}

	public virtual void setQtyDiscount(System.String inQtyDiscount)
	{
		QtyDiscount = inQtyDiscount;
	}

	/// <summary>
	/// Empty input gives 4 spaces, which anyDiscount treats as no quantity discount; other values
	/// are space-padded to 4.
	/// </summary>
	public virtual System.String ShortQtyDiscount
	{
		set
		{
			if (value.Equals(""))
			{
				QtyDiscount = System.String.Copy("    ");
			}
			else
			{
				QtyDiscount = System.String.Copy(value.PadLeft(4));
			}
		}
		
	}
	
	/// <summary>
	/// This and the next two properties test only the first character of Ixvovo.
	/// </summary>
	public virtual bool Superseded
	{
		get
		{
			if (Ixvovo[0] == 'S')
			{
				return true;
			}
			return false;
		}
		
	}
	public virtual bool NA
	{
		get
		{
			if (Ixvovo[0] == 'N')
			{
				return true;
			}
			return false;
		}
		
	}
	public virtual bool Priced
	{
		get
		{
			if (Ixvovo[0] == ' ')
			{
				return true;
			}
			return false;
		}
		
	}
	
	public virtual System.String ShortStockCode
	{
		set
		{
			if (value.Equals(""))
			{
				StockCode = " ";
			}
			else
			{
				StockCode = value.Substring(0, 1);
			}
		}
		
	}
	
	public virtual System.String ShortCaptive
	{
		set
		{
			if (value.Equals(""))
			{
				Captive = " ";
			}
			else
			{
				Captive = value.Substring(0, 1);
			}
		}
		
	}
	
	public virtual System.String ShortDiscount
	{
		set
		{
			if (value.Equals(""))
			{
				Discount = " ";
			}
			else
			{
				Discount = value.Substring(0, 1);
			}
		}
		
	}
	
	/// <summary>
	/// Quantity times the unit cost for that quantity, right-aligned in 8 with 2 decimals: 3 at
	/// 2.50 gives "    7.50".
	/// </summary>
	public virtual System.String get8ExtendedCostPriceString(int inQty)
	{
		return System.String.Format("{0,8:F2}", getCostPrice(inQty) * inQty);
	}

	/// <summary>
	/// Compares every field by string value, stopping at the first difference; this overload takes
	/// a LANBEREX_Part and does not override object.Equals or GetHashCode.
	/// </summary>
	public bool Equals(LANBEREX_Part inLANBEREX_Part)
	{
		bool same = true;
		if (PartNumber != inLANBEREX_Part.PartNumber)
		{
			same = false;
		}
		else
		{
			if (ListPriceString != inLANBEREX_Part.ListPriceString)
			{
				same = false;
			}
			else
			{
				if (Description != inLANBEREX_Part.Description)
				{
					same = false;
				}
				else
				{
					if (Discount != inLANBEREX_Part.Discount)
					{
						same = false;
					}
					else
					{
						if (StockCode != inLANBEREX_Part.StockCode)
						{
							same = false;
						}
						else
						{
							if (Captive != inLANBEREX_Part.Captive)
							{
								same = false;
							}
							else
							{
								if (Ixvovo != inLANBEREX_Part.Ixvovo)
								{
									same = false;
								}
								else
								{
									if (PkgQty != inLANBEREX_Part.PkgQty)
									{
										same = false;
									}
									else
									{
										if (UnitOfMeasure != inLANBEREX_Part.UnitOfMeasure)
										{
											same = false;
										}
										else
										{
											if (QtyDiscount != inLANBEREX_Part.QtyDiscount)
											{
												same = false;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return same;
	}
	
	/// <summary>
	/// Gives the fields in record order, the same text WritePart puts on disk when every field has
	/// its width, since both use get3PkgQtyString.
	/// </summary>
	public override System.String ToString()
	{
		return get7PartNumber() + ListPriceString + getDescription() + getDiscount() + getStockCode() + getCaptive() + getIxvovo() + get3PkgQtyString() + getUnitOfMeasure() + getQtyDiscount();
	}
}
