/*
 * Looks up quantity-discount records by ID in a sorted file of fixed 34-byte text records and
 * exposes the result through static getters. getQdisc opens the file, binary-searches it and
 * closes it again. The last record it reads stays in the static ID, QB and QD fields, so every
 * getter reflects the most recent lookup. Each record holds a 4-character ID, four 3-digit
 * quantity breaks and four 4-digit discounts, from which display strings and discounted costs are
 * computed.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal class LANBEREX_Qdisc
{
    private new static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    private static FileStream myFileStream = null;
    private static byte[] byteRec = new byte[RecordLength];
    private static string myFileName;
    /// <summary>
    /// Four quantity breaks as 3-digit text, e.g. "005"; "000" marks an unused break.
    /// </summary>
    private static string[] QB = new string[4];
    /// <summary>
    /// Four discounts as 4-digit text with two implied decimals, e.g. "1250" for 12.50.
    /// </summary>
    private static string[] QD = new string[4];
    private static String str;
    private static String ID;
    /// <summary>
    /// 4 ID bytes, 4×3 break bytes and 4×4 discount bytes fill 32; the last 2 bytes are not parsed.
    /// </summary>
    private const int RecordLength = 34;

    public static void setFileName(String inFileName)
    {
        myFileName = inFileName;
    }

    public static bool openFile()
    {
        bool status = false;
        try
        {
            // Read-only access; getQdisc reopens the file on every lookup.
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 160);
            status = true;
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount file open error");
            MessageBox.Show("The quantity discount database could not be found.\r\n" + "This probably means that your data files are in the wrong folder.", "QTY Discount Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            status = false;
        }
        return status;
    }

    public static void closeFile()
    {
        if (myFileStream != null)
        {
            try
            {
                myFileStream.Close();
            }
            catch (System.IO.IOException e)
            {
                Console.Out.WriteLine("Qty Discount closeFile error");
            }
        }
    }

    public static bool getQdisc(String inID)
    {
        bool status = false;
        if (openFile())
        {
            // Same window scheme as the part searches: records lo+1 to lo+hi, counted from 1, with
            // mid read at index mid-1.
            long mid, lo = 0, hi = NumRecords();
            while (status == false && hi > 0)
            {
                mid = lo + ((hi + 1) / 2);
                RecordSeek(mid - 1);
                ReadQdisc();
                // The stored ID is trimmed before comparing, so inID must carry no padding: a
                // stored "AB  " matches "AB".
                int compareResult = Hug.ASCIICompare(ID.Trim(), inID);
                if (compareResult == 0)
                {
                    status = true;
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
            // On a miss the static fields still hold the last record examined.
            closeFile();
        }
        return status;
    }

    private static void RecordSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount RecordSeek error");
        }
    }

    private static void ByteSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos, SeekOrigin.Begin);
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount ByteSeek error");
        }
    }

    public static long NumRecords()
    {
        long numRecords = 0;
        try
        {
            numRecords = myFileStream.Length / RecordLength;
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount RecordLength error");
        }
        return numRecords;
    }

    private static long NumBytes()
    {
        long lbytes = 0;
        try
        {
            lbytes = myFileStream.Length;
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount ByteLength error");
        }
        return lbytes;
    }

    private static void ReadQdisc()
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (System.IO.IOException e)
        {
            Console.Out.WriteLine("Qty Discount ReadLn error");
        }
        str = ascii.GetString(byteRec, 0, RecordLength);
        setID(str.Substring(0, 4));
        for (int i = 0; i < 4; i++)
        {
            // Breaks sit at offsets 4, 7, 10 and 13.
            setQB(i, str.Substring(4 + (i * 3), 3));
        }
        for (int i = 0; i < 4; i++)
        {
            // Discounts sit at offsets 16, 20, 24 and 28.
            setQD(i, str.Substring(16 + (i * 4), 4));
        }
    }

    public static String getID()
    {
        return ID;
    }

    public static void setID(String inID)
    {
        ID = inID;
    }

    public static String getQB3String(int inIndex)
    {
        // "005" becomes "  5"; "000" trims to empty and becomes three spaces.
        return QB[inIndex].TrimStart('0').PadLeft(3);
    }

    public static int getQBint(int inIndex)
    {
        return int.Parse((QB[inIndex]));
    }

    public static String getQB(int inIndex)
    {
        return QB[inIndex];
    }

    public static bool isQBvalid(int inIndex)
    {
        return !(QB[inIndex].Equals("000"));
    }

    public static void setQB(int inIndex, String inQB)
    {
        QB[inIndex] = inQB;
    }

    public static float getQDFloat(int inIndex)
    {
        return float.Parse((getQD5String(inIndex)), System.Globalization.CultureInfo.InvariantCulture);
    }

    public static String getQD5String(int inIndex)
    {
        String str = "     ";
        if ((QD[inIndex].Equals("0000")) == false)
        {
            // Inserts the decimal point after two digits: "1250" becomes "12.50", five characters
            // like the blank result.
            str = ((QD[inIndex].ToString()).Insert(2, "."));
        }
        return str;
    }

    public static String getQD(int inIndex)
    {
        return QD[inIndex];
    }

    public static void setQD(int inIndex, String inQD)
    {
        QD[inIndex] = inQD;
    }

    public static float calcCost(int inIndex, float list)
    {
        // The discount is a percentage off list: "1250" is 12.5, so a list of 40 gives (100 −
        // 12.5) / 100 × 40 = 35.
        return (((100f - float.Parse(QD[inIndex].ToString().Insert(2, "."), System.Globalization.CultureInfo.InvariantCulture)) / 100f) * list);
    }

    public static String calcCost8String(int inIndex, float list)
    {
        // A zero or blank discount gives 8 spaces instead of a cost.
        if ((QD[inIndex].Equals("0000")) == true)
        {
            return "        ";
        }
        else if ((QD[inIndex].Equals("    ")) == true)
        {
            return "        ";
        }
        else
        {
            // Right-aligned in 8 characters with 2 decimals, e.g. 35 gives "   35.00"; the decimal
            // separator follows the current culture.
            return String.Format("{0,8:F2}", calcCost(inIndex, list));
        }
    }
}
