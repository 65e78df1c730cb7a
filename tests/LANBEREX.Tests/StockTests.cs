/*
 * Simulates function keys by calling the main window's private key handler, with the part-number
 * box as sender, after a part has been typed, and then checks the stock records. F6 receives one
 * unit, while F5 issues one and counts it in YTD. F7 lists the stock. New parts are inserted in
 * part-number order between the bounding records, and with security on, F6 waits for a password
 * dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>F5 OUT, F6 IN and F7 on the stock file, with sounds on, as the keys reach them.</summary>
public class StockTests
{
    private static void Key(LANBEREX_GUI gui, Keys key)
    {
        Harness.Call(gui, "myFunctionKeyMethod", gui.EnterPartnumberEdit, new KeyEventArgs(key));
    }

    [Fact]
    public void F6ReceivesF5IssuesAndF7Lists()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Assert.True(LANBEREX_Files.Sounds);
            Harness.Type(gui, "123456");
            Key(gui, Keys.F6);
            // Two receipts take the part from no record to a quantity of 2.
            Key(gui, Keys.F6);
            LANBEREX_Bin record = Harness.Stock("0123456");
            Assert.Equal(2, record.getQty());
            // A receipt sets the average cost to the part's cost price.
            Assert.Equal("31.97", record.AvgCostString);
            // One issue lowers the quantity to 1 and counts 1 in YTD.
            Key(gui, Keys.F5);
            record = Harness.Stock("0123456");
            Assert.Equal(1, record.getQty());
            Assert.Equal(1, record.YTD);
            Harness.Menu(gui, "menuItemPartsListF7");
            Assert.StartsWith("    1 0123456", Harness.Lines(gui)[0]);
        });
    }

    [Fact]
    public void NewPartsAreInsertedInOrder()
    {
        string folder = Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            // Parts are entered out of order, and each six-digit entry is stored with a leading 0.
            foreach (string part in new[] { "777777", "123456", "765432" })
            {
                Harness.Type(gui, part);
                Key(gui, Keys.F6);
            }
        });
        byte[] file = File.ReadAllBytes(Path.Combine(folder, "omcstock.txt"));
        // The file is split into 162-byte records, and the first 7 bytes of each record are the
        // part number.
        string[] parts = Enumerable.Range(0, file.Length / 162).Select(i => System.Text.Encoding.ASCII.GetString(file, i * 162, 7)).ToArray();
        Assert.Equal(new[] { "       ", "0123456", "0765432", "0777777", "~~~~~~~" }, parts);
    }

    [Fact]
    public void WithSecurityOnF6AsksThePasswordAndRefusesAWrongOne()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            LANBEREX_Files.setSecurity(true);
            Harness.Type(gui, "123456");
            // The dialog handler is set before F6, which opens the dialog during the key call. A
            // wrong password leaves no record.
            Harness.OnDialog<LANBEREX_Security>(d => { d.editPassword.Text = "guess"; Harness.Press(d, "OK"); });
            Key(gui, Keys.F6);
            Assert.Null(Harness.Stock("0123456"));
            // The lower-cased password is accepted.
            Harness.OnDialog<LANBEREX_Security>(d => { d.editPassword.Text = LANBEREX_Files.Password.ToLower(); Harness.Press(d, "OK"); });
            Key(gui, Keys.F6);
            Assert.Equal(1, Harness.Stock("0123456").getQty());
        });
    }
}
