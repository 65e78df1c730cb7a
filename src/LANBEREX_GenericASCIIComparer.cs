/// <summary>
/// Orders raw byte-array records with Hug.ASCIICompare for Array.Sort.
/// </summary>
public class LANBEREX_GenericASCIIComparer : System.Collections.IComparer
{

	//Compares two byte[]
	public virtual int Compare(object x, object y)
	{
		return Hug.ASCIICompare((byte[])x, (byte[])y);
	}
}
