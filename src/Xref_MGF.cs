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
class Xref_MGF 
{
	//Used for converting query answers from byte arrays to strings
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	
	//Length of one record in the image database.
	private const int RecordLength = 159;

	//The mgf file
	private static FileStream myFileStream = null;
	private static string myFileName;

	//Input buffers
	private static byte[] byteRec = new byte[RecordLength];
	private static string str;

	//This is how you take a database record and build a new model and image related object
	private string PartNumber;
	private string Description;
	private string Source;
	private string Date;
	private string FileName;
	
	public static void  setMGFName(string inFileName)
	{
		myFileName = inFileName;
	}
	
	//Opens the file stream with read privileges.
	public static bool  openFile()
	{
		bool noError = false;
		
		try
		{
			// 160-byte buffer is one record plus one byte. Returns false and shows a message when
			// the file cannot be opened.
			myFileStream = new FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, 160);
			noError = true;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF file open error");
			System.Windows.Forms.MessageBox.Show("The image database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Image Database Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			noError = false;
		}
		return noError;
	}
	
	//Closes the file stream of the image database.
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
				System.Console.Out.WriteLine("MGF closeFile error");
			}
		}
	}
	/// <discussion>FileName (returned) that is associated with either of the searches (below)</discussion>
	public virtual string getImage(int inInt)
	{
		// inInt is a 0-based record index. The buffer is this object, so its fields are
		// overwritten.
		RecordSeek(inInt);
		ReadPart(this);
		return getFileName().Trim();
	}
	/// <discussion>Seeks for an image associated with the PartNumber (below).</discussion>
	public virtual bool  anyPictures(string inPN)
	{
		long mid, low, high;
		long p;
		bool found;
		
		low = 0;
		high = NumRecords();
		found = false;
		while (!found && high > 0)
		{
			// mid is 1-based and p is the 0-based record. Example with 10 records: mid 5 reads
			// record 4. A hit only sets found; no records are collected.
			mid = low + (high + 1) / 2;
			p = mid - 1;
			RecordSeek(p);
			ReadPartNumber(this);
			// The key is trimmed, so trailing padding does not count, but inPN is compared as
			// given.
			int comparison = Hug.ASCIICompare(getPartNumber().Trim(), inPN);
			if (comparison == 0)
			{
				found = true;
			}
			else if (comparison < 0)
			{
				high -= mid - low;
				low = mid;
			}
			else
			{
				high = mid - low - 1;
			}
		}
		return found;
	}

	/// <discussion>Searches the image database with inPN as the model search criteria.</discussion>
	public virtual ArrayList getPart(string inPN)
	{
		long mid, low, high, p;
		bool found;
		
		//Vector to hold the image names.
		System.Collections.ArrayList imageList = new System.Collections.ArrayList(10);
		
		low = 0;
		high = NumRecords();
		found = false;
		while (!found && high > 0)
		{
			mid = low + (high + 1) / 2;
			p = mid - 1;
			RecordSeek(p);
			ReadPartNumber(this);
			int comparison = Hug.ASCIICompare(getPartNumber().Trim(), inPN);
			if (comparison == 0)
			{
				// The first step back happens unconditionally. The loop ends on the first
				// non-matching record before the run.
				do 
				{
					mid--;
					p = mid - 1;
					RecordSeek(p);
					ReadPartNumber(this);
				}
				while (Hug.ASCIICompare(getPartNumber().Trim(), inPN) == 0 && mid > - 1);
				// Steps forward from the non-matching record to the first match, and reads the
				// whole record for the file name.
				mid++;
				p = mid - 1;
				RecordSeek(p);
				ReadPart(this);
				// Adds the current match and then reads the next. It stops at the first mismatch
				// or once mid passes the record count.
				do 
				{
					imageList.Add(getFileName().Trim());
					mid++;
					p = mid - 1;
					RecordSeek(p);
					ReadPart(this);
				}
				while (Hug.ASCIICompare(getPartNumber().Trim(), inPN) == 0 && mid <= NumRecords());
				found = true;
			}
			else if (comparison < 0)
			{
				high -= mid - low;
				low = mid;
			}
			else
			{
				high = mid - low - 1;
			}
		}
		return imageList;
	}
	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch(IOException)
		{
			System.Console.Out.WriteLine("MGF RecordSeek error");
		}
	}
	private static void  ByteSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF ByteSeek error");
		}
	}

	public static long  NumRecords()
	{
		long l = 0;

		try
		{
			// A trailing partial record is not counted.
			l = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF RecordLength error");
		}
		return l;
	}
	
	private static long  NumBytes()
	{
		long l = 0;

		try
		{
			l = myFileStream.Length;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF ByteLength error");
		}
		return l;
	}
	private static void  ReadPart(Xref_MGF inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		// Fields sit at fixed offsets with one unread byte between them (18, 49, 65, 76). Bytes
		// 157 and 158 are read but fall in no field.
		inPartBuf.setPartNumber(str.Substring(0, 18));
		inPartBuf.setDescription(str.Substring(19, 30));
		inPartBuf.setSource(str.Substring(50, 15));
		inPartBuf.setDate(str.Substring(66, 10));
		inPartBuf.setFileName(str.Substring(77, 80));
	}

	private static void  ReadPartNumber(Xref_MGF inPartBuf)
	{
		try
		{
			// Reads only the 18-byte key, leaving the stream mid-record, so every read must be
			// preceded by a RecordSeek.
			myFileStream.Read(byteRec, 0, 18);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("MGF ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 18);
		inPartBuf.setPartNumber(str.Substring(0, 18));
	}
	
	public virtual string getPartNumber()
	{
		return PartNumber;
	}
	/// <discussion>Gets and additional information about a model or image file.</discussion>
	public virtual void  setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}
	
	public virtual string getDescription()
	{
		return Description;
	}

	/// <discussion>Gets and additional information about a model or image file.</discussion>
	public virtual void  setDescription(string inDescription)
	{
		Description = inDescription;
	}
	
	public virtual string getSource()
	{
		return Source;
	}
	//Gets and additional information about a model or image file.
	public virtual void  setSource(string inSource)
	{
		Source = inSource;
	}
	
	public virtual string getDate()
	{
		return Date;
	}
	//Gets and additional information about a model or image file.
	public virtual void  setDate(string inDate)
	{
		Date = inDate;
	}
	//Gets and additional information about a model or image file.
	public virtual void  setFileName(string inFileName)
	{
		FileName = inFileName;
	}
	
	public virtual string getFileName()
	{
		return FileName;
	}
}
