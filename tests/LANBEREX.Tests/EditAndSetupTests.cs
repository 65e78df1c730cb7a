/*
 * Drives the part edit window and the setup window from the main window on the harness's UI
 * thread, with a new data folder for each test. Edits are checked by reading the stock record back
 * from the stock file. Setup is checked through the settings class, the registry key and a later
 * lookup. Prompts a step raises, such as the password window and Yes/No boxes, are queued with
 * OnDialog or Answer before that step, because the harness matches them in queue order as they
 * open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>F1's edit window and F9's setup window.</summary>
public class EditAndSetupTests
{
    /// <summary>
    /// Looks the part up first so the edit window opens on it; Single throws when no edit window or
    /// more than one is open, so a test must close one before opening another.
    /// </summary>
    private static LANBEREX_Edit OpenEdit(LANBEREX_GUI gui, string part)
    {
        Harness.Type(gui, part);
        Harness.Menu(gui, "menuItemFileEdit");
        return Application.OpenForms.OfType<LANBEREX_Edit>().Single();
    }

    [Fact]
    public void SaveKeepsEveryStockField()
    {
        Harness.NewDataFolder();
        // Quantity 10 with every other field at its default, so year-to-date starts at 0.
        Harness.SaveStock("0123456", 10);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            LANBEREX_Edit edit = OpenEdit(gui, "123456");
            // Three sold: leaving the quantity field again counts them only once.
            edit.editQuantity.Text = "7";
            Harness.Call(edit, "editQuantity_leave", edit, EventArgs.Empty);
            Harness.Call(edit, "editQuantity_leave", edit, EventArgs.Empty);
            // 10 down to 7 gives 3; counting the second leave as well would give 6.
            Assert.Equal("3", edit.editYtd.Text);
            edit.editBin.Text = "A12";
            edit.editNotes.Text = "TOP SHELF";
            edit.editInfo.Text = "ORDER IN SPRING";
            edit.editQuantity.Text = "7";
            edit.editYtd.Text = "3";
            edit.editY1.Text = "11";
            edit.editAvgCost.Text = "12.34";
            edit.editMin.Text = "2";
            edit.editMax.Text = "9";
            edit.editOrderQty.Text = "4";
            edit.editPO.Text = "PO77";
            edit.editOrderDate.Text = "12/01/26";
            edit.editDescription.Text = "PUMP KIT";
            Harness.Press(edit, "Save");
            LANBEREX_Bin record = Harness.Stock("0123456");
            // Each text field comes back padded to its fixed width: bin 6, notes 20, info 75, PO
            // 8.
            Assert.Equal("A12   ", record.getBin());
            Assert.Equal("TOP SHELF".PadRight(20), record.getNotes());
            Assert.Equal("ORDER IN SPRING".PadRight(75), record.getInfo());
            Assert.Equal(7, record.getQty());
            Assert.Equal(3, record.YTD);
            Assert.Equal(11, record.getYear(1));
            Assert.Equal("12.34", record.AvgCostString);
            Assert.Equal(2, record.getMin());
            Assert.Equal(9, record.getMax());
            Assert.Equal(4, record.getOrderQty());
            Assert.Equal("PO77    ", record.getPO());
            Assert.Equal("12/01/26", record.getOrderDate());
            // The main window shows the saved records.
            Assert.StartsWith("*D1 0123456 PUMP KIT", Harness.Lines(gui)[0]);
            // The same row also carries the bin and then the quantity.
            Assert.Contains("A12       7", Harness.Lines(gui)[0]);
        });
    }

    [Fact]
    public void DeleteRemovesThePartFromStockAndAsksThePasswordWhenSecurityIsOn()
    {
        Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "765432");
            // F6 on the looked-up part puts it into the stock file, which gives Delete a record to
            // remove.
            Harness.Call(gui, "myFunctionKeyMethod", gui.EnterPartnumberEdit, new KeyEventArgs(Keys.F6));
            // Security is switched on after the main window opened, so the edit window's Delete
            // asks for the password.
            LANBEREX_Files.setSecurity(true);
            LANBEREX_Edit edit = OpenEdit(gui, "765432");
            // A wrong password: the record must still be there afterwards.
            Harness.OnDialog<LANBEREX_Security>(d => { d.editPassword.Text = "nope"; Harness.Press(d, "OK"); });
            Harness.Press(edit, "Delete this part");
            Assert.NotNull(Harness.Stock("0765432"));
            // The password window comes before the confirmation box, so they are queued in that
            // order; a message box the queue head does not match, such as the final notice, is
            // closed with its first button and still recorded in Messages.
            Harness.OnDialog<LANBEREX_Security>(d => { d.editPassword.Text = "PASSWORD"; Harness.Press(d, "OK"); });
            Harness.Answer("Yes");
            Harness.Press(edit, "Delete this part");
            Assert.Null(Harness.Stock("0765432"));
            Assert.Contains(Harness.Messages, m => m.Contains("deleted from your stock file"));
        });
    }

    [Fact]
    public void SetupSavesItsSettingsOnlyAfterThePassword()
    {
        string folder = Harness.NewDataFolder();
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "menuItemFileSetup");
            LANBEREX_Setup setup = Application.OpenForms.OfType<LANBEREX_Setup>().Single();
            // A password too long, put back to the previous value, unlocks nothing.
            setup.editPassword.Text = new string('X', 61);
            // Queued before the leave handler, because the handler shows the Yes/No box while it
            // runs.
            Harness.Answer("Yes");
            Harness.Call(setup, "editPassword_leave", setup, EventArgs.Empty);
            // The restored text is what gets checked, so Save stays disabled.
            setup.passwordEntered();
            Assert.False(setup.buttonSave.Enabled);
            setup.editPassword.Text = "wrong";
            setup.passwordEntered();
            Assert.False(setup.buttonSave.Enabled);
            setup.editPassword.Text = "password";
            setup.passwordEntered();
            Assert.True(setup.buttonSave.Enabled);
            setup.editCompanyname.Text = "Harbor Test Marine";
            setup.checkBoxSound.Checked = false;
            setup.checkBoxSecurity.Checked = true;
            setup.editFolder.Text = folder;
            // Fills edit2n with 110.0, which Save then stores as custom percent 1.
            Harness.Call(setup, "buttonIxvovo_click", setup, EventArgs.Empty);
            Assert.Equal("110.0", setup.edit2n.Text);
            Harness.Press(setup, "Save changes");
            Assert.Equal(110f, LANBEREX_Files.getCustomPercent(1));
            Assert.Equal("Harbor Test Marine", LANBEREX_Files.CompanyName.Trim());
            RegistryKey key = Registry.CurrentUser.OpenSubKey(Harness.RegistryKey);
            Assert.Equal("Harbor Test Marine", ((string)key.GetValue("Company Name")).Trim());
            // Unchecking the sound box stores the string False.
            Assert.Equal("False", key.GetValue("Sounds"));
            Assert.True(LANBEREX_Files.getSecurityBool());
            // The folder, typed without its closing separator, still leads to the data files.
            Harness.Type(gui, "123456");
            Assert.StartsWith("*D1 0123456 WATER PUMP KIT", Harness.Lines(gui)[0]);
        });
    }
}
