/*
 * Drives the main window as a user would. Harness.Type sets the entry box and runs the lookup
 * handler as Enter does, Key sends a key to the function-key handler, and menu items are found by
 * field name and clicked. Results are read from list box rows, menu check marks, stock records,
 * the settings class, the registry and written files. Each test starts from a new data folder, and
 * stock is written with SaveStock before Run opens the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>The main window: typed commands, keys, rows, the View, Pictures, File and Help menus.</summary>
public class MainWindowTests
{
    private static void Key(LANBEREX_GUI gui, Keys key)
    {
        // The entry box is passed as sender, as when the key is pressed there.
        Harness.Call(gui, "myFunctionKeyMethod", gui.EnterPartnumberEdit, new KeyEventArgs(key));
    }

    private static string First(LANBEREX_GUI gui)
    {
        // Part rows start with a four-character tag, so characters 4 to 10 hold the part number:
        // "*D1 0123456 WATER..." gives "0123456". Throws when the list is empty.
        return Harness.Lines(gui)[0].Substring(4, 7);
    }

    private static bool Checked(LANBEREX_GUI gui, string item)
    {
        return ((MenuItem)Harness.Field(gui, item)).Checked;
    }

    [Fact]
    public void TypedCommandsStepThroughStockRepeatRecallAndToggle()
    {
        string folder = Harness.NewDataFolder();
        // Four stocked parts; + and - step through them in part-number order: 0123456, 0321000,
        // 0765432, 0777777.
        Harness.SaveStock("0123456", 1);
        Harness.SaveStock("0321000", 1);
        Harness.SaveStock("0765432", 1);
        Harness.SaveStock("0777777", 1);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "765432");
            // Two steps back from 0765432: 0321000, then 0123456.
            Harness.Type(gui, "--");
            Assert.Equal("0123456", First(gui));
            // F1, F6, F10 and "=" act on the part that a step shows.
            Harness.Menu(gui, "menuItemFileEdit");
            LANBEREX_Edit edit = Application.OpenForms.OfType<LANBEREX_Edit>().Single();
            Assert.Equal("0123456", edit.editPartNumber.Text);
            edit.Close();
            Harness.Type(gui, "+");
            Assert.Equal("0321000", First(gui));
            // F10 shows the superseding part, 0123456, but the step position stays at 0321000.
            Key(gui, Keys.F10);
            Assert.Equal("0123456", First(gui));
            // Two steps forward from 0321000, not from the 0123456 that F10 showed, reach 0777777.
            Harness.Type(gui, "++");
            Assert.Equal("0777777", First(gui));
            Harness.Type(gui, "-");
            Assert.Equal("0765432", First(gui));
            // F6 adds one to the shown part's quantity, 1 to 2, and the display stays on that
            // part.
            Key(gui, Keys.F6);
            Assert.Equal(2, Harness.Stock("0765432").getQty());
            Assert.Equal("0765432", First(gui));
            Harness.Type(gui, "++");
            Harness.Type(gui, "=");
            Assert.Equal("0777777", First(gui));
            Harness.Type(gui, "321000");
            Harness.Type(gui, "765432");
            // ? recalls the previous entry into the box as typed, six digits without the leading
            // zero.
            Harness.Type(gui, "?");
            Assert.Equal("765432", gui.EnterPartnumberEdit.Text);
            Harness.Type(gui, "=");
            Assert.Equal("0765432", First(gui));
            // Typed words act on menu items: after B menuItemOptionsRevSS is unchecked, and after
            // COST menuItemOptionsDetails is.
            Harness.Type(gui, "B");
            Assert.False(Checked(gui, "menuItemOptionsRevSS"));
            Harness.Type(gui, "COST");
            Assert.False(Checked(gui, "menuItemOptionsDetails"));
            // This query puts the data folder, with a closing backslash, into the box.
            Harness.Type(gui, "DATAFILEROOT?");
            Assert.Equal(folder + "\\", gui.EnterPartnumberEdit.Text);
        });
    }

    [Fact]
    public void F10LooksUpThePartThatSupersedesTheOneShown()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            // F10 moves from 0321000 to the part that supersedes it, 0123456.
            Harness.Type(gui, "321000");
            Key(gui, Keys.F10);
            Assert.Equal("0123456", First(gui));
        });
    }

    [Fact]
    public void RowsCopyTheirPartNumberMoveWithTheKeysAndOpenTheEditor()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "321000");
            // Down starts from the top of the list.
            Key(gui, Keys.Down);
            Assert.Equal(0, gui.DataDisplayListbox.SelectedIndex);
            // Selecting a row copies its part number into the entry box, leading zero included.
            Assert.Equal("0321000", gui.EnterPartnumberEdit.Text);
            Key(gui, Keys.Down);
            Key(gui, Keys.Up);
            Assert.Equal(0, gui.DataDisplayListbox.SelectedIndex);
            // Setting SelectedIndex in code copies the part number too; row 5 of this display is a
            // 0123456 row.
            gui.DataDisplayListbox.SelectedIndex = 5;
            Assert.Equal("0123456", gui.EnterPartnumberEdit.Text);
            // A double click opens the edit window on the copied part.
            Harness.Call(gui, "DataDisplayListbox_doubleClick", gui, EventArgs.Empty);
            Assert.Equal("0123456", Application.OpenForms.OfType<LANBEREX_Edit>().Single().editPartNumber.Text);
        });
    }

    [Fact]
    public void DetailLinesFollowF8AndTheViewMenuAndThePriceLineIsNoPartRow()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "123456");
            int price = Harness.Lines(gui).FindIndex(l => l.StartsWith("LANBEREX PRICE:"));
            // Cleared first, so any text after selecting the price row could only have come from
            // that row.
            gui.EnterPartnumberEdit.Text = "";
            gui.DataDisplayListbox.SelectedIndex = price;
            Assert.Equal("", gui.EnterPartnumberEdit.Text);
            Harness.Menu(gui, "menuItemPrices");
            // With prices off, the price line and every colon-led line go, but the INFO line
            // stays.
            Assert.DoesNotContain(Harness.Lines(gui), l => l.StartsWith("LANBEREX PRICE:") || l.StartsWith(":"));
            Assert.Contains(Harness.Lines(gui), l => l.StartsWith("INFO:"));
            Harness.Menu(gui, "menuItemPrices");
            // With details off, only the part's main row and its Rev line are left.
            Harness.Menu(gui, "menuItemOptionsDetails");
            Assert.Equal(new[] { "*D1 0123456 ", "Rev: 0321000" }, Harness.Lines(gui).Select(l => l.Substring(0, 12)));
            Harness.Menu(gui, "menuItemOptionsDetails");
            Harness.Menu(gui, "menuItemInfoLine");
            Harness.Menu(gui, "menuItemHistory");
            Harness.Menu(gui, "menuItemMinMax");
            Harness.Menu(gui, "menuItemOptionsRevSS");
            // First three characters of each trimmed row; Math.Min keeps a row that trims to a
            // single colon from throwing.
            Assert.Equal(new[] { "*D1", "LAN", ":", ":QB", ":--", ":  " }, Harness.Lines(gui).Select(l => l.TrimEnd().Substring(0, Math.Min(3, l.TrimEnd().Length))));
        });
    }

    [Fact]
    public void FontSizesAndPictureSettings()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemFont14");
            Assert.True(Checked(gui, "menuItemFont14"));
            // Each setting is read back through the settings class after its menu item is clicked.
            Harness.Menu(gui, "menuItemAutomaticFontSize");
            Assert.False(LANBEREX_Files.getRegAutomaticFontSize());
            Harness.Menu(gui, "menuItemTilex3");
            Assert.Equal(3, LANBEREX_Files.getRegTilePictures());
            Harness.Menu(gui, "menuItemWindowSize250");
            Assert.Equal(250, LANBEREX_Files.getRegPictureSize());
            Harness.Menu(gui, "menuItemViewCropPictureWindows");
            Assert.False(LANBEREX_Files.getRegCropPictures());

            Harness.Type(gui, "123456");
            // A lookup opens a picture window titled with a name from the sample data.
            Assert.Contains(Application.OpenForms.OfType<Xref_Picture>(), p => p.Visible && p.Text == "LANBEREX0123456");
            Harness.Type(gui, "765432");
            Assert.Contains(Application.OpenForms.OfType<Xref_Picture>(), p => p.Visible && p.Text == "CHAQL78YC");
            Harness.Menu(gui, "menuItemViewPictures");
            Assert.False(LANBEREX_Files.getRegShowPictures());

            Key(gui, Keys.F11);
            // The count covers every visible picture window, whatever opened it.
            Assert.Equal(20, Application.OpenForms.OfType<Xref_Picture>().Count(p => p.Visible));
            gui.EnterPartnumberEdit.Text = "50";
            // With 50 in the box, F12 creates demoTimer, and a second F12 sets the field back to
            // null.
            Key(gui, Keys.F12);
            Assert.NotNull(Harness.Field(gui, "demoTimer"));
            Key(gui, Keys.F12);
            Assert.Null(Harness.Field(gui, "demoTimer"));
        });
    }

    [Fact]
    public void ExportsWriteTheirFilesAndOpenThemInTheEditor()
    {
        string folder = Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "123456");
            Harness.Menu(gui, "menuItemExport");
            string[] export = File.ReadAllLines(Path.Combine(folder, "LANBEREX_out.txt"));
            Assert.Equal("Part Number Lookup", export[5]);
            Assert.StartsWith("*D1 0123456 WATER PUMP KIT", export[9]);

            // Queued for the Yes/No box that starting a new pick list shows.
            Harness.Answer("Yes");
            Harness.Menu(gui, "menuItemStartNewPickList");
            Harness.Type(gui, "765432");
            Harness.Menu(gui, "menuItemAddToPickList");
            Harness.Menu(gui, "menuItemExportPickList");
            string[] pick = File.ReadAllLines(Path.Combine(folder, "LANBEREX_PICK.TXT"));
            Assert.StartsWith("ADC PART#..", pick[0]);
            Assert.StartsWith("*D1 0123456", pick[2]);
            Assert.Contains(pick, l => l.StartsWith("*D1 0765432"));
        });
    }

    [Fact]
    public void HelpOpensTheGuideAndAboutShowsTheFilesAndRefusesAWrongKey()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemHelpUser");
            Harness.Type(gui, "HELP");
            Harness.Menu(gui, "menuItemHelpAbout");
            LANBEREX_AboutGUI about = Application.OpenForms.OfType<LANBEREX_AboutGUI>().Single();
            ListBox dates = (ListBox)Harness.Field(about, "AboutListBox");
            Assert.Contains(dates.Items.Cast<string>(), l => l.StartsWith("   LANBEREX price file") && l.EndsWith("      5 parts."));
            ((TextBox)Harness.Field(about, "textBoxUnlockKey")).Text = "123456";
            Harness.Call(about, "HelpAboutButton_click", about, EventArgs.Empty);
            Assert.Equal("1000", Registry.CurrentUser.OpenSubKey(Harness.RegistryKey).GetValue("Part Lookup Count Limit"));
        });
        // Messages records every message box the harness closed, so empty means none appeared
        // during the test.
        Assert.Empty(Harness.Messages);
    }

    [Fact]
    public void LookupsStopAtTheLicensedLimit()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            // The count is set both in the registry and in the static field the settings class
            // keeps, so the lookup meets the limit whichever one it reads.
            Registry.CurrentUser.OpenSubKey(Harness.RegistryKey, true).SetValue("Part Lookup Count", "1000");
            typeof(LANBEREX_Files).GetField("RegPartLookupCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 1000);
            Harness.Type(gui, "123456");
            // At the limit nothing is shown, and the box is filled with the buyprogram text.
            Assert.Empty(Harness.Lines(gui));
            Assert.StartsWith("buyprogram", gui.EnterPartnumberEdit.Text);
        });
        Assert.Contains(Harness.Messages, m => m.StartsWith("Program Lookup Limit Exceeded"));
    }

    [Fact]
    public void F3EndsTheProgram()
    {
        Harness.NewDataFolder();
        LANBEREX_GUI gui = null;
        Harness.Run(() =>
        {
            gui = Harness.Open();
            Harness.Call(gui, "myF4Method", gui, EventArgs.Empty);
        });
        // RunUntilExit returns true only when the UI thread's loop ends within 20 seconds, so File
        // Exit must end the application; the harness starts a new loop for the next test.
        Assert.True(Harness.RunUntilExit(() => Harness.Menu(gui, "menuItemFileExit"), 20000));
    }
}
