/*
 * Each test gets a fresh data folder, prepares or alters the stock, price or cross-reference
 * files, then inside Harness.Run opens the main window and fires menu items by their field names.
 * Results are checked in the parts and lines the window lists, or in fixed-width records read back
 * from disk with Keys. A dialog is either answered by a handler given to Harness.OnDialog before
 * its menu call, or found in Application.OpenForms after that call returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

/// <summary>Reports > 5, 6 and 7: the stock, price and UPC database tools, and the Excel imports.</summary>
public class DatabaseTests
{
    // Writes the stock file with these part numbers in this order, between its bounding records.
    private static void WriteStock(params string[] parts)
    {
        // The file goes to the current directory, while the first test reads it back from the
        // folder NewDataFolder returned, so the two must be the same place.
        LANBEREX_Bin.setFileName(Path.Combine(Environment.CurrentDirectory, "omcstock.txt"));
        LANBEREX_Bin.createFile();
        LANBEREX_Bin record = new LANBEREX_Bin();
        // Seven spaces lead and seven tildes trail as the bounding records; in ASCII they sit
        // below and above any digit, so the sorts below keep them at the two ends.
        foreach (string part in new[] { "       " }.Concat(parts).Concat(new[] { "~~~~~~~" }))
        {
            record.init7(part);
            // Only 0123456 gets bin OLD, which lets the Change Bin test tell changed records from
            // untouched ones.
            record.ShortBin = part == "0123456" ? "OLD" : "KEEP";
            LANBEREX_Bin.WritePart(record);
        }
        LANBEREX_Bin.closeFile();
    }

    private static string[] Keys(string file, int size, int offset, int length)
    {
        // The file is cut into records of size bytes and each key is read at offset, for example
        // 162-byte stock records keyed on bytes 0-6; the integer division drops a partial record
        // at the end.
        byte[] bytes = File.ReadAllBytes(file);
        return Enumerable.Range(0, bytes.Length / size).Select(i => Encoding.ASCII.GetString(bytes, i * size + offset, length)).ToArray();
    }

    [Fact]
    public void StockSortRepairDuplicatesAndInvalidParts()
    {
        string folder = Harness.NewDataFolder();
        WriteStock("0765432", "0123456", "0123456", "0999999");
        string stock = Path.Combine(folder, "omcstock.txt");
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemStockCheckSort");
            // The one break in order, 0765432 followed by 0123456, is expected to be reported as
            // that pair.
            Assert.Equal(new[] { "0765432", "0123456" }, Harness.Parts(gui, 5));
            Harness.Menu(gui, "menuItemStockSort");
            Assert.Equal(new[] { "       ", "0123456", "0123456", "0765432", "0999999", "~~~~~~~" }, Keys(stock, 162, 0, 7));
            Harness.Menu(gui, "menuItemStockCheckDuplicates");
            Assert.Equal(new[] { "0123456", "0123456" }, Harness.Parts(gui, 6));
            Harness.Menu(gui, "menuItemStockDeleteDuplicates");
            Assert.Equal(new[] { "       ", "0123456", "0765432", "0999999", "~~~~~~~" }, Keys(stock, 162, 0, 7));
            Harness.Menu(gui, "menuItemStockCheckInvalid");
            Assert.Equal("0999999", Harness.Parts(gui, 6)[0]);
            Harness.Menu(gui, "menuItemStockDeleteInvalid");
            Assert.Equal(new[] { "       ", "0123456", "0765432", "~~~~~~~" }, Keys(stock, 162, 0, 7));
        });
    }

    [Fact]
    public void StockDescriptionSortSearchActivityCodeAndChangeBin()
    {
        Harness.NewDataFolder();
        WriteStock("0123456", "0765432", "0777777");
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemStockSortDesc");
            Assert.Equal(new[] { "0777777", "0765432", "0123456" }, Harness.Parts(gui, 4));
            // The handler is registered before the menu item, so the search window is answered
            // when it opens; the box turns pump into PUMP.
            Harness.OnDialog<LANBEREX_SearchWord>(d => { Harness.Keys(d.editSearchPhrase, "pump"); Harness.Press(d, "OK"); });
            Harness.Menu(gui, "menuItemStockSearchDesc");
            Assert.Equal(((MenuItem)Harness.Field(gui, "menuItemStockSearchDesc")).Text, gui.HeaderListbox.Items[2]);
            Assert.Equal(new[] { "0123456" }, Harness.Parts(gui, 4));
            Harness.Menu(gui, "menuItemStockSortActivityCode");
            Assert.Equal(3, Harness.Lines(gui).Count(l => l.StartsWith("*D1")));

            Harness.Menu(gui, "menuItemStockChangeBin");
            // The Change Bin window is still open after the menu call returns, so it is found
            // among the open forms rather than through OnDialog.
            LANBEREX_ChangeBinGUI change = Application.OpenForms.OfType<LANBEREX_ChangeBinGUI>().Single();
            // KEEP reaches the callback padded to six characters, matching the stored bins of
            // 0765432 and 0777777.
            change.editOldBin.Text = "KEEP";
            change.editNewBin.Text = "NEW";
            Harness.Press(change, "OK");
            Assert.Equal(new[] { "0765432", "0777777" }, Harness.Parts(gui, 6));
            Assert.Equal("NEW   ", Harness.Stock("0777777").getBin());
            Assert.Equal("OLD   ", Harness.Stock("0123456").getBin());
        });
    }

    [Fact]
    public void PriceSortRepairDuplicatesInvalidPartsAndDescriptions()
    {
        string folder = Harness.NewDataFolder();
        string price = Path.Combine(folder, "omcprice.txt");
        // The default price file is read as five 44-byte records with no separators, record i
        // starting at i * 44.
        string[] records = Enumerable.Range(0, 5).Select(i => File.ReadAllText(price).Substring(i * 44, 44)).ToArray();
        // Out of order, with a duplicate and a part number that is not a number.
        File.WriteAllText(price, records[3] + records[0] + records[1] + records[1] + "12AB456" + records[2].Substring(7) + records[4]);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemPriceCheckSort");
            Assert.Equal(new[] { "0765432", "0123456", "0321000", "0321000", "12AB456", "0777777" }, Harness.Parts(gui, 6));
            Harness.Menu(gui, "menuItemPriceSort");
            // 12AB456 sorts last because its first byte, 1, is above the 0 that starts every other
            // part number.
            Assert.Equal(new[] { "0123456", "0321000", "0321000", "0765432", "0777777", "12AB456" }, Keys(price, 44, 0, 7));
            Harness.Menu(gui, "menuItemPriceCheckDuplicate");
            Assert.Contains(Harness.Lines(gui), l => l.Contains("0321000"));
            Harness.Menu(gui, "menuItemPriceDeleteDuplicates");
            Assert.Equal(new[] { "0123456", "0321000", "0765432", "0777777", "12AB456" }, Keys(price, 44, 0, 7));
            Harness.Menu(gui, "menuItemPriceCheckInvalid");
            Assert.Contains(Harness.Lines(gui), l => l.StartsWith("   1 12AB456"));
            Harness.Menu(gui, "menuItemPriceDeleteInvalid");
            Assert.Equal(new[] { "0123456", "0321000", "0765432", "0777777" }, Keys(price, 44, 0, 7));
            Harness.Menu(gui, "menuItemPriceSortDesc");
            Assert.Equal("0777777", Harness.Parts(gui, 4)[0]);
            Harness.OnDialog<LANBEREX_SearchWord>(d => { Harness.Keys(d.editSearchPhrase, "plug"); Harness.Press(d, "OK"); });
            Harness.Menu(gui, "menuItemPriceSearchDesc");
            Assert.Equal(((MenuItem)Harness.Field(gui, "menuItemPriceSearchDesc")).Text, gui.HeaderListbox.Items[2]);
            Assert.Equal(new[] { "0765432" }, Harness.Parts(gui, 4));
        });
    }

    [Fact]
    public void UpcSortsOrderBothCrossReferenceFiles()
    {
        string folder = Harness.NewDataFolder();
        string after = Path.Combine(folder, "omcafter.txt");
        string inver = Path.Combine(folder, "omcinver.txt");
        // Part, space, ten-character name and space take bytes 0-18, so the 12-digit UPC plus
        // seven spaces fills bytes 19-37; the price and CRLF bring the line to 48 bytes.
        string line = "0111111 OTHER..... 999999999999       " + "    1.00\r\n";
        // Appended to the part-ordered file and prepended to the UPC-ordered file, so each sort
        // must move it: to the front by part, to the end by UPC.
        File.WriteAllText(after, File.ReadAllText(after) + line);
        File.WriteAllText(inver, "0111111 OTHER..... 999999999999       " + "    1.00\r\n" + File.ReadAllText(inver));
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemAftermarketSortBRPAFTER");
            Assert.Equal(new[] { "0111111", "0765432", "0777777" }, Keys(after, 48, 0, 7));
            Harness.Menu(gui, "menuItemAftermarketSortBRPINVER");
            Assert.Equal(new[] { "012345678905       ", "999999999999       " }, Keys(inver, 48, 19, 19));
            // An empty file must come through the UPC sort still empty.
            File.WriteAllText(inver, "");
            Harness.Menu(gui, "menuItemAftermarketSortBRPINVER");
            Assert.Equal(0, new FileInfo(inver).Length);
        });
    }

    private static void Import<T>(LANBEREX_GUI gui, string item, string field, string firstRow = "1") where T : Form
    {
        Harness.Menu(gui, item);
        T window = Application.OpenForms.OfType<T>().Single();
        ((TextBox)Harness.Field(window, "txtStartRow")).Text = firstRow;
        // The file is chosen before Browse is pressed, so the file dialog that Browse opens gets
        // import.xls from the Data folder beside the test assembly.
        Harness.ChooseFile(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "Data", "import.xls"));
        Harness.Press(window, "Browse");
        ComboBox fields = (ComboBox)Harness.Field(window, "comboBoxSelectInfo");
        fields.SelectedIndex = fields.Items.IndexOf(field);
        Harness.Press(window, "START");
    }

    [Fact]
    public void ExcelImportAddsStockAndListsPartsNotInThePriceFile()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            // The import starts at the sheet's second row.
            Import<LANBEREX_ImportInfoFromExcel>(gui, "menuItemStockExcelImport", "Quantity", "2");
            var lines = Harness.Lines(gui);
            // Rows are reported by cell address; the value 999888 in A2 is expected to be missing
            // from the price file.
            Assert.StartsWith("A2     999888         Not found in Price File", lines[0]);
            Assert.StartsWith("     1 part numbers successfully changed.", lines[1]);
            // With the start row at 2, 0123456 gets no stock record, while 0765432 gets quantity
            // 7.
            Assert.Null(Harness.Stock("0123456"));
            Assert.Equal(7, Harness.Stock("0765432").getQty());
        });
    }

    [Fact]
    public void SelectiveImportChangesOnlyPartsAlreadyInStock()
    {
        Harness.NewDataFolder();
        Harness.SaveStock("0123456", 1);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Import<LANBEREX_SelectiveImportInfoFromExcel>(gui, "menuItemStockSelectiveImport", "Maximum Quantity");
            var lines = Harness.Lines(gui);
            Assert.Contains(lines, l => l.StartsWith("A3     765432         Not found in Stock File"));
            // The existing part's maximum becomes 5 while its quantity of 1 from SaveStock stays.
            Assert.Equal(5, Harness.Stock("0123456").getMax());
            Assert.Equal(1, Harness.Stock("0123456").getQty());
            Assert.Null(Harness.Stock("0765432"));
        });
    }
}
