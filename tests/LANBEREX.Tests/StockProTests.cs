/*
 * Runs the program's request-file mode. Each test writes a request file and, when given lines, an
 * exchange file into a data folder, calls Main with the request path, and reads back the
 * acknowledgement. The acknowledgement's second line is OK or ERROR, and its third line is the
 * message. Exchange lines are tab-separated, starting with part and brand. The tests check the
 * exported exchange file and the PO, price, after and stock files written. Checks on stock records
 * run inside Harness.Run after Main has returned.
 */
using System;
using System.IO;
using Xunit;

/// <summary>StockPro requests: a request file as the program's only argument.</summary>
public class StockProTests
{
    /// <summary>
    /// The six request lines go in this order: interface version, request id 42, a timestamp, the
    /// command, then the exchange and acknowledgement paths.
    /// </summary>
    private static string[] Request(string folder, string command, string version = "1.0", params string[] exchange)
    {
        // No exchange file is written when no lines are passed, which the missing-file test relies
        // on.
        if (exchange.Length > 0)
            File.WriteAllLines(Path.Combine(folder, "exchange.txt"), exchange);
        string request = Path.Combine(folder, "request.txt");
        File.WriteAllLines(request, new[] { version, "42", "2026/12/14 10:00:00", command, Path.Combine(folder, "exchange.txt"), Path.Combine(folder, "ack.txt") });
        Harness.Run(() => LANBEREX_GUI.Main(new[] { request }));
        // The acknowledgement is read after Main returns; ack[1] holds the status and ack[2] the
        // message.
        return File.ReadAllLines(Path.Combine(folder, "ack.txt"));
    }

    [Fact]
    public void VersionAnswersOneZero()
    {
        string folder = Harness.NewDataFolder();
        string[] ack = Request(folder, "VERSION");
        Assert.Equal("OK", ack[1]);
        // VERSION answers through the exchange file, not through the acknowledgement.
        Assert.Equal("1.0", File.ReadAllLines(Path.Combine(folder, "exchange.txt"))[0]);
    }

    [Fact]
    public void OtherInterfaceVersionOrUnknownCommandAnswersError()
    {
        string folder = Harness.NewDataFolder();
        // A version other than 1.0 is refused before any exchange file is written.
        Assert.Equal("ERROR", Request(folder, "VERSION", "2.0")[1]);
        Assert.False(File.Exists(Path.Combine(folder, "exchange.txt")));
        string[] ack = Request(folder, "DANCE");
        Assert.Equal("ERROR", ack[1]);
        // The error message names the unknown command.
        Assert.Contains("DANCE", ack[2]);
    }

    // A stock file of another brand, with its bounding records and one part.
    private static void OtherBrandStock(string file, MER_Bin_subset record, string part)
    {
        MER_Bin_subset.setFileName(file);
        MER_Bin_subset.createFile();
        // The one record object is reused, with init13 setting its key each time. This gives the
        // file a blank-keyed first record, the part with max 4, and a ~ last record, the same
        // bounds the EJP stock file has.
        record.init13("             ");
        MER_Bin_subset.WritePart(record);
        record.init13(part.PadRight(13));
        record.setMax(4);
        MER_Bin_subset.WritePart(record);
        record.init13("~~~~~~~~~~~~~");
        MER_Bin_subset.WritePart(record);
        MER_Bin_subset.closeFile();
    }

    [Fact]
    public void InventoryListsTheStockOfAllFourBrands()
    {
        string folder = Harness.NewDataFolder();
        Harness.SaveStock("0123456", 3);
        Harness.SaveStock("0765432", 0);
        OtherBrandStock(Path.Combine(folder, "merstock.txt"), new MER_Bin_subset(), "MER 12345");
        OtherBrandStock(Path.Combine(folder, "yamstock.txt"), new YAM_Bin_subset(), "6E5453710100");
        OtherBrandStock(Path.Combine(folder, "seastock.txt"), new SEA_Bin_subset(), "SW1234");
        // 0765432, saved with quantity 0, is not among the four exported parts. The lines come in
        // the order EJP, MER, YAM, SEA.
        string[] ack = Request(folder, "INVENTORY");
        Assert.Equal("OK", ack[1]);
        Assert.Equal("Inventory: 4 parts exported.", ack[2]);
        string[] lines = File.ReadAllLines(Path.Combine(folder, "exchange.txt"));
        // The exchange file opens with the request id 42, and part lines begin on its third line.
        Assert.Equal("42", lines[0]);
        Assert.StartsWith("0123456\tEJP\t3\t0\t0\t0\t0", lines[2]);
        // The MER part is exported without its brand prefix, padded to nine characters, with its
        // max of 4 in the seventh field.
        Assert.StartsWith("12345    \tMER\t0\t0\t0\t0\t4", lines[3]);
        Assert.StartsWith("6E5453710100 \tYAM\t0", lines[4]);
        // The part from the SEA file is exported under the brand SWA.
        Assert.StartsWith("SW1234       \tSWA\t0", lines[5]);
        Assert.Equal(6, lines.Length);
    }

    [Fact]
    public void OrderMarksPartsOnOrderAndWritesThePOFile()
    {
        string folder = Harness.NewDataFolder();
        Harness.SaveStock("0123456", 1);
        // The two lines before the parts are PX0042 and a filler line. The MER line ends up in
        // neither the PO file nor the on-order count.
        string[] ack = Request(folder, "ORDER", "1.0", "PX0042", "junk", "0123456\tEJP\t2\tWATER PUMP KIT\t0004567", "0888888\tEJP\t1\tNEW HOSE\t0000999", "12345\tMER\t1\tX\t1");
        Assert.Equal("OK", ack[1]);
        // 0888888 is new to both the price book and the stock file, while 0123456 was already
        // stocked. The two EJP lines make 2 parts on order.
        Assert.Equal("Order: 1 parts added to the price book.  1 parts added to the stock file.  2 total parts marked as on order.", ack[2]);
        // The PO file takes its name P0042.OMC from PX0042. Each line shows the part with its
        // leading 0 as a space, followed by the quantity.
        Assert.Equal(new[] { " 123456  2", " 888888  1" }, File.ReadAllLines(Path.Combine(folder, "P0042.OMC")));
        Harness.Run(() =>
        {
            LANBEREX_Bin record = Harness.Stock("0123456");
            Assert.Equal(2, record.getOrderQty());
            // The PO number is stored padded to eight characters.
            Assert.Equal("P0042   ", record.getPO());
            Assert.Equal(1, Harness.Stock("0888888").getOrderQty());
        });
        // Six 44-byte price records remain: the five already there plus 0888888.
        Assert.Equal(6 * 44, new FileInfo(Path.Combine(folder, "omcprice.txt")).Length);
        // The first part ordered into an empty price file is its first record.
        File.WriteAllText(Path.Combine(folder, "omcprice.txt"), "");
        Request(folder, "ORDER", "1.0", "PX0043", "junk", "0888888\tEJP\t1\tNEW HOSE\t0000999");
        // In an empty price file the new part becomes the only 44-byte record, with no bounding
        // records added.
        Assert.StartsWith("08888880000999NEW HOSE", File.ReadAllText(Path.Combine(folder, "omcprice.txt")));
        Assert.Equal(44, new FileInfo(Path.Combine(folder, "omcprice.txt")).Length);
    }

    [Fact]
    public void ImportMinMaxSetsMinAndMax()
    {
        string folder = Harness.NewDataFolder();
        Harness.SaveStock("0123456", 1);
        // 0765432 is not stocked yet, so it is added. Both lines get Min & Max, and 0123456 keeps
        // its quantity of 1.
        string[] ack = Request(folder, "IMPORTMINMAX", "1.0", "0123456\tEJP\t2\t6", "0765432\tEJP\t1\t3");
        Assert.Equal("Import MinMax: 1 parts added to the stock file.  2 total Min & Max set.", ack[2]);
        Harness.Run(() =>
        {
            LANBEREX_Bin record = Harness.Stock("0123456");
            Assert.Equal(2, record.getMin());
            Assert.Equal(6, record.getMax());
            Assert.Equal(1, record.getQty());
            Assert.Equal(3, Harness.Stock("0765432").getMax());
        });
    }

    [Fact]
    public void ManagedPartListMovesTheStockProMarkers()
    {
        string folder = Harness.NewDataFolder();
        Harness.SaveStock("0123456", 1);
        // This request gives 0123456 a max of 6, which the managed list then resets to 0.
        Request(folder, "IMPORTMINMAX", "1.0", "0123456\tEJP\t2\t6");
        // The managed list gives the part number without its leading 0.
        string[] ack = Request(folder, "MANAGEDPARTLIST", "1.0", "123456\tEJP");
        Assert.Equal("Managed Part List: 1 StockPro indicators cleared before processing the new managed list.  1 StockPro parts processed in the stock file. (Min&Max=0)  1 StockPro indicators set from the new managed list.", ack[2]);
        string after = File.ReadAllText(Path.Combine(folder, "omcafter.txt"));
        // In omcafter.txt, 0123456 carries the STOCKPRO marker and 0777777 does not, while
        // 0765432's CHAMPION line is still there.
        Assert.Contains("0123456 STOCKPRO..", after);
        Assert.DoesNotContain("0777777 STOCKPRO..", after);
        Assert.Contains("0765432 CHAMPION..", after);
        Harness.Run(() => Assert.Equal(0, Harness.Stock("0123456").getMax()));
    }

    [Fact]
    public void PriceListUpdateChangesAndAddsPriceRecords()
    {
        string folder = Harness.NewDataFolder();
        // The third field is the price as seven digits, and the fifth is the description.
        string[] ack = Request(folder, "PRICELISTUPDATE", "1.0",
            "0123456\tEJP\t0005000\t\tWATER PUMP KIT 2\t\tD\t1\t*\t1\tE\t",
            "0000100\tEJP\t0000999\t\tHOSE CLAMP\t\tD\t1\t*\t1\tE\t");
        Assert.Equal("Price List Update: 1 parts added to the price book.  2 total LANBEREX parts processed.", ack[2]);
        string prices = File.ReadAllText(Path.Combine(folder, "omcprice.txt"));
        Assert.Equal(6 * 44, prices.Length);
        // 0000100 sorts before every other part, so it becomes the first record, while 0123456
        // takes the new price and description.
        Assert.StartsWith("00001000000999HOSE CLAMP", prices);
        Assert.Contains("01234560005000WATER PUMP KIT 2", prices);
    }

    [Fact]
    public void AMissingExchangeFileAnswersError()
    {
        string folder = Harness.NewDataFolder();
        // Request writes no exchange file here, so each command must stop with the not-found
        // error.
        foreach (string command in new[] { "ORDER", "IMPORTMINMAX", "MANAGEDPARTLIST", "PRICELISTUPDATE" })
        {
            string[] ack = Request(folder, command);
            Assert.Equal("ERROR", ack[1]);
            Assert.EndsWith("could not be found.", ack[2]);
        }
    }
}
