/*
 * Walks the purchase-order chain on seeded stock: low-stock and suggested-reorder reports,
 * building an order file, editing a backorder quantity, checking the order in, deleting an order,
 * and listing stock parts. Results are read from the displayed rows, the order files in the data
 * folder and the stock records. File dialogs are answered with ChooseFile and confirmations with
 * Answer, each queued before the menu item that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Reports > 1, the purchase-order chain.</summary>
public class PurchaseOrderTests
{
    // Reports > 1 > 3 with the given order type, through the Create Purchase Order window.
    private static void BuildPO(LANBEREX_GUI gui, string po, bool iBatch30)
    {
        Harness.Menu(gui, "POBuildDealerPortPO");
        LANBEREX_PO_Create create = Application.OpenForms.OfType<LANBEREX_PO_Create>().Single();
        create.editPurchaseOrderNumber.Text = po;
        // Exactly one of the two order types ends up selected.
        create.radioButtonDealerPort.Checked = !iBatch30;
        create.radioButtonIBatch30.Checked = iBatch30;
        create.editDealerNumber.Text = "D12345";
        Harness.Press(create, "OK");
    }

    [Fact]
    public void SuggestBuildEditBackorderAndCheckIn()
    {
        string folder = Harness.NewDataFolder();
        // Arguments are quantity, minimum, maximum: 0123456 at 1 with min 3 and 0765432 at 0 with
        // min 2 are low; 0777777 at 4 is not, and 0999999 has no minimum.
        Harness.SaveStock("0123456", 1, 3, 6);
        Harness.SaveStock("0765432", 0, 2, 5);
        Harness.SaveStock("0777777", 4, 2, 5);
        Harness.SaveStock("0999999", 2, avgCost: 10f);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "POLowStockReport");
            Assert.Equal(2, Harness.Lines(gui).Count);
            Harness.Menu(gui, "POSuggestReorderReport");
            var lines = Harness.Lines(gui);
            // Reorder up to the maximum: 6 − 1 = 5.
            Assert.StartsWith("    1   5 0123456", lines[0]);
            // The spark plugs come in packages of 4, so 5 rounds up to 8.
            Assert.StartsWith("    2   8 0765432", lines[1]);

            BuildPO(gui, "PO1", true);
            // Each order line is a space, the six-digit part and the quantity right-aligned in
            // three characters.
            Assert.Equal(" 123456  5\r\n 765432  8\r\n", File.ReadAllText(Path.Combine(folder, "PO1.OMC")));
            Assert.Contains("D\t8\t0765432\tN", File.ReadAllText(Path.Combine(folder, "ORDER.DAT")));
            Assert.DoesNotContain(Harness.Messages, m => m.Contains("IBatch30"));
            // Reports > 1 > 9 starts IBatch30 again on the same order.
            Harness.Menu(gui, "POIBatch30");
            Assert.Equal(5, Harness.Stock("0123456").getOrderQty());
            Assert.Equal("PO1     ", Harness.Stock("0123456").getPO());
            Harness.Menu(gui, "POPartsOnOrder");
            Assert.Equal(2, Harness.Lines(gui).Count);

            // Only 3 of the 5 water pump kits came: the backorder edit rewrites the PO line.
            Harness.ChooseFile(Path.Combine(folder, "PO1.OMC"));
            Harness.Menu(gui, "POEditPO");
            gui.DataDisplayListbox.SelectedIndex = 0;
            // Queued before the double click that opens the backorder window.
            Harness.OnDialog<LANBEREX_PO_BackOrder>(d => { d.editQuantity.Text = "3"; Harness.Press(d, "OK"); });
            Harness.Call(gui, "DataDisplayListbox_doubleClick", gui, EventArgs.Empty);
            // The new quantity is written with leading zeros.
            Assert.Equal(" 123456003\r\n 765432  8\r\n", File.ReadAllText(Path.Combine(folder, "PO1.OMC")));

            // A stocked part that is not in the price book keeps its average cost when it comes in.
            File.AppendAllText(Path.Combine(folder, "PO1.OMC"), " 999999  2\r\n");
            Harness.ChooseFile(Path.Combine(folder, "PO1.OMC"));
            Harness.Menu(gui, "POCheckInPO");
            // 2 in stock plus 2 received gives 4.
            Assert.Equal(4, Harness.Stock("0999999").getQty());
            Assert.Equal("10.00", Harness.Stock("0999999").AvgCostString);
            LANBEREX_Bin kit = Harness.Stock("0123456");
            // Kit: 1 + 3 received = 4, and 5 − 3 = 2 stays on order; the plugs' full 8 clears
            // their order quantity and PO.
            Assert.Equal(4, kit.getQty());
            Assert.Equal(2, kit.getOrderQty());
            LANBEREX_Bin plugs = Harness.Stock("0765432");
            Assert.Equal(8, plugs.getQty());
            Assert.Equal(0, plugs.getOrderQty());
            Assert.Equal("        ", plugs.getPO());
            // Checking in removes the order file.
            Assert.False(File.Exists(Path.Combine(folder, "PO1.OMC")));
        });
    }

    [Fact]
    public void DealerPortOrderFallsBackToTheDataFolderAndDeleteUndoesIt()
    {
        string folder = Harness.NewDataFolder();
        Harness.SaveStock("0123456", 0, 1, 2);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            BuildPO(gui, "PO2", false);
            Assert.Contains(Harness.Messages, m => m.Contains("DealerPort folder could not be located"));
            // The order file holds the four-digit quantity, 2 − 0 = 2 up to the maximum, and then
            // the part number.
            Assert.Equal("0002,0123456\n\n", File.ReadAllText(Path.Combine(folder, "PO2.BOE")));
            Assert.Equal(2, Harness.Stock("0123456").getOrderQty());

            Harness.ChooseFile(Path.Combine(folder, "PO2.OMC"));
            // The file dialog comes first in the queue, then the Yes for the delete confirmation.
            Harness.Answer("Yes");
            Harness.Menu(gui, "PODeletePO");
            Assert.Equal(0, Harness.Stock("0123456").getOrderQty());
            Assert.Equal("        ", Harness.Stock("0123456").getPO());
            Assert.False(File.Exists(Path.Combine(folder, "PO2.OMC")));
        });
    }

    [Fact]
    public void StockProManagedPartsAreListed()
    {
        Harness.NewDataFolder();
        Harness.SaveStock("0123456", 1);
        Harness.SaveStock("0777777", 1);
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Menu(gui, "POStockPro");
            var lines = Harness.Lines(gui);
            Assert.Single(lines);
            // Only 0777777 is listed, numbered 1; 0123456 is also stocked but is not listed.
            Assert.StartsWith("    1 0777777", lines[0]);
        });
    }
}
