using System;
using System.Collections;

/// <summary>
/// Orders 44-byte price records by the part number in bytes 0-6.
/// </summary>
public class LANBEREX_PartComparer : System.Collections.IComparer
{
    public virtual int Compare(Object x, Object y)
    {
        return Hug.ASCIICompare((byte[])x, (byte[])y, 0, 7);
    }
}
