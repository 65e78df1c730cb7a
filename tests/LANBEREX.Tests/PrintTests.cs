/*
 * Checks File > Print Preview: the preview dialog must receive the window's own print document,
 * replace its printer controller, and leave the document named and set to end at page 1.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

/// <summary>File > Print Preview.</summary>
public class PrintTests
{
    [Fact]
    public void PrintPreviewShowsTheDisplayAsAPrintDocument()
    {
        Harness.NewDataFolder();
        PrintDocument previewed = null;
        Harness.Run(() =>
        {
            LANBEREX_GUI gui = Harness.Open();
            Harness.Type(gui, "123456");
            // The controller that File > Print leaves on the document, which sends pages to the printer.
            PrintController printed = new PrintControllerWithStatusDialog(new StandardPrintController());
            ((PrintDocument)Harness.Field(gui, "m_pd")).PrintController = printed;
            // Captures the document and closes the dialog so the menu handler can return.
            Harness.OnDialog<PrintPreviewDialog>(d => { previewed = d.Document; d.Close(); });
            Harness.Menu(gui, "menuItemPrintPreview");
            Assert.Same(Harness.Field(gui, "m_pd"), previewed);
            Assert.NotSame(printed, previewed.PrintController);
        });
        Assert.Empty(Harness.Messages);
        // Read after Run, because previewed stays set once the dialog has closed.
        Assert.Equal("Evinrude/Johnson Inventory Program-Part Number Lookup", previewed.DocumentName);
        Assert.Equal(1, previewed.PrinterSettings.ToPage);
    }
}
