/*
 * Keeps a file of fixed 48-byte text records, each holding a part number, company, line and cost,
 * and looks them up by part number with binary searches that expect the file to be sorted. All
 * file state is static, so setFileName and openFile must run before any lookup, read or sort.
 * Every read goes through the one shared stream, byte buffer and string. A lookup finds any match,
 * walks back to the first record with that part number, then scans forward through the run.
 * Records can be appended and the whole file re-sorted in memory, and records whose company
 * differs from one fixed value can be copied into a second, newly created file.
 */
using System;
using System.IO;

internal class LANBEREX_After
{
	/// <summary>
	/// Converts between record bytes and strings, one byte per character, for every read and write.
	/// </summary>
	private new static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	private static FileStream myFileStream = null;
	private static FileStream myAppendFileStream = null;
	/// <summary>
	/// Shared read buffer of one record; ReadAfterPartNumber fills only its first 7 bytes.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];
	private static String myFileName;
	private static String myAppendFileName;
	private static String str;
	private String PartNumber;
	private String Company;
	private String Line;
	private String Cost;
	/// <summary>
	/// Bytes per record: 7 part number, a space, 10 company, a space, 19 line, 8 cost, then CR and
	/// LF, which sum to 48.
	/// </summary>
	private const int RecordLength = 48;

	internal LANBEREX_After()
	{
	}

	/// <summary>
	/// Copies the four field strings of another record; strings are immutable, so the copy shares
	/// no changeable state.
	/// </summary>
	internal LANBEREX_After(LANBEREX_After inAfter)
	{
		PartNumber = inAfter.PartNumber;
		Company = inAfter.Company;
		Line = inAfter.Line;
		Cost = inAfter.Cost;
	}

	public static void setFileName(String inFileName)
	{
		myFileName = inFileName;
	}

	public static void setAppendFileName(String inFileName)
	{
		myAppendFileName = inFileName;
	}

	public static void openFile()
	{
		try
		{
			// Opens an existing file for reading and writing; a missing file raises
			// FileNotFoundException, an IOException handled below.
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 64);
		}
		catch (IOException e)
		{
			// With no stream the file counts no records, so lookups go on without it.
			myFileStream = null;
			Console.Out.WriteLine("LANBEREX_After file creation error");
			System.Windows.Forms.MessageBox.Show("The aftermarket database could not be found.\r\n" + "This probably means that your data files are in the wrong folder.", "Aftermarket Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
	}

	public static void openAppendFile()
	{
		try
		{
			// FileMode.Create empties an existing file, so each open starts the append file
			// afresh.
			myAppendFileStream = new FileStream(myAppendFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 64);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After Append file creation error");
			System.Windows.Forms.MessageBox.Show("The append aftermarket database could not be found.\r\n" + "This probably means that your data files are in the wrong folder.", "Aftermarket Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
	}

	public static void closeFile()
	{
		if (myFileStream != null)
		{
			try
			{
				myFileStream.Close();
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After closeFile error");
			}
		}
	}

	public static void closeAppendFile()
	{
		if (myAppendFileStream != null)
		{
			try
			{
				myAppendFileStream.Close();
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After closeAppendFile error");
			}
		}
	}

	/// <summary>
	/// Binary-searches the whole file for the part number of inAfter and adds a new instance for
	/// every record with that number to inVector, in file order. Returns whether any matched.
	/// inAfter is reused as the read buffer, so on return it holds a record read from the file
	/// rather than the search values.
	/// </summary>
	public static bool getAfter(LANBEREX_After inAfter, System.Collections.ArrayList inVector)
	{
		// Captured first because inAfter is overwritten by each read below.
		String searchTerm = inAfter.getPartNumber();
		// The window is records lo+1 through lo+hi, counted from 1; an empty file gives hi 0 and
		// the loop is skipped.
		long mid, lo = 0, hi = NumRecords();
		bool status = false;
		while (status == false && hi > 0)
		{
			// With 10 records, lo 0 and hi 10 give mid 5, read at index 4. If that record sorts
			// lower, the window becomes lo 5, hi 5 (records 6 to 10); otherwise it becomes hi 4
			// (records 1 to 4).
			mid = lo + ((hi + 1) / 2);
			RecordSeek(mid - 1);
			ReadAfterPartNumber(inAfter);
			// A negative result means the record sorts before the search term, so the search moves
			// right.
			int compareResult = Hug.ASCIICompare(inAfter.getPartNumber(), searchTerm);
			if (compareResult == 0)
			{
				status = true;
				// Walks back one record at a time until a record stops matching or record 1 is
				// reached. ReadAfter leaves the stream at the next record, so after a mismatch it
				// sits on the first match.
				while ((Hug.ASCIICompare(inAfter.getPartNumber(), searchTerm) == 0) & (mid > 1))
				{
					mid--;
					RecordSeek(mid - 1);
					ReadAfter(inAfter);
				}
				// If record 1 still matches, the stream is already past it, so it is sought again
				// to include it.
				if (Hug.ASCIICompare(inAfter.getPartNumber(), searchTerm) == 0)
				{
					RecordSeek(mid - 1);
				}
				// A fresh instance per record is needed because inVector keeps references; reusing
				// one instance would make every entry the same.
				LANBEREX_After aftertemp = new LANBEREX_After();
				ReadAfter(aftertemp);
				while (Hug.ASCIICompare(aftertemp.getPartNumber(), searchTerm) == 0)
				{
					inVector.Add(aftertemp);
					aftertemp = new LANBEREX_After();
					// Stops at end of file, so a run that reaches the last record does not read
					// past it.
					if (myFileStream.Position >= myFileStream.Length)
					{
						break;
					}
					ReadAfter(aftertemp);
				}
			}
			else if (compareResult < 0)
			{
				hi = hi - (mid - lo);
				lo = mid;
			}
			else
			{
				hi = (mid - lo) - 1;
			}
		}
		return status;
	}

	/// <summary>
	/// Reports whether a record with the same part number and line as inAfter exists. The binary
	/// search covers only the first inCount records, but the forward scan over the matching run may
	/// continue up to the file end.
	/// </summary>
	public static bool dupAfter(LANBEREX_After inAfter, long inCount)
	{
		LANBEREX_After aftertemp = new LANBEREX_After();
		long mid, lo = 0, hi = inCount;
		bool part = false, status = false;
		while (part == false && hi > 0)
		{
			mid = lo + ((hi + 1) / 2);
			RecordSeek(mid - 1);
			// Reads only the 7-byte part number, enough for the comparison, which leaves the
			// stream inside the record.
			ReadAfterPartNumber(aftertemp);
			int compareResult = Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber());
			if (compareResult == 0)
			{
				part = true;
				while ((Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) == 0) & (mid > 1))
				{
					mid--;
					RecordSeek(mid - 1);
					ReadAfterPartNumber(aftertemp);
				}
				// Still matching means the walk stopped at the first record, which is read again.
				if (Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) != 0)
					mid++;
				// An explicit seek is needed because the part-number-only reads above leave the
				// stream 7 bytes into a record.
				RecordSeek(mid - 1);
				ReadAfter(aftertemp);
				// Scans the run of equal part numbers until EqualsUPC matches; mid holds the
				// 1-based record number, so the scan stops at the last record.
				while ((status == false) & (Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) == 0) & (mid <= NumRecords()))
				{
					if (aftertemp.EqualsUPC(inAfter))
					{
						status = true;
					}
					else
					{
						mid++;
						RecordSeek(mid - 1);
						ReadAfter(aftertemp);
					}
				}
			}
			else if (compareResult < 0)
			{
				hi = hi - (mid - lo);
				lo = mid;
			}
			else
			{
				hi = (mid - lo) - 1;
			}
		}
		return status;
	}

	/// <summary>
	/// Same search as dupAfter but over the whole file, and a run member matches when its stored
	/// company equals that of inAfter, so both must be normalized by setCompany for equal names to
	/// match.
	/// </summary>
	public static bool StockPro(LANBEREX_After inAfter)
	{
		LANBEREX_After aftertemp = new LANBEREX_After();
		long mid, lo = 0, hi = NumRecords();
		bool part = false, status = false;
		while (part == false && hi > 0)
		{
			mid = lo + ((hi + 1) / 2);
			RecordSeek(mid - 1);
			ReadAfterPartNumber(aftertemp);
			int compareResult = Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber());
			if (compareResult == 0)
			{
				part = true;
				while ((Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) == 0) & (mid > 1))
				{
					mid--;
					RecordSeek(mid - 1);
					ReadAfterPartNumber(aftertemp);
				}
				// Still matching means the walk stopped at the first record, which is read again.
				if (Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) != 0)
					mid++;
				RecordSeek(mid - 1);
				ReadAfter(aftertemp);
				while ((status == false) & (Hug.ASCIICompare(aftertemp.getPartNumber(), inAfter.getPartNumber()) == 0) & (mid <= NumRecords()))
				{
					if (aftertemp.EqualsStockPro(inAfter))
					{
						status = true;
					}
					else
					{
						mid++;
						RecordSeek(mid - 1);
						ReadAfter(aftertemp);
					}
				}
			}
			else if (compareResult < 0)
			{
				hi = hi - (mid - lo);
				lo = mid;
			}
			else
			{
				hi = (mid - lo) - 1;
			}
		}
		return status;
	}

	/// <summary>
	/// Reads the record at a 0-based index into inPartRec, unlike the 1-based mid used by the
	/// searches.
	/// </summary>
	public static void getAfter(LANBEREX_After inPartRec, int index)
	{
		RecordSeek(index);
		ReadAfter(inPartRec);
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			// The index is 0-based: index 3 starts at byte 3 × 48 = 144.
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After RecordSeek error");
			Console.Out.WriteLine(seekPos);
		}
	}

	public static long NumRecords()
	{
		long numRecords = 0;
		try
		{
			// Integer division drops any partial record at the end: 100 bytes give 2 records.
			if (myFileStream != null)
				numRecords = myFileStream.Length / RecordLength;
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After RecordLength error");
		}
		return numRecords;
	}

	/// <summary>
	/// Same count for any given stream, such as the append file.
	/// </summary>
	public static long NumRecords(FileStream inFileStream)
	{
		long numRecords = 0;
		try
		{
			numRecords = inFileStream.Length / RecordLength;
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After RecordLength error");
		}
		return numRecords;
	}

	private static void ReadAfter(LANBEREX_After inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After ReadLn error");
		}
		// Offsets follow the layout WriteAfter produces; bytes 7 and 18 are separators and bytes
		// 46–47 the line ending, none of which are parsed.
		str = ascii.GetString(byteRec, 0, RecordLength);
		// Only the part number is stored as read; the other three fields pass through setters that
		// trim and pad them.
		inPartBuf.setPartNumber(str.Substring(0, 7));
		inPartBuf.setCompany(str.Substring(8, 10));
		inPartBuf.setLine(str.Substring(19, 19));
		inPartBuf.setCost(str.Substring(38, 8));
	}

	private static void ReadAfterPartNumber(LANBEREX_After inPartBuf)
	{
		try
		{
			// Reads just the part number, leaving the stream 7 bytes into the record.
			myFileStream.Read(byteRec, 0, 7);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 7);
		inPartBuf.setPartNumber(str);
	}

	private static void WriteAfter(LANBEREX_After inPartBuf)
	{
		try
		{
			// Writes exactly 7, 10, 19 and 8 bytes of the fields, so each field string must be at
			// least that long. setCompany, setLine and setCost guarantee this for their fields,
			// and longer company or cost values are cut to their first bytes.
			myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 7);
			myFileStream.Write(ascii.GetBytes(" "), 0, 1);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
			myFileStream.Write(ascii.GetBytes(" "), 0, 1);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 19);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 8);
			myFileStream.Write(ascii.GetBytes("\r"), 0, 1);
			myFileStream.Write(ascii.GetBytes("\n"), 0, 1);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After Write error");
		}
	}

	private static void WriteAfter(FileStream inFileStream, LANBEREX_After inPartBuf)
	{
		try
		{
			inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 7);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 19);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 8);
			inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
			inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("LANBEREX_After Append Write Error");
		}
	}

	public static void addPart(LANBEREX_After inPartBuf)
	{
		// The new record lands at the end, outside the sort order the binary searches rely on,
		// until the file is sorted again.
		myFileStream.Seek(0, SeekOrigin.End);
		WriteAfter(inPartBuf);
	}

	public static void addAppendPart(LANBEREX_After inPartBuf)
	{
		myAppendFileStream.Seek(0, SeekOrigin.End);
		WriteAfter(myAppendFileStream, inPartBuf);
	}

	/// <summary>
	/// Loads every record into memory, sorts the byte arrays with LANBEREX_GenericASCIIComparer and
	/// writes them back over the file from the start while showing progress. The file length is
	/// unchanged, so the rewrite covers exactly the old records.
	/// </summary>
	public static void sortParts()
	{
		LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
		myLANBEREX_ProgressBarGUI.Minimum = 0;
		myLANBEREX_ProgressBarGUI.Maximum = (int) NumRecords();
		myLANBEREX_ProgressBarGUI.Step = 1;
		myLANBEREX_ProgressBarGUI.Minimum2 = 0;
		// The second bar spans both passes at one step per record per pass. The first bar is reset
		// before the write pass, so it fills once in each pass.
		myLANBEREX_ProgressBarGUI.Maximum2 = (int) NumRecords() * 2;
		myLANBEREX_ProgressBarGUI.Step2 = 1;
		myLANBEREX_ProgressBarGUI.Visible2 = true;
		myLANBEREX_ProgressBarGUI.Show();
		// One 48-byte array per record; whole records are sorted, so each keeps its fields
		// together.
		byte[][] allRecords = new byte[(int) NumRecords()][];
		for (int i = 0; i < ((int) NumRecords()); i++)
		{
			allRecords[i] = new byte[RecordLength];
		}
		RecordSeek(0);
		for (int i = 0; i < NumRecords(); i++)
		{
			myLANBEREX_ProgressBarGUI.step();
			myLANBEREX_ProgressBarGUI.step2();
			try
			{
				myFileStream.Read(allRecords[i], 0, RecordLength);
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After Read error");
			}
		}
		LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
		System.Array.Sort(allRecords, comparer);
		myLANBEREX_ProgressBarGUI.Value = 0;
		RecordSeek(0);
		for (int i = 0; i < NumRecords(); i++)
		{
			myLANBEREX_ProgressBarGUI.step();
			myLANBEREX_ProgressBarGUI.step2();
			try
			{
				myFileStream.Write(allRecords[i], 0, RecordLength);
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After Write error");
			}
		}
		myLANBEREX_ProgressBarGUI.Dispose();
	}

	/// <summary>
	/// Same load, sort and rewrite as sortParts, with no progress window.
	/// </summary>
	public static void sortPartsNonGUI()
	{
		byte[][] allRecords = new byte[(int) NumRecords()][];
		for (int i = 0; i < ((int) NumRecords()); i++)
		{
			allRecords[i] = new byte[RecordLength];
		}
		RecordSeek(0);
		for (int i = 0; i < NumRecords(); i++)
		{
			try
			{
				myFileStream.Read(allRecords[i], 0, RecordLength);
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After Read error");
			}
		}
		LANBEREX_GenericASCIIComparer comparer = new LANBEREX_GenericASCIIComparer();
		System.Array.Sort(allRecords, comparer);
		RecordSeek(0);
		for (int i = 0; i < NumRecords(); i++)
		{
			try
			{
				myFileStream.Write(allRecords[i], 0, RecordLength);
			}
			catch (IOException e)
			{
				Console.Out.WriteLine("LANBEREX_After Write error");
			}
		}
	}

	/// <summary>
	/// Copies every record of the main file whose trimmed company differs from the literal to the
	/// end of the append file, and returns how many matched and were skipped. inLANBEREX_After
	/// serves as the read buffer and ends holding the last record.
	/// </summary>
	public static int copyNonStockPro(LANBEREX_After inLANBEREX_After)
	{
		int count = 0;
		RecordSeek(0);
		myAppendFileStream.Seek(0, SeekOrigin.End);
		for (int i = 0; i < NumRecords(); i++)
		{
			ReadAfter(inLANBEREX_After);
			// setCompany pads to 10 characters with dots, so an eight-letter company name matches
			// the literal with its two trailing dots; Trim removes only whitespace, not dots.
			if ((inLANBEREX_After.Company.Trim().Equals("STOCKPRO..")) == true)
			{
				count++;
			}
			else
			{
				WriteAfter(myAppendFileStream, inLANBEREX_After);
			}
		}
		return count;
	}


	///**************************************************************************
	///*************************** PartNumber ***********************************
	///**************************************************************************
	public virtual String getPartNumber()
	{
		return PartNumber;
	}

	public virtual void setPartNumber(String inPartNumber)
	{
		this.PartNumber = inPartNumber;
	}


	///**************************************************************************
	///*************************** Company **************************************
	///**************************************************************************
	public virtual String getCompany()
	{
		return Company;
	}

	public virtual void setCompany(String inCompany)
	{
		// Trims, then pads to at least 10 characters with dots, e.g. " AB " becomes "AB" followed
		// by 8 dots; longer values are kept whole.
		Company = inCompany.Trim().PadRight(10, '.');
	}


	///**************************************************************************
	///*************************** Line *****************************************
	///**************************************************************************
	public virtual String getLine()
	{
		return Line;
	}

	public virtual void setLine(String inLine)
	{
		// Always exactly 19 characters: shorter values are space-padded and longer ones cut.
		this.Line = inLine.Trim().PadRight(19).Substring(0,19);
	}


	///**************************************************************************
	///*************************** Cost *****************************************
	///**************************************************************************
	public virtual String getCost()
	{
		return Cost;
	}

	public virtual void setCost(String inCost)
	{
		// Right-aligns in at least 8 characters, e.g. "12.5" becomes "    12.5"; longer values are
		// kept whole.
		Cost = inCost.Trim().PadLeft(8);
	}

	/// <summary>
	/// Compares all four stored fields with string value equality; this overload takes a
	/// LANBEREX_After and does not override object.Equals.
	/// </summary>
	public bool Equals(LANBEREX_After inAfter)
	{
		bool status = true;
		if (PartNumber != inAfter.PartNumber)
		{
			status = false;
		}
		else if (Company != inAfter.Company)
		{
			status = false;
		}
		else if (Line != inAfter.Line)
		{
			status = false;
		}
		else if (Cost != inAfter.Cost)
		{
			status = false;
		}
		return status;
	}

	/// <summary>
	/// Matches on part number and line only, the test dupAfter uses.
	/// </summary>
	public bool EqualsUPC(LANBEREX_After inAfter)
	{
		bool status = true;
		if (PartNumber != inAfter.PartNumber)
		{
			status = false;
		}
		else if (Line != inAfter.Line)
		{
			status = false;
		}
		return status;
	}

	/// <summary>
	/// Matches on part number and company only, the test StockPro uses.
	/// </summary>
	public bool EqualsStockPro(LANBEREX_After inAfter)
	{
		bool status = true;
		if (PartNumber != inAfter.PartNumber)
		{
			status = false;
		}
		else if (Company != inAfter.Company)
		{
			status = false;
		}
		return status;
	}

	public override String ToString()
	{
		// Concatenates the fields with no separators; normalized fields with a 7-character part
		// number give 44 characters.
		return PartNumber + Company + Line + Cost;
	}
}
