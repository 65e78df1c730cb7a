using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// This file is called when the database files have been loaded and the 
/// interface is waiting for customer input, ect...
/// </summary>
/// <discussion>Reading from database.</discussion>
class LANBEREX_Super
{
	//Used for converting query answers from byte arrays to strings
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	
	private static FileStream myFileStream = null;
	
	private static string myFileName;

	private static int RecordLength = 14;
	private static byte[] byteRec = new byte[RecordLength];
	private static string str;

	//PartNumber and Supersede nomenclature are flip flopped, this adds to the confusion.
	//This is the part number you will be seeking on.  *The alternate part number.
	private string PartNumber;
	
	//This is the later part number or latest release of the model not used as the index mechanism.
	private string Supersede;
	
	internal LANBEREX_Super()
	{
	}
	public static  void  setFileName(string inFileName)
	{
		myFileName = inFileName;
	}
	//Opens the file stream with read privileges.
	public static void  openFile()
	{
		try
		{
			// Buffer size is one record plus 12 bytes.
			myFileStream = new FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, RecordLength + 12);
		}
		catch (System.IO.IOException e)
		{
			// With no stream the file counts no records, so lookups go on without supersedes.
			myFileStream = null;
			System.Console.Out.WriteLine("LANBEREX_Super file creation error");
			System.Windows.Forms.MessageBox.Show("The supersede database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Supersede Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
	}

	//Closes the file stream of the supersede database.
	public static void  closeFile()
	{
		if (myFileStream != null)
		{
			try
			{
				myFileStream.Close();
			}
			catch (System.IO.IOException e)
			{
				System.Console.Out.WriteLine("LANBEREX_Super RecordSeek error");
			}
		}
	}
	//Performs the search, adding to the vector as it goes.
	public static bool  getSuper(LANBEREX_Super inSuper, System.Collections.ArrayList inVector)
	{
		// The record's PartNumber field is matched against this object's Supersede, and inSuper is
		// then overwritten as the read buffer.
		string PN = inSuper.get7Supersede();
		long mid, low, high;
		bool found;
		
		low = 0;
		high = NumRecords();
		found = false;
		while (!found && high > 0)
		{
			// mid is 1-based; low counts records ruled out below and high counts those still open.
			// Example with 10 records: mid = 0 + 11/2 = 5, which reads record 4.
			mid = low + (high + 1) / 2;
			RecordSeek(mid - 1);
			ReadSuper(inSuper);
			int comparison = Hug.ASCIICompare(inSuper.getPartNumber(), PN);
			if (comparison == 0)
			{
				found = true;
				// Walks back one record at a time, stopping at a mismatch or at the first record.
				// The file must be sorted by part number in ASCIICompare order.
				while ((Hug.ASCIICompare(inSuper.getPartNumber(), PN) == 0) & (mid > 1))
				{
					mid--;
					RecordSeek(mid - 1);
					ReadSuper(inSuper);
				}
				// Still matching means the walk stopped at the first record, which is read again.
				if (Hug.ASCIICompare(inSuper.getPartNumber(), PN) == 0)
				{
					RecordSeek(mid - 1);
				}
				// After a mismatch the stream already sits on the first match, so no seek is
				// needed here. Each hit gets a new object because the list keeps references.
				LANBEREX_Super inLANBEREX_Super = new LANBEREX_Super();
				ReadSuper(inLANBEREX_Super);
				while (Hug.ASCIICompare(inLANBEREX_Super.getPartNumber(), PN) == 0)
				{
					inVector.Add(inLANBEREX_Super);
					inLANBEREX_Super = new LANBEREX_Super();
					if (myFileStream.Position >= myFileStream.Length)
						break;
					ReadSuper(inLANBEREX_Super);
				}
			}
			else if (comparison < 0)
			{
				// Example: 10 records, mid 5 leaves high 5 and low 5, so only the upper half is
				// searched.
				high -= mid - low; ;
				low = mid;
			}
			else
			{
				// Example: mid 5 leaves high 4 with low unchanged, so records 0 to 3 are searched.
				high = mid - low - 1;
			}
		}
		return found;
	}
	
	private static void  RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Super RecordSeek error");
		}
	}
	public static long  NumRecords()
	{
		long l = 0;

		try
		{
			if (myFileStream != null)
				l = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Super RecordLength error");
		}
		return l;
	}
	
	private static void  ReadSuper(LANBEREX_Super inSuper)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("LANBEREX_Super ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		// Each 14-byte record is two 7-char fields with no separator. byteRec and str are shared,
		// so only one read may run at a time.
		inSuper.setPartNumber(str.Substring(0, 7));
		inSuper.setSupersede(str.Substring(7, 7));
	}

	public virtual string getPartNumber()
	{
		return PartNumber;
	}
	//Get the 7 character model number being searched on, but not necessarily the latest number.
	public virtual string get7PartNumber()
	{
		return PartNumber;
	}
	
	//Sets the 7 character model number being searched on, but not necessarily the latest number;
	//or more accurately, the supersede.
	public virtual void  setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}
	//Gets the latest model number.
	public virtual string getSupersede()
	{
		return Supersede;
	}
	public virtual string get7Supersede()
	{
		return Supersede;
	}
	//Sets the latest model number
	public virtual void  setSupersede(string inStr)
	{
		Supersede = inStr;
	}
	
	//Prints the two fields concatenated
	public override string ToString()
	{
		return (PartNumber + Supersede);
	}
}
