/*
 * Drives the report and utility menu items of the main window against a small stock file, then
 * checks the listed lines, the stored records and a rebuilt supersede file. Every test but the
 * last builds its data through OpenWithFourParts. Its four parts cover each mix of zero and
 * non-zero quantity and YTD, so each subset report has a fixed set of expected parts. Work with
 * the window runs inside Harness.Run, and the supersede file is read only after Run returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Reports > 2, 3 and 4: the subset reports, the stock reports and the utilities.</summary>
public class ReportsTests
{
    // A: no quantity, no YTD; B: no quantity, YTD; C: quantity, no YTD; D: quantity and YTD.
    private static LANBEREX_GUI OpenWithFourParts()
    {
        Harness.NewDataFolder();
        // The bins A1, A2, B2 and C3 leave one part, 0765432 in C3, outside the range the bin sort
        // test asks for.
        Harness.SaveStock("0123456", 0, bin: "B2");
        Harness.SaveStock("0321000", 0, ytd: 2, bin: "A1");
        Harness.SaveStock("0765432", 3, 1, 6, "C3");
        Harness.SaveStock("0999999", 2, ytd: 1, bin: "A2");
        return Harness.Open();
    }

    [Fact]
    public void TheEightSubsetReportsListTheirPartsUnderTheirOwnTitles()
    {
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = OpenWithFourParts();
            // Each subset selects by quantity, by YTD or by both. For example, ZeroQTY gives A and
            // B (0123456, 0321000), while NonZeroQTYNonZeroYTD gives only D (0999999).
            var expected = new[]
            {
                new { Item = "QTYYTDZeroQTY", Parts = new[] { "0123456", "0321000" } },
                new { Item = "QTYYTDQTY", Parts = new[] { "0765432", "0999999" } },
                new { Item = "QTYYTDZeroYTD", Parts = new[] { "0123456", "0765432" } },
                new { Item = "QTYYTDYTD", Parts = new[] { "0321000", "0999999" } },
                new { Item = "QTYYTDZeroQTYZeroYTD", Parts = new[] { "0123456" } },
                new { Item = "QTYYTDZeroQTYNonZeroYTD", Parts = new[] { "0321000" } },
                new { Item = "QTYYTDNonZeroQTYZeroYTD", Parts = new[] { "0765432" } },
                new { Item = "QTYYTDNonZeroQTYNonZeroYTD", Parts = new[] { "0999999" } },
            };
            foreach (var report in expected)
            {
                Harness.Menu(gui, report.Item);
                // The third header line must be the title of the menu item just run.
                Assert.Equal(((MenuItem)Harness.Field(gui, report.Item)).Text, gui.HeaderListbox.Items[2]);
                Assert.Equal(report.Parts, Harness.Parts(gui, 6));
            }
        });
    }

    [Fact]
    public void PricebooksAndValueReports()
    {
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = OpenWithFourParts();
            Harness.Menu(gui, "StockAll");
            var lines = Harness.Lines(gui);
            // The listing is in part-number order, so 0999999, the one part not in the book, is
            // the fourth line.
            Assert.StartsWith("*D1 0123456 WATER PUMP KIT", lines[0]);
            Assert.StartsWith("    0999999 NOT IN LANBEREX BOOK", lines[3]);
            Harness.Menu(gui, "StockAllDetails");
            Assert.Contains(Harness.Lines(gui), l => l.StartsWith("LANBEREX PRICE:   45.67  LANBEREX COST:   31.97"));
            Harness.Menu(gui, "StockAllAvgCost");
            // The average-cost listing shows 0.00 for 0765432, while the replacement-cost listing
            // below shows 2.28.
            Assert.StartsWith("*D1 0765432 SPARK PLUG          4    0.00 C3        3", Harness.Lines(gui)[2]);
            Harness.Menu(gui, "StockAllRepCost");
            Assert.StartsWith("*D1 0765432 SPARK PLUG          4    2.28 C3        3", Harness.Lines(gui)[2]);
            Harness.Menu(gui, "StockAllCalValue");
            lines = Harness.Lines(gui);
            // The 3 parts sold is the YTD sum 2 + 1 of 0321000 and 0999999, the only two part
            // numbers with YTD.
            Assert.Contains(lines, l => l.StartsWith("This year, 3 parts were sold by 2 different part numbers."));
            Assert.Contains(lines, l => l.StartsWith("There are 1 parts in inventory that are not in the LANBEREX book."));
            Harness.Menu(gui, "StockAllCodeValue");
            Assert.NotEmpty(Harness.Lines(gui));
        });
    }

    [Fact]
    public void EndOfYearShowsTheValueReportThenMovesYTDIntoLastYear()
    {
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = OpenWithFourParts();
            // The answers are set up before StockEOY, whose prompts come up during the menu call.
            Harness.Answer("Yes");
            Harness.Answer("No");
            Harness.Menu(gui, "StockEOY");
            Assert.Contains(Harness.Lines(gui), l => l.StartsWith("This year, 3 parts were sold by 2 different part numbers."));
            LANBEREX_Bin record = Harness.Stock("0321000");
            // 0321000's YTD of 2 moves into last year's slot, and its YTD drops to 0.
            Assert.Equal(0, record.YTD);
            Assert.Equal(2, record.getYear(1));
        });
    }

    [Fact]
    public void BinSortListsTheStockInBinOrderBetweenTheBinsGiven()
    {
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = OpenWithFourParts();
            // Both menu entries open the same dialog and must give the same result.
            foreach (string item in new[] { "StockSortBin", "menuItemStockSortBin" })
            {
                Harness.Menu(gui, item);
                LANBEREX_SortBinGUI dialog = Application.OpenForms.OfType<LANBEREX_SortBinGUI>().Single();
                dialog.editMinBin.Text = "A1";
                dialog.editMaxBin.Text = "B2";
                Harness.Press(dialog, "OK");
                // The range A1 to B2 takes 0321000 (A1), 0999999 (A2) and 0123456 (B2) in bin
                // order, and leaves out 0765432 in C3.
                Assert.Equal(new[] { "0321000", "0999999", "0123456" }, Harness.Parts(gui, 4));
            }
        });
    }

    [Fact]
    public void UtilitiesChangeEveryStockRecord()
    {
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = OpenWithFourParts();
            Harness.Menu(gui, "UtilitiesMinMax");
            Assert.Equal(3, Harness.Stock("0765432").getMax());
            Harness.Menu(gui, "UtilitiesAvg0To01");
            Assert.Equal("0.01", Harness.Stock("0999999").AvgCostString);
            Harness.Menu(gui, "UtilitiesAvgToCurCost");
            Assert.Equal("31.97", Harness.Stock("0123456").AvgCostString);
            // 0999999 is not in the book, so it keeps 0.01 instead of taking a current cost.
            Assert.Equal("0.01", Harness.Stock("0999999").AvgCostString);
            // 0777777 is saved after AvgToCurCost has run, so only Avg0ToCurCost can give it the
            // 9.09 cost.
            Harness.SaveStock("0777777", 1);
            Harness.Menu(gui, "UtilitiesAvg0ToCurCost");
            Assert.Equal("9.09", Harness.Stock("0777777").AvgCostString);
            // Each of the last two utilities needs a Yes answer set up before its menu call.
            Harness.Answer("Yes");
            Harness.Menu(gui, "UtilitiesRotateYTD");
            Assert.Equal(0, Harness.Stock("0321000").YTD);
            Harness.Answer("Yes");
            Harness.Menu(gui, "UtilitiesQTYTo0");
            Assert.Equal(0, Harness.Stock("0765432").getQty());
        });
    }

    [Fact]
    public void ReverseSupersedeRebuildWritesOneRecordPerSupersededPart()
    {
        string folder = Harness.NewDataFolder();
        // The super file is emptied first, so its content afterwards comes only from the rebuild.
        File.WriteAllText(Path.Combine(folder, "omcsuper.txt"), "");
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Answer("Yes");
            Harness.Menu(gui, "menuItemUtilitiesReverseSS");
        });
        // One 14-character record remains, the reverse of 0321000 -> 0123456: the new number, then
        // the old one.
        Assert.Equal("01234560321000", File.ReadAllText(Path.Combine(folder, "omcsuper.txt")));
    }
}
