/// <summary>
/// The connection object that LANBEREX creates when it starts; it holds nothing yet.
/// </summary>
public class LANBEREX_Sock
{
}
