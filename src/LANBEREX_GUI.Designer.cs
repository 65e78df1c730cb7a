using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Data.OleDb;

public partial class LANBEREX_GUI : System.Windows.Forms.Form
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANBEREX_GUI));
        this.CompanyNameLabel = new System.Windows.Forms.Label();
        this.EnterPartnumberLabel = new System.Windows.Forms.Label();
        this.EnterPartnumberEdit = new System.Windows.Forms.TextBox();
        this.HeaderListbox = new System.Windows.Forms.ListBox();
        this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
        this.MenuItemFile = new System.Windows.Forms.MenuItem();
        this.menuItemFileEdit = new System.Windows.Forms.MenuItem();
        this.menuItemDivider1 = new System.Windows.Forms.MenuItem();
        this.menuItemExport = new System.Windows.Forms.MenuItem();
        this.menuItemDivider2 = new System.Windows.Forms.MenuItem();
        this.menuItemStartNewPickList = new System.Windows.Forms.MenuItem();
        this.menuItemAddToPickList = new System.Windows.Forms.MenuItem();
        this.menuItemExportPickList = new System.Windows.Forms.MenuItem();
        this.menuItemDivider3 = new System.Windows.Forms.MenuItem();
        this.menuItemPartsListF7 = new System.Windows.Forms.MenuItem();
        this.menuItemDivider4 = new System.Windows.Forms.MenuItem();
        this.menuItemFileSetup = new System.Windows.Forms.MenuItem();
        this.menuItemDivider5 = new System.Windows.Forms.MenuItem();
        this.menuItemPrintPreview = new System.Windows.Forms.MenuItem();
        this.menuItemFilePrint = new System.Windows.Forms.MenuItem();
        this.menuItemDivider6 = new System.Windows.Forms.MenuItem();
        this.menuItemFileExit = new System.Windows.Forms.MenuItem();
        this.menuItemView = new System.Windows.Forms.MenuItem();
        this.menuItemOptionsDetails = new System.Windows.Forms.MenuItem();
        this.menuItemInfoLine = new System.Windows.Forms.MenuItem();
        this.menuItemHistory = new System.Windows.Forms.MenuItem();
        this.menuItemPrices = new System.Windows.Forms.MenuItem();
        this.menuItemMinMax = new System.Windows.Forms.MenuItem();
        this.menuItemOptionsAftermarket = new System.Windows.Forms.MenuItem();
        this.menuItemOptionsRevSS = new System.Windows.Forms.MenuItem();
        this.menuItemDivider7 = new System.Windows.Forms.MenuItem();
        this.menuItemFontSize = new System.Windows.Forms.MenuItem();
        this.menuItemFont08 = new System.Windows.Forms.MenuItem();
        this.menuItemFont09 = new System.Windows.Forms.MenuItem();
        this.menuItemFont10 = new System.Windows.Forms.MenuItem();
        this.menuItemFont11 = new System.Windows.Forms.MenuItem();
        this.menuItemFont12 = new System.Windows.Forms.MenuItem();
        this.menuItemFont13 = new System.Windows.Forms.MenuItem();
        this.menuItemFont14 = new System.Windows.Forms.MenuItem();
        this.menuItemFont15 = new System.Windows.Forms.MenuItem();
        this.menuItemFont16 = new System.Windows.Forms.MenuItem();
        this.menuItemFont17 = new System.Windows.Forms.MenuItem();
        this.menuItemFont18 = new System.Windows.Forms.MenuItem();
        this.menuItemFont19 = new System.Windows.Forms.MenuItem();
        this.menuItemAutomaticFontSize = new System.Windows.Forms.MenuItem();
        this.menuItemReports = new System.Windows.Forms.MenuItem();
        this.PO = new System.Windows.Forms.MenuItem();
        this.POLowStockReport = new System.Windows.Forms.MenuItem();
        this.POSuggestReorderReport = new System.Windows.Forms.MenuItem();
        this.POBuildDealerPortPO = new System.Windows.Forms.MenuItem();
        this.POEditPO = new System.Windows.Forms.MenuItem();
        this.POCheckInPO = new System.Windows.Forms.MenuItem();
        this.PODeletePO = new System.Windows.Forms.MenuItem();
        this.POPartsOnOrder = new System.Windows.Forms.MenuItem();
        this.POStockPro = new System.Windows.Forms.MenuItem();
        this.POIBatch30 = new System.Windows.Forms.MenuItem();
        this.QTYYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDZeroQTY = new System.Windows.Forms.MenuItem();
        this.QTYYTDQTY = new System.Windows.Forms.MenuItem();
        this.QTYYTDZeroYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDZeroQTYZeroYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDZeroQTYNonZeroYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDNonZeroQTYZeroYTD = new System.Windows.Forms.MenuItem();
        this.QTYYTDNonZeroQTYNonZeroYTD = new System.Windows.Forms.MenuItem();
        this.Stock = new System.Windows.Forms.MenuItem();
        this.StockAll = new System.Windows.Forms.MenuItem();
        this.StockAllDetails = new System.Windows.Forms.MenuItem();
        this.StockAllAvgCost = new System.Windows.Forms.MenuItem();
        this.StockAllRepCost = new System.Windows.Forms.MenuItem();
        this.StockAllCalValue = new System.Windows.Forms.MenuItem();
        this.StockEOY = new System.Windows.Forms.MenuItem();
        this.StockSortBin = new System.Windows.Forms.MenuItem();
        this.StockAllCodeValue = new System.Windows.Forms.MenuItem();
        this.Utilities = new System.Windows.Forms.MenuItem();
        this.UtilitiesMinMax = new System.Windows.Forms.MenuItem();
        this.UtilitiesAvgToCurCost = new System.Windows.Forms.MenuItem();
        this.UtilitiesAvg0ToCurCost = new System.Windows.Forms.MenuItem();
        this.UtilitiesAvg0To01 = new System.Windows.Forms.MenuItem();
        this.UtilitiesRotateYTD = new System.Windows.Forms.MenuItem();
        this.UtilitiesQTYTo0 = new System.Windows.Forms.MenuItem();
        this.UtilitiesPrefixes = new System.Windows.Forms.MenuItem();
        this.menuItemUtilitiesReverseSS = new System.Windows.Forms.MenuItem();
        this.menuItemStockUtilities = new System.Windows.Forms.MenuItem();
        this.menuItemStockCheckSort = new System.Windows.Forms.MenuItem();
        this.menuItemStockSort = new System.Windows.Forms.MenuItem();
        this.menuItemStockCheckDuplicates = new System.Windows.Forms.MenuItem();
        this.menuItemStockDeleteDuplicates = new System.Windows.Forms.MenuItem();
        this.menuItemStockCheckInvalid = new System.Windows.Forms.MenuItem();
        this.menuItemStockDeleteInvalid = new System.Windows.Forms.MenuItem();
        this.menuItemStockSortDesc = new System.Windows.Forms.MenuItem();
        this.menuItemStockSearchDesc = new System.Windows.Forms.MenuItem();
        this.menuItemStockSortBin = new System.Windows.Forms.MenuItem();
        this.menuItemStockSortActivityCode = new System.Windows.Forms.MenuItem();
        this.menuItemStockChangeBin = new System.Windows.Forms.MenuItem();
        this.menuItemStockExcelImport = new System.Windows.Forms.MenuItem();
        this.menuItemStockSelectiveImport = new System.Windows.Forms.MenuItem();
        this.menuItemPriceUtilities = new System.Windows.Forms.MenuItem();
        this.menuItemPriceCheckSort = new System.Windows.Forms.MenuItem();
        this.menuItemPriceSort = new System.Windows.Forms.MenuItem();
        this.menuItemPriceCheckDuplicate = new System.Windows.Forms.MenuItem();
        this.menuItemPriceDeleteDuplicates = new System.Windows.Forms.MenuItem();
        this.menuItemPriceCheckInvalid = new System.Windows.Forms.MenuItem();
        this.menuItemPriceDeleteInvalid = new System.Windows.Forms.MenuItem();
        this.menuItemPriceSortDesc = new System.Windows.Forms.MenuItem();
        this.menuItemPriceSearchDesc = new System.Windows.Forms.MenuItem();
        this.menuItemAftermarketDatabaseUtilities = new System.Windows.Forms.MenuItem();
        this.menuItemAftermarketAddUPC = new System.Windows.Forms.MenuItem();
        this.menuItemAftermarketSortBRPAFTER = new System.Windows.Forms.MenuItem();
        this.menuItemAftermarketInvertUPC = new System.Windows.Forms.MenuItem();
        this.menuItemAftermarketSortBRPINVER = new System.Windows.Forms.MenuItem();
        this.menuItemPictures = new System.Windows.Forms.MenuItem();
        this.menuItemViewPictures = new System.Windows.Forms.MenuItem();
        this.menuItemViewCropPictureWindows = new System.Windows.Forms.MenuItem();
        this.menuItemWindowTile = new System.Windows.Forms.MenuItem();
        this.menuItemTilex1 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex2 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex3 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex4 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex5 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex6 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex7 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex8 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex9 = new System.Windows.Forms.MenuItem();
        this.menuItemTilex10 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize130 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize160 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize190 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize220 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize250 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize280 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize310 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize340 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize370 = new System.Windows.Forms.MenuItem();
        this.menuItemWindowSize400 = new System.Windows.Forms.MenuItem();
        this.menuItemHelp = new System.Windows.Forms.MenuItem();
        this.menuItemHelpUser = new System.Windows.Forms.MenuItem();
        this.menuItemHelpDivider1 = new System.Windows.Forms.MenuItem();
        this.menuItemHelpIxvovoWeb = new System.Windows.Forms.MenuItem();
        this.menuItemHelpHug911 = new System.Windows.Forms.MenuItem();
        this.menuItemHelpUpdates = new System.Windows.Forms.MenuItem();
        this.menuItemHelpDivider2 = new System.Windows.Forms.MenuItem();
        this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
        this.DataDisplayListbox = new System.Windows.Forms.ListBox();
        this.buttonLookup = new System.Windows.Forms.Button();
        this.ProgramName = new System.Windows.Forms.Label();
        this.buttonF1 = new System.Windows.Forms.Button();
        this.buttonF2 = new System.Windows.Forms.Button();
        this.buttonF3 = new System.Windows.Forms.Button();
        this.buttonF4 = new System.Windows.Forms.Button();
        this.buttonF5 = new System.Windows.Forms.Button();
        this.buttonF6 = new System.Windows.Forms.Button();
        this.buttonF7 = new System.Windows.Forms.Button();
        this.buttonF8 = new System.Windows.Forms.Button();
        this.buttonF9 = new System.Windows.Forms.Button();
        this.buttonF10 = new System.Windows.Forms.Button();
        this.Checkin = new System.Windows.Forms.OpenFileDialog();
        this.labelPriceFileDate = new System.Windows.Forms.Label();
        this.labelStockFileDate = new System.Windows.Forms.Label();
        this.labelPriceFileCount = new System.Windows.Forms.Label();
        this.labelStockFileCount = new System.Windows.Forms.Label();
        this.menuItemHelpUnlock = new System.Windows.Forms.MenuItem();
        this.SuspendLayout();
        // 
        // CompanyNameLabel
        // 
        this.CompanyNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.CompanyNameLabel.BackColor = System.Drawing.SystemColors.Control;
        this.CompanyNameLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CompanyNameLabel.Location = new System.Drawing.Point(-54, 0);
        this.CompanyNameLabel.Name = "CompanyNameLabel";
        this.CompanyNameLabel.Size = new System.Drawing.Size(717, 28);
        this.CompanyNameLabel.TabIndex = 0;
        this.CompanyNameLabel.Text = "Harbor Marine";
        this.CompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // EnterPartnumberLabel
        // 
        this.EnterPartnumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EnterPartnumberLabel.Location = new System.Drawing.Point(67, 88);
        this.EnterPartnumberLabel.Name = "EnterPartnumberLabel";
        this.EnterPartnumberLabel.Size = new System.Drawing.Size(288, 27);
        this.EnterPartnumberLabel.TabIndex = 1;
        this.EnterPartnumberLabel.Text = "Enter part number to search:";
        // 
        // EnterPartnumberEdit
        // 
        this.EnterPartnumberEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.EnterPartnumberEdit.Location = new System.Drawing.Point(301, 88);
        this.EnterPartnumberEdit.MaxLength = 0;
        this.EnterPartnumberEdit.Name = "EnterPartnumberEdit";
        this.EnterPartnumberEdit.Size = new System.Drawing.Size(192, 20);
        this.EnterPartnumberEdit.TabIndex = 1;
        this.EnterPartnumberEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.myFunctionKeyMethod);
        // 
        // HeaderListbox
        // 
        this.HeaderListbox.BackColor = System.Drawing.SystemColors.Menu;
        this.HeaderListbox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.HeaderListbox.ForeColor = System.Drawing.SystemColors.WindowText;
        this.HeaderListbox.IntegralHeight = false;
        this.HeaderListbox.ItemHeight = 14;
        this.HeaderListbox.Items.AddRange(new object[] {
            "ADC PART#.. DESCRIPTION.......PKG   PRICE BIN...  QTY NOTES...............  YTD P",
            "Jane",
            "Doe"});
        this.HeaderListbox.Location = new System.Drawing.Point(5, 120);
        this.HeaderListbox.Name = "HeaderListbox";
        this.HeaderListbox.SelectionMode = System.Windows.Forms.SelectionMode.None;
        this.HeaderListbox.Size = new System.Drawing.Size(711, 120);
        this.HeaderListbox.TabIndex = 3;
        this.HeaderListbox.TabStop = false;
        this.HeaderListbox.UseTabStops = false;
        // 
        // mainMenu
        // 
        this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemFile,
            this.menuItemView,
            this.menuItemReports,
            this.menuItemPictures,
            this.menuItemHelp});
        // 
        // MenuItemFile
        // 
        this.MenuItemFile.Index = 0;
        this.MenuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFileEdit,
            this.menuItemDivider1,
            this.menuItemExport,
            this.menuItemDivider2,
            this.menuItemStartNewPickList,
            this.menuItemAddToPickList,
            this.menuItemExportPickList,
            this.menuItemDivider3,
            this.menuItemPartsListF7,
            this.menuItemDivider4,
            this.menuItemFileSetup,
            this.menuItemDivider5,
            this.menuItemPrintPreview,
            this.menuItemFilePrint,
            this.menuItemDivider6,
            this.menuItemFileExit});
        this.MenuItemFile.Text = "File";
        // 
        // menuItemFileEdit
        // 
        this.menuItemFileEdit.Index = 0;
        this.menuItemFileEdit.Shortcut = System.Windows.Forms.Shortcut.F1;
        this.menuItemFileEdit.Text = "Edit Current Part";
        this.menuItemFileEdit.Click += new System.EventHandler(this.menuItemFileEdit_click);
        // 
        // menuItemDivider1
        // 
        this.menuItemDivider1.Index = 1;
        this.menuItemDivider1.Text = "-";
        // 
        // menuItemExport
        // 
        this.menuItemExport.Index = 2;
        this.menuItemExport.Text = "Export Current Display to Notepad";
        this.menuItemExport.Click += new System.EventHandler(this.menuItemFileExport_click);
        // 
        // menuItemDivider2
        // 
        this.menuItemDivider2.Index = 3;
        this.menuItemDivider2.Text = "-";
        // 
        // menuItemStartNewPickList
        // 
        this.menuItemStartNewPickList.Index = 4;
        this.menuItemStartNewPickList.Text = "Start a new Pick List with Current Part";
        this.menuItemStartNewPickList.Click += new System.EventHandler(this.menuItemFileStartPickList_click);
        // 
        // menuItemAddToPickList
        // 
        this.menuItemAddToPickList.Index = 5;
        this.menuItemAddToPickList.Shortcut = System.Windows.Forms.Shortcut.F2;
        this.menuItemAddToPickList.Text = "Add Current Part to Pick List";
        this.menuItemAddToPickList.Click += new System.EventHandler(this.myF2Method);
        // 
        // menuItemExportPickList
        // 
        this.menuItemExportPickList.Index = 6;
        this.menuItemExportPickList.Text = "Export Pick List to Notepad";
        this.menuItemExportPickList.Click += new System.EventHandler(this.menuItemFileExportPickList_click);
        // 
        // menuItemDivider3
        // 
        this.menuItemDivider3.Index = 7;
        this.menuItemDivider3.Text = "-";
        // 
        // menuItemPartsListF7
        // 
        this.menuItemPartsListF7.Index = 8;
        this.menuItemPartsListF7.Shortcut = System.Windows.Forms.Shortcut.F7;
        this.menuItemPartsListF7.Text = "Parts List";
        this.menuItemPartsListF7.Click += new System.EventHandler(this.myF7Method);
        // 
        // menuItemDivider4
        // 
        this.menuItemDivider4.Index = 9;
        this.menuItemDivider4.Text = "-";
        // 
        // menuItemFileSetup
        // 
        this.menuItemFileSetup.Index = 10;
        this.menuItemFileSetup.Shortcut = System.Windows.Forms.Shortcut.F9;
        this.menuItemFileSetup.Text = "Setup";
        this.menuItemFileSetup.Click += new System.EventHandler(this.menuItemFileSetup_click);
        // 
        // menuItemDivider5
        // 
        this.menuItemDivider5.Index = 11;
        this.menuItemDivider5.Text = "-";
        // 
        // menuItemPrintPreview
        // 
        this.menuItemPrintPreview.Index = 12;
        this.menuItemPrintPreview.Text = "Print Preview";
        this.menuItemPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
        // 
        // menuItemFilePrint
        // 
        this.menuItemFilePrint.Index = 13;
        this.menuItemFilePrint.Text = "Print";
        this.menuItemFilePrint.Click += new System.EventHandler(this.menuItemFilePrint_Click);
        // 
        // menuItemDivider6
        // 
        this.menuItemDivider6.Index = 14;
        this.menuItemDivider6.Text = "-";
        // 
        // menuItemFileExit
        // 
        this.menuItemFileExit.Index = 15;
        this.menuItemFileExit.Shortcut = System.Windows.Forms.Shortcut.F3;
        this.menuItemFileExit.Text = "Exit";
        this.menuItemFileExit.Click += new System.EventHandler(this.myF3Method);
        // 
        // menuItemView
        // 
        this.menuItemView.Index = 1;
        this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemOptionsDetails,
            this.menuItemInfoLine,
            this.menuItemHistory,
            this.menuItemPrices,
            this.menuItemMinMax,
            this.menuItemOptionsAftermarket,
            this.menuItemOptionsRevSS,
            this.menuItemDivider7,
            this.menuItemFontSize,
            this.menuItemAutomaticFontSize});
        this.menuItemView.Text = "View";
        // 
        // menuItemOptionsDetails
        // 
        this.menuItemOptionsDetails.Index = 0;
        this.menuItemOptionsDetails.Shortcut = System.Windows.Forms.Shortcut.F8;
        this.menuItemOptionsDetails.Text = "Show Details (F8=COST)";
        this.menuItemOptionsDetails.Click += new System.EventHandler(this.toggleDetails);
        // 
        // menuItemInfoLine
        // 
        this.menuItemInfoLine.Checked = true;
        this.menuItemInfoLine.Index = 1;
        this.menuItemInfoLine.Text = "     Details includes Info Line";
        this.menuItemInfoLine.Click += new System.EventHandler(this.menuItemInfoLine_click);
        // 
        // menuItemHistory
        // 
        this.menuItemHistory.Checked = true;
        this.menuItemHistory.Index = 2;
        this.menuItemHistory.Text = "     Details includes 9 Year History";
        this.menuItemHistory.Click += new System.EventHandler(this.menuItemHistory_click);
        // 
        // menuItemPrices
        // 
        this.menuItemPrices.Checked = true;
        this.menuItemPrices.Index = 3;
        this.menuItemPrices.Text = "     Details includes Price Lines";
        this.menuItemPrices.Click += new System.EventHandler(this.menuItemPrices_click);
        // 
        // menuItemMinMax
        // 
        this.menuItemMinMax.Checked = true;
        this.menuItemMinMax.Index = 4;
        this.menuItemMinMax.Text = "     Details includes Min/Max Reorder Line";
        this.menuItemMinMax.Click += new System.EventHandler(this.menuItemMinMax_click);
        // 
        // menuItemOptionsAftermarket
        // 
        this.menuItemOptionsAftermarket.Checked = true;
        this.menuItemOptionsAftermarket.Index = 5;
        this.menuItemOptionsAftermarket.Text = "Show UPC and Pricebook Notes for this part";
        this.menuItemOptionsAftermarket.Click += new System.EventHandler(this.menuItemAftermarket_click);
        // 
        // menuItemOptionsRevSS
        // 
        this.menuItemOptionsRevSS.Index = 6;
        this.menuItemOptionsRevSS.Text = "Show Reverse Supersede Information";
        this.menuItemOptionsRevSS.Click += new System.EventHandler(this.menuItemRevSS_click);
        // 
        // menuItemDivider7
        // 
        this.menuItemDivider7.Index = 7;
        this.menuItemDivider7.Text = "-";
        // 
        // menuItemFontSize
        // 
        this.menuItemFontSize.Index = 8;
        this.menuItemFontSize.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFont08,
            this.menuItemFont09,
            this.menuItemFont10,
            this.menuItemFont11,
            this.menuItemFont12,
            this.menuItemFont13,
            this.menuItemFont14,
            this.menuItemFont15,
            this.menuItemFont16,
            this.menuItemFont17,
            this.menuItemFont18,
            this.menuItemFont19});
        this.menuItemFontSize.Text = "Font size";
        // 
        // menuItemFont08
        // 
        this.menuItemFont08.Index = 0;
        this.menuItemFont08.Text = "8 point font";
        this.menuItemFont08.Click += new System.EventHandler(this.menuItemFont08_click);
        // 
        // menuItemFont09
        // 
        this.menuItemFont09.Index = 1;
        this.menuItemFont09.Text = "9 point font";
        this.menuItemFont09.Click += new System.EventHandler(this.menuItemFont09_click);
        // 
        // menuItemFont10
        // 
        this.menuItemFont10.Index = 2;
        this.menuItemFont10.Text = "10 point font";
        this.menuItemFont10.Click += new System.EventHandler(this.menuItemFont10_click);
        // 
        // menuItemFont11
        // 
        this.menuItemFont11.Index = 3;
        this.menuItemFont11.Text = "11 point font";
        this.menuItemFont11.Click += new System.EventHandler(this.menuItemFont11_click);
        // 
        // menuItemFont12
        // 
        this.menuItemFont12.Index = 4;
        this.menuItemFont12.Text = "12 point font";
        this.menuItemFont12.Click += new System.EventHandler(this.menuItemFont12_click);
        // 
        // menuItemFont13
        // 
        this.menuItemFont13.Index = 5;
        this.menuItemFont13.Text = "13 point font";
        this.menuItemFont13.Click += new System.EventHandler(this.menuItemFont13_click);
        // 
        // menuItemFont14
        // 
        this.menuItemFont14.Index = 6;
        this.menuItemFont14.Text = "14 point font";
        this.menuItemFont14.Click += new System.EventHandler(this.menuItemFont14_click);
        // 
        // menuItemFont15
        // 
        this.menuItemFont15.Index = 7;
        this.menuItemFont15.Text = "15 point font";
        this.menuItemFont15.Click += new System.EventHandler(this.menuItemFont15_click);
        // 
        // menuItemFont16
        // 
        this.menuItemFont16.Index = 8;
        this.menuItemFont16.Text = "16 point font";
        this.menuItemFont16.Click += new System.EventHandler(this.menuItemFont16_click);
        // 
        // menuItemFont17
        // 
        this.menuItemFont17.Index = 9;
        this.menuItemFont17.Text = "17 point font";
        this.menuItemFont17.Click += new System.EventHandler(this.menuItemFont17_click);
        // 
        // menuItemFont18
        // 
        this.menuItemFont18.Index = 10;
        this.menuItemFont18.Text = "18 point font";
        this.menuItemFont18.Click += new System.EventHandler(this.menuItemFont18_click);
        // 
        // menuItemFont19
        // 
        this.menuItemFont19.Index = 11;
        this.menuItemFont19.Text = "19 point font";
        this.menuItemFont19.Click += new System.EventHandler(this.menuItemFont19_click);
        // 
        // menuItemAutomaticFontSize
        // 
        this.menuItemAutomaticFontSize.Index = 9;
        this.menuItemAutomaticFontSize.Text = "Automatic Font Size Adjustment";
        this.menuItemAutomaticFontSize.Click += new System.EventHandler(this.menuItemAutomaticFontSize_Click);
        // 
        // menuItemReports
        // 
        this.menuItemReports.Index = 2;
        this.menuItemReports.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.PO,
            this.QTYYTD,
            this.Stock,
            this.Utilities,
            this.menuItemStockUtilities,
            this.menuItemPriceUtilities,
            this.menuItemAftermarketDatabaseUtilities});
        this.menuItemReports.Text = "Reports";
        // 
        // PO
        // 
        this.PO.Index = 0;
        this.PO.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.POLowStockReport,
            this.POSuggestReorderReport,
            this.POBuildDealerPortPO,
            this.POEditPO,
            this.POCheckInPO,
            this.PODeletePO,
            this.POPartsOnOrder,
            this.POStockPro,
            this.POIBatch30});
        this.PO.Text = "1.  Purchase Orders";
        // 
        // POLowStockReport
        // 
        this.POLowStockReport.Index = 0;
        this.POLowStockReport.Text = "1.  Low Stock Report";
        this.POLowStockReport.Click += new System.EventHandler(this.POLowStockReport_click);
        // 
        // POSuggestReorderReport
        // 
        this.POSuggestReorderReport.Index = 1;
        this.POSuggestReorderReport.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
        this.POSuggestReorderReport.Text = "2.  Suggest Reorder Report";
        this.POSuggestReorderReport.Click += new System.EventHandler(this.POSuggestReorderReport_click);
        // 
        // POBuildDealerPortPO
        // 
        this.POBuildDealerPortPO.Index = 2;
        this.POBuildDealerPortPO.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
        this.POBuildDealerPortPO.Text = "3.  Build Purchase Order";
        this.POBuildDealerPortPO.Click += new System.EventHandler(this.POReorderReport_click);
        // 
        // POEditPO
        // 
        this.POEditPO.Index = 3;
        this.POEditPO.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
        this.POEditPO.Text = "4.  Edit Purchase Order for backorders";
        this.POEditPO.Click += new System.EventHandler(this.POEditBackorders_click);
        // 
        // POCheckInPO
        // 
        this.POCheckInPO.Index = 4;
        this.POCheckInPO.Text = "5.  Check in Purchase Order";
        this.POCheckInPO.Click += new System.EventHandler(this.POBatchCheckin_click);
        // 
        // PODeletePO
        // 
        this.PODeletePO.Index = 5;
        this.PODeletePO.Text = "6.  Delete Purchase Order";
        this.PODeletePO.Click += new System.EventHandler(this.POBatchDelete_click);
        // 
        // POPartsOnOrder
        // 
        this.POPartsOnOrder.Index = 6;
        this.POPartsOnOrder.Text = "7.  Show all of the parts currently on order";
        this.POPartsOnOrder.Click += new System.EventHandler(this.POPartsOnOrder_click);
        // 
        // POStockPro
        // 
        this.POStockPro.Index = 7;
        this.POStockPro.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
        this.POStockPro.Text = "8.  Show all parts managed by StockPro";
        this.POStockPro.Click += new System.EventHandler(this.PO_StockPro_click);
        // 
        // POIBatch30
        // 
        this.POIBatch30.Index = 8;
        this.POIBatch30.Text = "9.  Retry the current PO using LANBEREX\'s IBatch30 process";
        this.POIBatch30.Click += new System.EventHandler(this.POIBatch30_Click);
        // 
        // QTYYTD
        // 
        this.QTYYTD.Index = 1;
        this.QTYYTD.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.QTYYTDZeroQTY,
            this.QTYYTDQTY,
            this.QTYYTDZeroYTD,
            this.QTYYTDYTD,
            this.QTYYTDZeroQTYZeroYTD,
            this.QTYYTDZeroQTYNonZeroYTD,
            this.QTYYTDNonZeroQTYZeroYTD,
            this.QTYYTDNonZeroQTYNonZeroYTD});
        this.QTYYTD.Text = "2.  Quantity and YTD subset reports";
        // 
        // QTYYTDZeroQTY
        // 
        this.QTYYTDZeroQTY.Index = 0;
        this.QTYYTDZeroQTY.Text = "1.  Parts with zero Quantity";
        this.QTYYTDZeroQTY.Click += new System.EventHandler(this.QTYYTDZeroQTY_click);
        // 
        // QTYYTDQTY
        // 
        this.QTYYTDQTY.Index = 1;
        this.QTYYTDQTY.Text = "2.  Parts with Quantity";
        this.QTYYTDQTY.Click += new System.EventHandler(this.QTYYTDQTY_click);
        // 
        // QTYYTDZeroYTD
        // 
        this.QTYYTDZeroYTD.Index = 2;
        this.QTYYTDZeroYTD.Text = "3.  Parts with zero YTD";
        this.QTYYTDZeroYTD.Click += new System.EventHandler(this.QTYYTDZeroYTD_click);
        // 
        // QTYYTDYTD
        // 
        this.QTYYTDYTD.Index = 3;
        this.QTYYTDYTD.Text = "4.  Parts with YTD";
        this.QTYYTDYTD.Click += new System.EventHandler(this.QTYYTDYTD_click);
        // 
        // QTYYTDZeroQTYZeroYTD
        // 
        this.QTYYTDZeroQTYZeroYTD.Index = 4;
        this.QTYYTDZeroQTYZeroYTD.Text = "5.  Parts with zero Quantity and zero YTD";
        this.QTYYTDZeroQTYZeroYTD.Click += new System.EventHandler(this.QTYYTDZeroQTYZeroYTD_click);
        // 
        // QTYYTDZeroQTYNonZeroYTD
        // 
        this.QTYYTDZeroQTYNonZeroYTD.Index = 5;
        this.QTYYTDZeroQTYNonZeroYTD.Text = "6.  Parts with zero Quantity and non-zero YTD";
        this.QTYYTDZeroQTYNonZeroYTD.Click += new System.EventHandler(this.QTYYTDZeroQTYNonZeroYTD_click);
        // 
        // QTYYTDNonZeroQTYZeroYTD
        // 
        this.QTYYTDNonZeroQTYZeroYTD.Index = 6;
        this.QTYYTDNonZeroQTYZeroYTD.Text = "7.  Parts with non-zero Quantity and zero YTD";
        this.QTYYTDNonZeroQTYZeroYTD.Click += new System.EventHandler(this.QTYYTDNonZeroQTYZeroYTD_click);
        // 
        // QTYYTDNonZeroQTYNonZeroYTD
        // 
        this.QTYYTDNonZeroQTYNonZeroYTD.Index = 7;
        this.QTYYTDNonZeroQTYNonZeroYTD.Text = "8.  Parts with non-zero Quantity and non-zero YTD";
        this.QTYYTDNonZeroQTYNonZeroYTD.Click += new System.EventHandler(this.QTYYTDNonZeroQTYNonZeroYTD_click);
        // 
        // Stock
        // 
        this.Stock.Index = 2;
        this.Stock.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.StockAll,
            this.StockAllDetails,
            this.StockAllAvgCost,
            this.StockAllRepCost,
            this.StockAllCalValue,
            this.StockEOY,
            this.StockSortBin,
            this.StockAllCodeValue});
        this.Stock.Text = "3.  Stock Reports";
        // 
        // StockAll
        // 
        this.StockAll.Index = 0;
        this.StockAll.Text = "1.  Pricebook of all parts in stock";
        this.StockAll.Click += new System.EventHandler(this.StockAll_click);
        // 
        // StockAllDetails
        // 
        this.StockAllDetails.Index = 1;
        this.StockAllDetails.Text = "2.  Pricebook with all Inventory details ";
        this.StockAllDetails.Click += new System.EventHandler(this.StockAllDetails_click);
        // 
        // StockAllAvgCost
        // 
        this.StockAllAvgCost.Index = 2;
        this.StockAllAvgCost.Text = "3.  Pricebook showing average cost";
        this.StockAllAvgCost.Click += new System.EventHandler(this.StockAllAvgCost_click);
        // 
        // StockAllRepCost
        // 
        this.StockAllRepCost.Index = 3;
        this.StockAllRepCost.Text = "4.  Pricebook showing replacement cost";
        this.StockAllRepCost.Click += new System.EventHandler(this.StockAllRepCost_click);
        // 
        // StockAllCalValue
        // 
        this.StockAllCalValue.Index = 4;
        this.StockAllCalValue.Text = "5.  Calculate value of current inventory ";
        this.StockAllCalValue.Click += new System.EventHandler(this.StockAllCalValue_click);
        // 
        // StockEOY
        // 
        this.StockEOY.Index = 5;
        this.StockEOY.Text = "6.  End of year processing to reset YTD";
        this.StockEOY.Click += new System.EventHandler(this.StockEOY_click);
        // 
        // StockSortBin
        // 
        this.StockSortBin.Index = 6;
        this.StockSortBin.Text = "7.  Pricebook sorted by bin location";
        this.StockSortBin.Click += new System.EventHandler(this.StockSortBin_click);
        // 
        // StockAllCodeValue
        // 
        this.StockAllCodeValue.Index = 7;
        this.StockAllCodeValue.Text = "8.  Calculate value by Stock Activity Codes";
        this.StockAllCodeValue.Click += new System.EventHandler(this.StockAllCodeValue_Click);
        // 
        // Utilities
        // 
        this.Utilities.Index = 3;
        this.Utilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.UtilitiesMinMax,
            this.UtilitiesAvgToCurCost,
            this.UtilitiesAvg0ToCurCost,
            this.UtilitiesAvg0To01,
            this.UtilitiesRotateYTD,
            this.UtilitiesQTYTo0,
            this.UtilitiesPrefixes,
            this.menuItemUtilitiesReverseSS});
        this.Utilities.Text = "4.  Utilities";
        // 
        // UtilitiesMinMax
        // 
        this.UtilitiesMinMax.Index = 0;
        this.UtilitiesMinMax.Text = "1.  Set all Min\'s and Max\'s to current QTY";
        this.UtilitiesMinMax.Click += new System.EventHandler(this.UtilitiesMinMax_click);
        // 
        // UtilitiesAvgToCurCost
        // 
        this.UtilitiesAvgToCurCost.Index = 1;
        this.UtilitiesAvgToCurCost.Text = "2.  Set all Avg Cost to current cost";
        this.UtilitiesAvgToCurCost.Click += new System.EventHandler(this.UtilitiesAvgToCurCost_click);
        // 
        // UtilitiesAvg0ToCurCost
        // 
        this.UtilitiesAvg0ToCurCost.Index = 2;
        this.UtilitiesAvg0ToCurCost.Text = "3.  Set all Avg Cost that are 0 to current cost";
        this.UtilitiesAvg0ToCurCost.Click += new System.EventHandler(this.UtilitiesAvg0ToCurCost_click);
        // 
        // UtilitiesAvg0To01
        // 
        this.UtilitiesAvg0To01.Index = 3;
        this.UtilitiesAvg0To01.Text = "4.  Set all Avg Cost that are 0 to 0.01";
        this.UtilitiesAvg0To01.Click += new System.EventHandler(this.UtilitiesAvg0To01_click);
        // 
        // UtilitiesRotateYTD
        // 
        this.UtilitiesRotateYTD.Index = 4;
        this.UtilitiesRotateYTD.Text = "5.  Rotate YTD, Y-1, Y-2, etc. backwards";
        this.UtilitiesRotateYTD.Click += new System.EventHandler(this.UtilitiesRotateYTD_click);
        // 
        // UtilitiesQTYTo0
        // 
        this.UtilitiesQTYTo0.Index = 5;
        this.UtilitiesQTYTo0.Text = "6.  Set all QTY fields back to 0";
        this.UtilitiesQTYTo0.Click += new System.EventHandler(this.UtilitiesQTYTo0_click);
        // 
        // UtilitiesPrefixes
        // 
        this.UtilitiesPrefixes.Index = 6;
        this.UtilitiesPrefixes.Text = "7.  Reserved";
        // 
        // menuItemUtilitiesReverseSS
        // 
        this.menuItemUtilitiesReverseSS.Index = 7;
        this.menuItemUtilitiesReverseSS.Text = "8.  Rebuild reverse supersede database";
        this.menuItemUtilitiesReverseSS.Click += new System.EventHandler(this.menuItemUtilitiesReverseSS_Click);
        // 
        // menuItemStockUtilities
        // 
        this.menuItemStockUtilities.Index = 4;
        this.menuItemStockUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemStockCheckSort,
            this.menuItemStockSort,
            this.menuItemStockCheckDuplicates,
            this.menuItemStockDeleteDuplicates,
            this.menuItemStockCheckInvalid,
            this.menuItemStockDeleteInvalid,
            this.menuItemStockSortDesc,
            this.menuItemStockSearchDesc,
            this.menuItemStockSortBin,
            this.menuItemStockSortActivityCode,
            this.menuItemStockChangeBin,
            this.menuItemStockExcelImport,
            this.menuItemStockSelectiveImport});
        this.menuItemStockUtilities.Text = "5.  Stock Database Utilities";
        // 
        // menuItemStockCheckSort
        // 
        this.menuItemStockCheckSort.Index = 0;
        this.menuItemStockCheckSort.Text = "1.  Stock Database - Check for Sort Errors";
        this.menuItemStockCheckSort.Click += new System.EventHandler(this.menuItemStockCheckSort_click);
        // 
        // menuItemStockSort
        // 
        this.menuItemStockSort.Index = 1;
        this.menuItemStockSort.Text = "2.  Stock Database - Repair Sort Errors";
        this.menuItemStockSort.Click += new System.EventHandler(this.menuItemStockSort_click);
        // 
        // menuItemStockCheckDuplicates
        // 
        this.menuItemStockCheckDuplicates.Index = 2;
        this.menuItemStockCheckDuplicates.Text = "3.  Stock Database - Check for Duplicate Parts";
        this.menuItemStockCheckDuplicates.Click += new System.EventHandler(this.menuItemStockCheckDuplicates_click);
        // 
        // menuItemStockDeleteDuplicates
        // 
        this.menuItemStockDeleteDuplicates.Index = 3;
        this.menuItemStockDeleteDuplicates.Text = "4.  Stock Database - Delete Duplicate Parts";
        this.menuItemStockDeleteDuplicates.Click += new System.EventHandler(this.menuItemStockDeleteDuplicates_click);
        // 
        // menuItemStockCheckInvalid
        // 
        this.menuItemStockCheckInvalid.Index = 4;
        this.menuItemStockCheckInvalid.Text = "5.  Stock Database - Check for Invalid Parts";
        this.menuItemStockCheckInvalid.Click += new System.EventHandler(this.menuItemStockCheckInvalid_click);
        // 
        // menuItemStockDeleteInvalid
        // 
        this.menuItemStockDeleteInvalid.Index = 5;
        this.menuItemStockDeleteInvalid.Text = "6.  Stock Database - Delete Invalid Parts";
        this.menuItemStockDeleteInvalid.Click += new System.EventHandler(this.menuItemStockDeleteInvalid_click);
        // 
        // menuItemStockSortDesc
        // 
        this.menuItemStockSortDesc.Index = 6;
        this.menuItemStockSortDesc.Text = "7.  Stock Database - Sort By Description";
        this.menuItemStockSortDesc.Click += new System.EventHandler(this.menuItemStockSortDesc_Click);
        // 
        // menuItemStockSearchDesc
        // 
        this.menuItemStockSearchDesc.Index = 7;
        this.menuItemStockSearchDesc.Text = "8.  Stock Database - Search Descriptions For A Word";
        this.menuItemStockSearchDesc.Click += new System.EventHandler(this.menuItemStockSearchDesc_Click);
        // 
        // menuItemStockSortBin
        // 
        this.menuItemStockSortBin.Index = 8;
        this.menuItemStockSortBin.Text = "9.  Stock Database - Sort by Bin Location";
        this.menuItemStockSortBin.Click += new System.EventHandler(this.menuItemStockSortBin_Click);
        // 
        // menuItemStockSortActivityCode
        // 
        this.menuItemStockSortActivityCode.Index = 9;
        this.menuItemStockSortActivityCode.Text = "A.  Stock Database - Sort by Activity Code";
        this.menuItemStockSortActivityCode.Click += new System.EventHandler(this.menuItemStockSortActivityCode_Click);
        // 
        // menuItemStockChangeBin
        // 
        this.menuItemStockChangeBin.Index = 10;
        this.menuItemStockChangeBin.Text = "C.  Stock Database - Change all parts in a Bin to another Bin ";
        this.menuItemStockChangeBin.Click += new System.EventHandler(this.menuItemStockChangeBin_Click);
        // 
        // menuItemStockExcelImport
        // 
        this.menuItemStockExcelImport.Index = 11;
        this.menuItemStockExcelImport.Text = "I.  Stock Database - Import Stock from Excel Spreadsheet";
        this.menuItemStockExcelImport.Click += new System.EventHandler(this.menuItemStockExcelImport_Click);
        // 
        // menuItemStockSelectiveImport
        // 
        this.menuItemStockSelectiveImport.Index = 12;
        this.menuItemStockSelectiveImport.Text = "S.  Stock Database - Selective Import from Excel Spreadsheet";
        this.menuItemStockSelectiveImport.Click += new System.EventHandler(this.menuItemStockSelectiveImport_Click);
        // 
        // menuItemPriceUtilities
        // 
        this.menuItemPriceUtilities.Index = 5;
        this.menuItemPriceUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemPriceCheckSort,
            this.menuItemPriceSort,
            this.menuItemPriceCheckDuplicate,
            this.menuItemPriceDeleteDuplicates,
            this.menuItemPriceCheckInvalid,
            this.menuItemPriceDeleteInvalid,
            this.menuItemPriceSortDesc,
            this.menuItemPriceSearchDesc});
        this.menuItemPriceUtilities.Text = "6.  Price Database Utilities";
        // 
        // menuItemPriceCheckSort
        // 
        this.menuItemPriceCheckSort.Index = 0;
        this.menuItemPriceCheckSort.Text = "1.  Price Database - Check for Sort Errors";
        this.menuItemPriceCheckSort.Click += new System.EventHandler(this.menuItemPriceCheckSort_click);
        // 
        // menuItemPriceSort
        // 
        this.menuItemPriceSort.Index = 1;
        this.menuItemPriceSort.Text = "2.  Price Database - Repair Sort Errors";
        this.menuItemPriceSort.Click += new System.EventHandler(this.menuItemPriceSort_click);
        // 
        // menuItemPriceCheckDuplicate
        // 
        this.menuItemPriceCheckDuplicate.Index = 2;
        this.menuItemPriceCheckDuplicate.Text = "3.  Price Database - Check for Duplicate Parts";
        this.menuItemPriceCheckDuplicate.Click += new System.EventHandler(this.menuItemPriceCheckDuplicate_click);
        // 
        // menuItemPriceDeleteDuplicates
        // 
        this.menuItemPriceDeleteDuplicates.Index = 3;
        this.menuItemPriceDeleteDuplicates.Text = "4.  Price Database - Delete Duplicate Parts";
        this.menuItemPriceDeleteDuplicates.Click += new System.EventHandler(this.menuItemPriceDeleteDuplicates_click);
        // 
        // menuItemPriceCheckInvalid
        // 
        this.menuItemPriceCheckInvalid.Index = 4;
        this.menuItemPriceCheckInvalid.Text = "5.  Price Database - Check for Invalid Parts";
        this.menuItemPriceCheckInvalid.Click += new System.EventHandler(this.menuItemPriceCheckInvalid_click);
        // 
        // menuItemPriceDeleteInvalid
        // 
        this.menuItemPriceDeleteInvalid.Index = 5;
        this.menuItemPriceDeleteInvalid.Text = "6.  Price Database - Delete Invalid Parts";
        this.menuItemPriceDeleteInvalid.Click += new System.EventHandler(this.menuItemPriceDeleteInvalid_click);
        // 
        // menuItemPriceSortDesc
        // 
        this.menuItemPriceSortDesc.Index = 6;
        this.menuItemPriceSortDesc.Text = "7.  Price Database - Sort By Description";
        this.menuItemPriceSortDesc.Click += new System.EventHandler(this.menuItemPriceSortDesc_Click);
        // 
        // menuItemPriceSearchDesc
        // 
        this.menuItemPriceSearchDesc.Index = 7;
        this.menuItemPriceSearchDesc.Text = "8.  Price Database - Search Descriptions For A Word";
        this.menuItemPriceSearchDesc.Click += new System.EventHandler(this.menuItemPriceSearchDesc_Click);
        // 
        // menuItemAftermarketDatabaseUtilities
        // 
        this.menuItemAftermarketDatabaseUtilities.Index = 6;
        this.menuItemAftermarketDatabaseUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAftermarketAddUPC,
            this.menuItemAftermarketSortBRPAFTER,
            this.menuItemAftermarketInvertUPC,
            this.menuItemAftermarketSortBRPINVER});
        this.menuItemAftermarketDatabaseUtilities.Text = "7.  UPC and Barcode Database Utilities";
        // 
        // menuItemAftermarketAddUPC
        // 
        this.menuItemAftermarketAddUPC.Index = 0;
        this.menuItemAftermarketAddUPC.Text = "1.  UPC Database - Reserved - Get Part# to UPC Data";
        this.menuItemAftermarketAddUPC.Click += new System.EventHandler(this.menuItemAftermarketAddUPC_Click);
        // 
        // menuItemAftermarketSortBRPAFTER
        // 
        this.menuItemAftermarketSortBRPAFTER.Index = 1;
        this.menuItemAftermarketSortBRPAFTER.Text = "2.  UPC Database - Sort Part# to UPC Data";
        this.menuItemAftermarketSortBRPAFTER.Click += new System.EventHandler(this.menuItemAftermarketSortBRPAFTER_Click);
        // 
        // menuItemAftermarketInvertUPC
        // 
        this.menuItemAftermarketInvertUPC.Index = 2;
        this.menuItemAftermarketInvertUPC.Text = "3.  UPC Database - Reserved - Get UPC to Part# Data";
        this.menuItemAftermarketInvertUPC.Click += new System.EventHandler(this.menuItemAftermarketInvertUPC_Click);
        // 
        // menuItemAftermarketSortBRPINVER
        // 
        this.menuItemAftermarketSortBRPINVER.Index = 3;
        this.menuItemAftermarketSortBRPINVER.Text = "4.  UPC Database - Sort UPC to Part# Data";
        this.menuItemAftermarketSortBRPINVER.Click += new System.EventHandler(this.menuItemAftermarketSortBRPINVER_Click);
        // 
        // menuItemPictures
        // 
        this.menuItemPictures.Index = 3;
        this.menuItemPictures.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemViewPictures,
            this.menuItemViewCropPictureWindows,
            this.menuItemWindowTile,
            this.menuItemWindowSize});
        this.menuItemPictures.Text = "Pictures";
        // 
        // menuItemViewPictures
        // 
        this.menuItemViewPictures.Index = 0;
        this.menuItemViewPictures.Text = "Show pictures";
        this.menuItemViewPictures.Click += new System.EventHandler(this.menuItemViewPictures_click);
        // 
        // menuItemViewCropPictureWindows
        // 
        this.menuItemViewCropPictureWindows.Index = 1;
        this.menuItemViewCropPictureWindows.Text = "Crop pictures";
        this.menuItemViewCropPictureWindows.Click += new System.EventHandler(this.menuItemViewCropPictureWindows_click);
        // 
        // menuItemWindowTile
        // 
        this.menuItemWindowTile.Index = 2;
        this.menuItemWindowTile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemTilex1,
            this.menuItemTilex2,
            this.menuItemTilex3,
            this.menuItemTilex4,
            this.menuItemTilex5,
            this.menuItemTilex6,
            this.menuItemTilex7,
            this.menuItemTilex8,
            this.menuItemTilex9,
            this.menuItemTilex10});
        this.menuItemWindowTile.Text = "Tile pictures";
        // 
        // menuItemTilex1
        // 
        this.menuItemTilex1.Index = 0;
        this.menuItemTilex1.Text = "Tile pictures 1 across";
        this.menuItemTilex1.Click += new System.EventHandler(this.menuItemTilex1_click);
        // 
        // menuItemTilex2
        // 
        this.menuItemTilex2.Index = 1;
        this.menuItemTilex2.Text = "Tile pictures 2 across";
        this.menuItemTilex2.Click += new System.EventHandler(this.menuItemTilex2_click);
        // 
        // menuItemTilex3
        // 
        this.menuItemTilex3.Index = 2;
        this.menuItemTilex3.Text = "Tile pictures 3 across";
        this.menuItemTilex3.Click += new System.EventHandler(this.menuItemTilex3_click);
        // 
        // menuItemTilex4
        // 
        this.menuItemTilex4.Index = 3;
        this.menuItemTilex4.Text = "Tile pictures 4 across";
        this.menuItemTilex4.Click += new System.EventHandler(this.menuItemTilex4_click);
        // 
        // menuItemTilex5
        // 
        this.menuItemTilex5.Index = 4;
        this.menuItemTilex5.Text = "Tile pictures 5 across";
        this.menuItemTilex5.Click += new System.EventHandler(this.menuItemTilex5_click);
        // 
        // menuItemTilex6
        // 
        this.menuItemTilex6.Index = 5;
        this.menuItemTilex6.Text = "Tile pictures 6 across";
        this.menuItemTilex6.Click += new System.EventHandler(this.menuItemTilex6_click);
        // 
        // menuItemTilex7
        // 
        this.menuItemTilex7.Index = 6;
        this.menuItemTilex7.Text = "Tile pictures 7 across";
        this.menuItemTilex7.Click += new System.EventHandler(this.menuItemTilex7_click);
        // 
        // menuItemTilex8
        // 
        this.menuItemTilex8.Index = 7;
        this.menuItemTilex8.Text = "Tile pictures 8 across";
        this.menuItemTilex8.Click += new System.EventHandler(this.menuItemTilex8_click);
        // 
        // menuItemTilex9
        // 
        this.menuItemTilex9.Index = 8;
        this.menuItemTilex9.Text = "Tile pictures 9 across";
        this.menuItemTilex9.Click += new System.EventHandler(this.menuItemTilex9_click);
        // 
        // menuItemTilex10
        // 
        this.menuItemTilex10.Index = 9;
        this.menuItemTilex10.Text = "Tile pictures 10 across";
        this.menuItemTilex10.Click += new System.EventHandler(this.menuItemTilex10_click);
        // 
        // menuItemWindowSize
        // 
        this.menuItemWindowSize.Index = 3;
        this.menuItemWindowSize.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemWindowSize130,
            this.menuItemWindowSize160,
            this.menuItemWindowSize190,
            this.menuItemWindowSize220,
            this.menuItemWindowSize250,
            this.menuItemWindowSize280,
            this.menuItemWindowSize310,
            this.menuItemWindowSize340,
            this.menuItemWindowSize370,
            this.menuItemWindowSize400});
        this.menuItemWindowSize.Text = "Size pictures";
        // 
        // menuItemWindowSize130
        // 
        this.menuItemWindowSize130.Index = 0;
        this.menuItemWindowSize130.Text = "130x130";
        this.menuItemWindowSize130.Click += new System.EventHandler(this.menuItemWindowSize130_click);
        // 
        // menuItemWindowSize160
        // 
        this.menuItemWindowSize160.Index = 1;
        this.menuItemWindowSize160.Text = "160x160";
        this.menuItemWindowSize160.Click += new System.EventHandler(this.menuItemWindowSize160_click);
        // 
        // menuItemWindowSize190
        // 
        this.menuItemWindowSize190.Index = 2;
        this.menuItemWindowSize190.Text = "190x190";
        this.menuItemWindowSize190.Click += new System.EventHandler(this.menuItemWindowSize190_click);
        // 
        // menuItemWindowSize220
        // 
        this.menuItemWindowSize220.Index = 3;
        this.menuItemWindowSize220.Text = "220x220";
        this.menuItemWindowSize220.Click += new System.EventHandler(this.menuItemWindowSize220_click);
        // 
        // menuItemWindowSize250
        // 
        this.menuItemWindowSize250.Index = 4;
        this.menuItemWindowSize250.Text = "250x250";
        this.menuItemWindowSize250.Click += new System.EventHandler(this.menuItemWindowSize250_click);
        // 
        // menuItemWindowSize280
        // 
        this.menuItemWindowSize280.Index = 5;
        this.menuItemWindowSize280.Text = "280x280";
        this.menuItemWindowSize280.Click += new System.EventHandler(this.menuItemWindowSize280_click);
        // 
        // menuItemWindowSize310
        // 
        this.menuItemWindowSize310.Index = 6;
        this.menuItemWindowSize310.Text = "310x310";
        this.menuItemWindowSize310.Click += new System.EventHandler(this.menuItemWindowSize310_click);
        // 
        // menuItemWindowSize340
        // 
        this.menuItemWindowSize340.Index = 7;
        this.menuItemWindowSize340.Text = "340x340";
        this.menuItemWindowSize340.Click += new System.EventHandler(this.menuItemWindowSize340_click);
        // 
        // menuItemWindowSize370
        // 
        this.menuItemWindowSize370.Index = 8;
        this.menuItemWindowSize370.Text = "370x370";
        this.menuItemWindowSize370.Click += new System.EventHandler(this.menuItemWindowSize370_click);
        // 
        // menuItemWindowSize400
        // 
        this.menuItemWindowSize400.Index = 9;
        this.menuItemWindowSize400.Text = "400x400";
        this.menuItemWindowSize400.Click += new System.EventHandler(this.menuItemWindowSize400_click);
        // 
        // menuItemHelp
        // 
        this.menuItemHelp.Index = 4;
        this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemHelpUser,
            this.menuItemHelpDivider1,
            this.menuItemHelpIxvovoWeb,
            this.menuItemHelpHug911,
            this.menuItemHelpUpdates,
            this.menuItemHelpDivider2,
            this.menuItemHelpUnlock,
            this.menuItemHelpAbout});
        this.menuItemHelp.Text = "Help";
        // 
        // menuItemHelpUser
        // 
        this.menuItemHelpUser.Index = 0;
        this.menuItemHelpUser.Text = "User\'s Guide - Explain common tasks, reports, etc.";
        this.menuItemHelpUser.Click += new System.EventHandler(this.menuItemHelpUser_click);
        // 
        // menuItemHelpDivider1
        // 
        this.menuItemHelpDivider1.Index = 1;
        this.menuItemHelpDivider1.Text = "-";
        // 
        // menuItemHelpIxvovoWeb
        // 
        this.menuItemHelpIxvovoWeb.Index = 2;
        this.menuItemHelpIxvovoWeb.Text = "Harbor Marine on the web (www.harbormarine.example)";
        this.menuItemHelpIxvovoWeb.Click += new System.EventHandler(this.menuItemHelpHugWeb_click);
        // 
        // menuItemHelpHug911
        // 
        this.menuItemHelpHug911.Index = 3;
        this.menuItemHelpHug911.Text = "Support web site (www.support.example)";
        this.menuItemHelpHug911.Click += new System.EventHandler(this.menuItemHelpHug911_click);
        // 
        // menuItemHelpUpdates
        // 
        this.menuItemHelpUpdates.Index = 4;
        this.menuItemHelpUpdates.Text = "Updates (www.support.example/brpwin)";
        this.menuItemHelpUpdates.Click += new System.EventHandler(this.menuItemHelpUpdates_Click);
        // 
        // menuItemHelpDivider2
        // 
        this.menuItemHelpDivider2.Index = 5;
        this.menuItemHelpDivider2.Text = "-";
        // 
        // menuItemHelpAbout
        // 
        this.menuItemHelpAbout.Index = 7;
        this.menuItemHelpAbout.Text = "About";
        this.menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_click);
        // 
        // DataDisplayListbox
        // 
        this.DataDisplayListbox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DataDisplayListbox.IntegralHeight = false;
        this.DataDisplayListbox.ItemHeight = 14;
        this.DataDisplayListbox.Location = new System.Drawing.Point(5, 143);
        this.DataDisplayListbox.Name = "DataDisplayListbox";
        this.DataDisplayListbox.Size = new System.Drawing.Size(711, 282);
        this.DataDisplayListbox.TabIndex = 4;
        this.DataDisplayListbox.TabStop = false;
        this.DataDisplayListbox.SelectedIndexChanged += new System.EventHandler(this.DataDisplayListbox_selectedIndexChanged);
        this.DataDisplayListbox.DoubleClick += new System.EventHandler(this.DataDisplayListbox_doubleClick);
        // 
        // buttonLookup
        //
        this.buttonLookup.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonLookup.Location = new System.Drawing.Point(544, 80);
        this.buttonLookup.Name = "buttonLookup";
        this.buttonLookup.Size = new System.Drawing.Size(0, 0);
        this.buttonLookup.TabIndex = 5;
        this.buttonLookup.TabStop = false;
        this.buttonLookup.Text = "Harbor Marine Button";
        this.buttonLookup.Click += new System.EventHandler(this.myLookupMethod);
        // 
        // ProgramName
        // 
        this.ProgramName.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.ProgramName.BackColor = System.Drawing.SystemColors.Control;
        this.ProgramName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ProgramName.Location = new System.Drawing.Point(-51, 28);
        this.ProgramName.Name = "ProgramName";
        this.ProgramName.Size = new System.Drawing.Size(715, 23);
        this.ProgramName.TabIndex = 6;
        this.ProgramName.Text = "2024 Evinrude / Johnson Inventory Program";
        this.ProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // buttonF1
        // 
        this.buttonF1.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF1.Location = new System.Drawing.Point(29, 443);
        this.buttonF1.Name = "buttonF1";
        this.buttonF1.Size = new System.Drawing.Size(67, 30);
        this.buttonF1.TabIndex = 2;
        this.buttonF1.Text = "F1=EDIT";
        this.buttonF1.Click += new System.EventHandler(this.myF1Method);
        // 
        // buttonF2
        // 
        this.buttonF2.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF2.Location = new System.Drawing.Point(96, 443);
        this.buttonF2.Name = "buttonF2";
        this.buttonF2.Size = new System.Drawing.Size(67, 30);
        this.buttonF2.TabIndex = 3;
        this.buttonF2.Text = "F2=LIST";
        this.buttonF2.Click += new System.EventHandler(this.myF2Method);
        // 
        // buttonF3
        // 
        this.buttonF3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonF3.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF3.Location = new System.Drawing.Point(163, 443);
        this.buttonF3.Name = "buttonF3";
        this.buttonF3.Size = new System.Drawing.Size(67, 30);
        this.buttonF3.TabIndex = 4;
        this.buttonF3.Text = "F3=QUIT";
        this.buttonF3.Click += new System.EventHandler(this.myF3Method);
        // 
        // buttonF4
        // 
        this.buttonF4.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF4.Location = new System.Drawing.Point(230, 443);
        this.buttonF4.Name = "buttonF4";
        this.buttonF4.Size = new System.Drawing.Size(68, 30);
        this.buttonF4.TabIndex = 5;
        this.buttonF4.Text = "F4=REPT";
        this.buttonF4.Click += new System.EventHandler(this.myF4Method);
        // 
        // buttonF5
        // 
        this.buttonF5.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF5.Location = new System.Drawing.Point(298, 443);
        this.buttonF5.Name = "buttonF5";
        this.buttonF5.Size = new System.Drawing.Size(67, 30);
        this.buttonF5.TabIndex = 6;
        this.buttonF5.Text = "F5=OUT";
        this.buttonF5.Click += new System.EventHandler(this.myF5Method);
        // 
        // buttonF6
        // 
        this.buttonF6.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF6.Location = new System.Drawing.Point(365, 443);
        this.buttonF6.Name = "buttonF6";
        this.buttonF6.Size = new System.Drawing.Size(67, 30);
        this.buttonF6.TabIndex = 7;
        this.buttonF6.Text = "F6=IN";
        this.buttonF6.Click += new System.EventHandler(this.myF6Method);
        // 
        // buttonF7
        // 
        this.buttonF7.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF7.Location = new System.Drawing.Point(432, 443);
        this.buttonF7.Name = "buttonF7";
        this.buttonF7.Size = new System.Drawing.Size(67, 30);
        this.buttonF7.TabIndex = 8;
        this.buttonF7.Text = "F7=LIST";
        this.buttonF7.Click += new System.EventHandler(this.myF7Method);
        // 
        // buttonF8
        // 
        this.buttonF8.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF8.Location = new System.Drawing.Point(499, 443);
        this.buttonF8.Name = "buttonF8";
        this.buttonF8.Size = new System.Drawing.Size(67, 30);
        this.buttonF8.TabIndex = 9;
        this.buttonF8.Text = "F8=COST";
        this.buttonF8.Click += new System.EventHandler(this.toggleDetails);
        // 
        // buttonF9
        // 
        this.buttonF9.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF9.Location = new System.Drawing.Point(566, 443);
        this.buttonF9.Name = "buttonF9";
        this.buttonF9.Size = new System.Drawing.Size(68, 30);
        this.buttonF9.TabIndex = 10;
        this.buttonF9.Text = "F9=SET";
        this.buttonF9.Click += new System.EventHandler(this.myF9Method);
        // 
        // buttonF10
        // 
        this.buttonF10.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonF10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonF10.Location = new System.Drawing.Point(634, 443);
        this.buttonF10.Name = "buttonF10";
        this.buttonF10.Size = new System.Drawing.Size(67, 30);
        this.buttonF10.TabIndex = 11;
        this.buttonF10.Text = "F10=SS";
        this.buttonF10.Click += new System.EventHandler(this.myF10Method);
        // 
        // labelPriceFileDate
        // 
        this.labelPriceFileDate.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelPriceFileDate.Location = new System.Drawing.Point(0, 51);
        this.labelPriceFileDate.Name = "labelPriceFileDate";
        this.labelPriceFileDate.Size = new System.Drawing.Size(451, 14);
        this.labelPriceFileDate.TabIndex = 12;
        this.labelPriceFileDate.Text = "Price Date: 02/01/2005 11:11:11";
        this.labelPriceFileDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelStockFileDate
        // 
        this.labelStockFileDate.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelStockFileDate.Location = new System.Drawing.Point(0, 65);
        this.labelStockFileDate.Name = "labelStockFileDate";
        this.labelStockFileDate.Size = new System.Drawing.Size(451, 13);
        this.labelStockFileDate.TabIndex = 13;
        this.labelStockFileDate.Text = "Stock Date: 02/01/2005 11:11:11";
        this.labelStockFileDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelPriceFileCount
        // 
        this.labelPriceFileCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
        this.labelPriceFileCount.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelPriceFileCount.Location = new System.Drawing.Point(185, 51);
        this.labelPriceFileCount.Name = "labelPriceFileCount";
        this.labelPriceFileCount.Size = new System.Drawing.Size(423, 14);
        this.labelPriceFileCount.TabIndex = 14;
        this.labelPriceFileCount.Text = "Price Count: 175,000 Part Numbers";
        this.labelPriceFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelStockFileCount
        // 
        this.labelStockFileCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
        this.labelStockFileCount.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelStockFileCount.Location = new System.Drawing.Point(185, 65);
        this.labelStockFileCount.Name = "labelStockFileCount";
        this.labelStockFileCount.Size = new System.Drawing.Size(423, 13);
        this.labelStockFileCount.TabIndex = 15;
        this.labelStockFileCount.Text = "Stock Count:   1,750 Part Numbers";
        this.labelStockFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // menuItemHelpUnlock
        // 
        this.menuItemHelpUnlock.Index = 6;
        this.menuItemHelpUnlock.Text = "License Unlock";
        this.menuItemHelpUnlock.Click += new System.EventHandler(this.menuItemHelpAbout_click);
        //
        // LANBEREX_GUI
        //
        this.AcceptButton = this.buttonLookup;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.CancelButton = this.buttonF3;
        this.ClientSize = new System.Drawing.Size(608, 425);
        this.Controls.Add(this.labelStockFileCount);
        this.Controls.Add(this.labelPriceFileCount);
        this.Controls.Add(this.labelStockFileDate);
        this.Controls.Add(this.labelPriceFileDate);
        this.Controls.Add(this.buttonF10);
        this.Controls.Add(this.buttonF9);
        this.Controls.Add(this.buttonF8);
        this.Controls.Add(this.buttonF7);
        this.Controls.Add(this.buttonF6);
        this.Controls.Add(this.buttonF5);
        this.Controls.Add(this.buttonF4);
        this.Controls.Add(this.buttonF3);
        this.Controls.Add(this.buttonF2);
        this.Controls.Add(this.buttonF1);
        this.Controls.Add(this.ProgramName);
        this.Controls.Add(this.buttonLookup);
        this.Controls.Add(this.DataDisplayListbox);
        this.Controls.Add(this.HeaderListbox);
        this.Controls.Add(this.EnterPartnumberEdit);
        this.Controls.Add(this.EnterPartnumberLabel);
        this.Controls.Add(this.CompanyNameLabel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Menu = this.mainMenu; 
        this.Name = "LANBEREX_GUI";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Evinrude / Johnson Inventory Program";
        this.Move += new System.EventHandler(this.LANBEREX_GUI_move);
        this.Resize += new System.EventHandler(this.LANBEREX_GUI_resize);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
