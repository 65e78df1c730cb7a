using System;

/// <summary>
/// Helpers shared by the data files: byte-order comparisons of part numbers and keys, and the
/// binary number layouts that the stock and setup files hold.
/// </summary>
public class Hug
{
    /// <summary>
    /// Orders two strings by character code, as the data files are sorted; where one is a prefix
    /// of the other, the shorter comes first.
    /// </summary>
    public static int ASCIICompare(string a, string b)
    {
        return string.CompareOrdinal(a, b);
    }

    public static int ASCIICompare(byte[] a, byte[] b)
    {
        return ASCIICompare(a, b, 0, Math.Max(a.Length, b.Length));
    }

    /// <summary>
    /// Compares length bytes of both arrays from offset on; an array that ends first sorts first.
    /// </summary>
    public static int ASCIICompare(byte[] a, byte[] b, int offset, int length)
    {
        for (int i = offset; i < offset + length; i++)
        {
            if (i >= a.Length || i >= b.Length)
                return Math.Min(a.Length, offset + length) - Math.Min(b.Length, offset + length);
            if (a[i] != b[i])
                return a[i] - b[i];
        }
        return 0;
    }

    /// <summary>
    /// A 16-bit integer as two bytes, low byte first, as BinaryReader.ReadInt16 reads it back.
    /// </summary>
    public static byte[] Int16ToBytes(short inShort)
    {
        return new byte[] { (byte)inShort, (byte)(inShort >> 8) };
    }
    /// <summary>
    /// Packs a float into the six-byte real layout of the older setup file. Byte 0 holds the
    /// exponent, bytes 1 and 2 stay zero, bytes 3 and 4 hold the low mantissa bytes, and byte 5
    /// holds the sign bit plus the top seven mantissa bits. For 1.0f the IEEE bytes are 00 00 80
    /// 3F, and the result is 129,0,0,0,0,0.
    /// </summary>
    public static byte[] FloatToBytes(float inFloat)
    {
        byte[] tempByteArray = null;
        byte[] aByteArray = new byte[6];
        tempByteArray = BitConverter.GetBytes(inFloat);
        // The sign comes from bit 7 of the IEEE high byte, and the top seven mantissa bits come
        // from the IEEE third byte.
        aByteArray[5] = (byte)((tempByteArray[3] & 128) + (tempByteArray[2] & 127));
        aByteArray[4] = (byte)tempByteArray[1];
        aByteArray[3] = (byte)tempByteArray[0];
        aByteArray[2] = 0;
        aByteArray[1] = 0;
        // The eight-bit IEEE exponent is rebuilt from the high byte shifted left one plus bit 7 of
        // the third byte, then offset by 2. For 1.0f this is 126 + 1 + 2 = 129. BytesToFloat
        // removes the same offset.
        aByteArray[0] = (byte)((tempByteArray[3] << 1) + ((tempByteArray[2] & 128) >> 7) + 2);
        return aByteArray;
    }

    /// <summary>
    /// Inverse of FloatToBytes. It takes the six file bytes in file order and returns a single.
    /// Bytes 1 and 2 are ignored, so any precision stored there is dropped.
    /// </summary>
    public static Single BytesToFloat(byte byte0, byte byte1, byte byte2,
            byte byte3, byte byte4, byte byte5)
    {
        byte[] tempByteArray = new byte[4];
        try
        {
            // An exponent byte of 2 or less maps to an IEEE exponent of 0, so such values come
            // back as zero or a denormal instead of wrapping below zero. For example,
            // 129,0,0,0,0,0 becomes exponent 127, which gives the IEEE bytes 00 00 80 3F, which is
            // 1.0f.
            if (byte0 <= 2)
            {
                byte0 = 0;
            }
            else
            {
                byte0 = (byte)(byte0 - 2);
            }
        }
        catch (System.OverflowException)
        {
        }
        tempByteArray[0] = byte3;
        tempByteArray[1] = byte4;
        // The low bit of the adjusted exponent becomes bit 7 of the third IEEE byte, and the top
        // mantissa bits are joined in below it.
        tempByteArray[2] = (byte)(((byte0 & 0x01) << 7)
            + (byte5 & 127));
        // The sign from byte 5 is joined with the upper seven bits of the adjusted exponent to
        // form the IEEE high byte.
        tempByteArray[3] = (byte)((byte5 & 128) + ((byte0 >> 1) & 127));
        return BitConverter.ToSingle(tempByteArray, 0);
    }
}
