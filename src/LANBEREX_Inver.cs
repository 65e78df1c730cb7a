/*
 * Keeps a file of fixed 48-byte text records and finds records in it by their 19-character line
 * field using a binary search. Each record holds a part number, a company, the line field and a
 * cost. All file state is static: one shared stream, one read buffer and one decoded string, so
 * only one such file is open at a time. Callers set the name and then open or create the file.
 * addPart appends records, sortParts sorts and rewrites the file, and getInver depends on that
 * sorted order. Each instance only holds one record's part number and line.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

internal class LANBEREX_Inver
{

    // The record length for the data file
    private const int RecordLength = 48;
    // The main data file
    private static System.IO.FileStream myFileStream = null;
    // An ASCII encoder
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    // The buffer for the part currently being read
    private static byte[] byteRec = new byte[RecordLength];

    /// <summary>
    /// Must be set with setFileName before openFile or createFile, because both read it.
    /// </summary>
    private static string myFileName;
    /// <summary>
    /// Holds the text of the record that ReadInver decoded last. getInver declares a local with the
    /// same name, which hides this field inside that method.
    /// </summary>
    private static string str;
    private string PartNumber;

    private string Line;

    public static void setFileName(string inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile() //Open the data file
    {
        try
        {
            // FileMode.Open needs the file to exist already. If opening fails, the message is
            // shown and myFileStream keeps its previous value, which is null if no file was opened
            // before.
            myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 53);
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_Inver file open error");
            MessageBox.Show("The reverse aftermarket database could not be found." + "\r\n" + "This probably means that your data files are in the wrong folder.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static void createFile() //Create the data file
    {
        try
        {
            // FileMode.Create makes a new file or truncates an existing one to zero length, so
            // every record already in the file is lost.
            myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 53);
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_Inver file creation error");
            MessageBox.Show("The reverse aftermarket database could not be created." + "\r\n" + "This probably means the file is read-only or is on a disk that you only have read access to.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static void closeFile() //Close the file
    {
        // Does nothing when no file was ever opened.
        if (!((myFileStream) == null))
        {
            try
            {
                myFileStream.Close();
            }
            catch (System.IO.IOException ioe1)
            {
                System.Console.Out.WriteLine("LANBEREX_Inver closeFile error");
            }
        }
    }

    /// <summary>
    /// Looks up the record whose line field equals the line already stored in inInver and returns
    /// whether it was found. Every probe reads into inInver itself, so the key is copied to str
    /// first. On success inInver holds the matching record's part number and line; otherwise it
    /// holds the last record probed. The file must be sorted by the line field.
    /// </summary>
    public static bool getInver(LANBEREX_Inver inInver)
    {
        string str;
        long last;
        long first = 0;
        bool found = false;

        str = inInver.getLine();

        //Search for the record using the classic binary search algorithm
        last = NumRecords(); //Get the first and last item numbers
        // first is the 0-based index where the remaining range starts. last is the number of
        // records still in range, not an index. An empty file skips the loop and returns false.
        while (!found && (last > 0))
        {
            // midpoint is the 1-based position of the middle record. Example with 5 records: first
            // 0 and last 5 give midpoint 3, which is record index 2. A negative compare then
            // leaves first 3, last 2 (indexes 3 and 4); a positive one leaves first 0, last 2
            // (indexes 0 and 1).
            long midpoint = first + (last + 1) / 2;
            RecordSeek(midpoint - 1); //-1 since item numbers start at 1
            ReadInver(inInver);
            int compare;
            compare = Hug.ASCIICompare(inInver.getLine(), str);
            if (compare == 0)
            {
                found = true;
            }
            else if (compare < 0)
            {
                // Keeps only the records after the midpoint. The count drops by the records from
                // first up to and including the midpoint.
                last = last - (midpoint - first);
                first = midpoint;
            }
            else
            {
                // Keeps only the records before the midpoint; first stays where it is.
                last = midpoint - first - 1;
            }
        }

        return found;
    } //getInver()

    private static void RecordSeek(long seekPos)
    {
        try
        {
            // Turns a 0-based record number into a byte offset; for example, record 2 starts at
            // byte 96.
            myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_Inver RecordSeek error");
        }
    }
    public static long NumRecords()
    {
        long result = 0;
        try
        {
            // Integer division drops any trailing partial record, so a 100-byte file counts as 2
            // records.
            result = myFileStream.Length / RecordLength;
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_Inver RecordLength error");
        }
        return result;
    }

    /// <summary>
    /// Reads the record at the current stream position into the shared byteRec, which leaves the
    /// stream at the next record. It copies the part number (characters 0-6) and the line field
    /// (characters 19-37) into inPartBuf.
    /// </summary>
    private static void ReadInver(LANBEREX_Inver inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_Inver ReadLn error");
        }

        // Decoding all 48 bytes gives a 48-character string, so both Substring calls stay in
        // range.
        str = ascii.GetString(byteRec, 0, RecordLength);

        //read it in
        inPartBuf.setPartNumber(str.Substring(0, 7));
        inPartBuf.setLine(str.Substring(19, 19));
    }

    /// <summary>
    /// Writes one 48-byte record in this order: part number (7), space, company (10), space, line
    /// (19), cost (8), then CR and LF. This puts the line field at byte 19, where ReadInver looks
    /// for it.
    /// </summary>
    private static void WriteInver(LANBEREX_After inPartBuf)
    {
        try
        {
            // Each field must encode to at least its width, or Write throws an ArgumentException
            // that the IOException handler does not catch. Longer values are cut to the width.
            myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 7);
            myFileStream.Write(ascii.GetBytes(" "), 0, 1);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
            myFileStream.Write(ascii.GetBytes(" "), 0, 1);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 19);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 8);
            myFileStream.Write(ascii.GetBytes("\r"), 0, 1);
            myFileStream.Write(ascii.GetBytes("\n"), 0, 1);
        }
        catch (System.IO.IOException ioe1)
        {
            System.Console.Out.WriteLine("LANBEREX_After Write error");
        }
    }

    public static void addPart(LANBEREX_After inPartBuf) //Write the part record
    {
        // Appending leaves the file unsorted, so sortParts has to run before getInver can find the
        // new record.
        myFileStream.Seek(0, System.IO.SeekOrigin.End);
        //write it out
        WriteInver(inPartBuf);
    }
    /// <summary>
    /// Reads every record into memory, sorts them with LANBEREX_InverComparer, then recreates the
    /// file and writes them back. Any record whose line field matches the one just before it in
    /// sorted order is left out. Afterwards the file stays open on the new stream from createFile.
    /// </summary>
    public static void sortParts()
    {
        LANBEREX_ProgressBarGUI myLANBEREX_ProgressBarGUI = new LANBEREX_ProgressBarGUI();
        myLANBEREX_ProgressBarGUI.Minimum = 0;
        // Bar 1 fills once per pass: n steps while reading, then n steps while writing. Bar 2
        // holds both passes, 2n steps in all.
        myLANBEREX_ProgressBarGUI.Maximum = (int)NumRecords();
        myLANBEREX_ProgressBarGUI.Step = 1;
        myLANBEREX_ProgressBarGUI.Minimum2 = 0;
        myLANBEREX_ProgressBarGUI.Maximum2 = (int)NumRecords() * 2;
        myLANBEREX_ProgressBarGUI.Step2 = 1;
        myLANBEREX_ProgressBarGUI.Visible2 = true;
        myLANBEREX_ProgressBarGUI.Show();

        long numRecords = NumRecords();

        // Holds the whole file in memory at once, one 48-byte array per record.
        byte[][] allRecords = new byte[(int)numRecords][];
        int i;
        for (i = 0; i < numRecords; i++)
        {
            allRecords[i] = new byte[RecordLength];
        }

        RecordSeek(0);
        for (i = 0; i < numRecords; i++)
        {
            myLANBEREX_ProgressBarGUI.step();
            myLANBEREX_ProgressBarGUI.step2();
            //read it in
            try
            {
                myFileStream.Read(allRecords[i], 0, RecordLength);
            }
            catch (System.IO.IOException ioe1)
            {
                System.Console.Out.WriteLine("LANBEREX_Inver Read error");
            }
        } //next i

        // The records are already in memory, so the file can be closed and then recreated empty
        // for the rewrite.
        closeFile();

        LANBEREX_InverComparer comparer = new LANBEREX_InverComparer();

        System.Array.Sort(allRecords, comparer);

        // Restarts bar 1 at its minimum for the write pass.
        myLANBEREX_ProgressBarGUI.Value = 0;

        createFile();

        for (int x = 0; x < numRecords; x++)
        {
            myLANBEREX_ProgressBarGUI.step();
            myLANBEREX_ProgressBarGUI.step2();
            try
            {
                // The first record is always written. Each later record is compared with the one
                // before it in the sorted array, so only duplicates that the sort places next to
                // each other are dropped.
                if (x == 0)
                {
                    myFileStream.Write(allRecords[x], 0, RecordLength);
                }
                else if (Hug.ASCIICompare(allRecords[x], allRecords[x - 1], 19, 19) != 0)
                { //ItemCode is in columns 19-38
                    myFileStream.Write(allRecords[x], 0, RecordLength); //Only write the part if different from preceding part
                }
            }
            catch (System.IO.IOException ioe1)
            {
                System.Console.Out.WriteLine("LANBEREX_Inver Write error");
            }
        } //next x
        // Closes the progress window once the write pass is done.
        myLANBEREX_ProgressBarGUI.Dispose();
    } //sortParts()
    /// <summary>
    /// Returns the part number set by ReadInver or setPartNumber.
    /// </summary>
    public virtual string get7PartNumber()
    {
        return PartNumber;
    }
    public virtual void setPartNumber(string inPartNumber)
    {
        PartNumber = inPartNumber;
    }
    public virtual string getLine()
    {
        return Line;
    }
    public virtual void setLine(string inLine)
    {
        Line = inLine;
    }
    /// <summary>
    /// Joins the part number and the line with no separator.
    /// </summary>
    public override string ToString()
    {
        return PartNumber + Line;
    }

}
