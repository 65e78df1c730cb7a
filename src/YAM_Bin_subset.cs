/// <summary>
/// A record of the YAM brand's stock file, yamstock.txt. It has the layout of MER_Bin_subset: 13-character
/// part numbers in 168-byte records, with a bounding record at each end.
/// </summary>
public class YAM_Bin_subset : MER_Bin_subset
{
  public YAM_Bin_subset() : base()
  {
  }

  //Returns the part number as the file holds it
  public virtual string getPartNumber()
  {
    return get13PartNumber();
  }
}
