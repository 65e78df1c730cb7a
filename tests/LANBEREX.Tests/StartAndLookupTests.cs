using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>The first start, part lookups and the typed commands of the main window.</summary>
public class StartAndLookupTests
{
    [Fact]
    public void FirstStartMakesTheStockFileAfterTwoYesAnswers()
    {
        string folder = Harness.NewDataFolder(false);
        Harness.Answer("Yes");
        Harness.Answer("Yes");
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Assert.Contains("5 Part numbers", ((Label)Harness.Field(gui, "labelPriceFileCount")).Text);
            Assert.Contains("0 Part numbers", ((Label)Harness.Field(gui, "labelStockFileCount")).Text);
            gui.Dispose();
            // A key kept from before the picture windows stored their places gets them written.
            Registry.CurrentUser.OpenSubKey(Harness.RegistryKey, true).DeleteValue("Location X0");
            Harness.Open().Dispose();
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Harness.RegistryKey).GetValue("Location X0"));
        });
        Assert.Equal(2 * 162, new FileInfo(Path.Combine(folder, "omcstock.txt")).Length);
    }

    [Fact]
    public void LookupShowsChainDetailsDiscountsAftermarketAndRevLines()
    {
        string folder = Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "321000");
            var lines = Harness.Lines(gui);
            Assert.StartsWith("*D1 0321000 IMPELLER", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("*D1 0123456 WATER PUMP KIT"));

            Harness.Type(gui, "123456");
            lines = Harness.Lines(gui);
            Assert.Contains(lines, l => l.StartsWith("LANBEREX PRICE:"));
            Assert.Contains(lines, l => l.StartsWith(":  5 05.00    43.39   10 10.00"));
            // The supersede record is the super file's first record.
            Assert.Contains(lines, l => l.StartsWith("Rev: 0321000 -> 0123456"));

            Harness.Type(gui, "765432");
            Assert.Contains(Harness.Lines(gui), l => l.StartsWith("                +SEE CHAMPION.. QL78YC"));

            Harness.Type(gui, "012345678905");
            Assert.StartsWith("*D1 0765432 SPARK PLUG", Harness.Lines(gui)[0]);

            // Where the decimal separator is a comma, the files' prices still read as dollars and cents.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Harness.Type(gui, "123456");
                Assert.Contains(Harness.Lines(gui), l => l.StartsWith(":  5 05.00    43,39"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Without the supersede file the part is still shown, after a warning.
            File.Delete(Path.Combine(folder, "omcsuper.txt"));
            Harness.Type(gui, "321000");
            Assert.StartsWith("*D1 0321000 IMPELLER", Harness.Lines(gui)[0]);
            Assert.Contains(Harness.Messages, m => m.Contains("supersede database could not be found"));
            gui.Dispose();
        });
    }
}
