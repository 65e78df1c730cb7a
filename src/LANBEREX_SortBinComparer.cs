/*
 * Orders two byte-array records by delegating to Hug.ASCIICompare with arguments 0 and 13.
 */
using System;
using System.Collections;

public class LANBEREX_SortBinComparer : System.Collections.IComparer
{
    public virtual int Compare(Object x, Object y)
    {
        return Hug.ASCIICompare((byte[])x, (byte[])y, 0, 13);
    }
}
