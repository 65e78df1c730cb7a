using System;
using System.Collections;

/// <summary>
/// Orders 48-byte UPC-to-part records by the UPC in bytes 19-37, the key getInver searches on.
/// </summary>
public class LANBEREX_InverComparer : System.Collections.IComparer
{
    public virtual int Compare(Object x, Object y)
    {
        return Hug.ASCIICompare((byte[])x, (byte[])y, 19, 19);
    }
}
