/*
 * Menu handlers for stock, price and aftermarket database utilities, and a handler that copies a
 * part number from a clicked report line into the part-number box. Most handlers follow one
 * sequence: show "Working..." in the part-number box, rebuild the header list, call a myLANBEREX
 * routine under a wait cursor, store the returned list in the shared myVector field, then display
 * it, hide pictures, clear and refocus the box. The bin sort and bin change items instead open a
 * separate window that receives this form. The Excel imports show their result through the public
 * callbacks. The first header line written by each handler is later searched by the selection
 * handler to locate the part-number column in the displayed rows.
 */
using System;
using System.Collections;
using System.Windows.Forms;

public partial class LANBEREX_GUI : System.Windows.Forms.Form
{
	/// <summary>
	/// Runs the stock duplicate deletion and lists the returned lines as a report.
	/// </summary>
	private void menuItemStockDeleteDuplicates_click(object source, System.EventArgs e) 
	{
		// Setting the text before the synchronous call gives the user a visible status while the
		// form is blocked.
		EnterPartnumberEdit.Text = "Working...";

		// Header item 0 must be the report header string, because
		// DataDisplayListbox_selectedIndexChanged reads item 0 to find the part-number column of
		// the rows shown below it.
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add (ReportHeaderString1) ;
		HeaderListbox.Items.Add ("");
		HeaderListbox.Items.Add ( menuItemStockDeleteDuplicates.Text );

		// The call runs on the UI thread, so the wait cursor is the only feedback until it
		// returns.
		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesStockDeleteDups();
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		// GUIDateUpdate follows the deleting, sorting and searching operations; the check reports,
		// PriceCheckSort and the bin change callback skip it.
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Same sequence as the duplicate deletion but only reports invalid stock entries, so no
	/// GUIDateUpdate follows.
	/// </summary>
	private void menuItemStockCheckInvalid_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  (ReportHeaderString1) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemStockCheckInvalid.Text );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesStockCheckInvalid();
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	private void menuItemStockDeleteInvalid_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  (ReportHeaderString1) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemStockDeleteInvalid.Text  );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesStockDeleteInvalid() ;
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Uses HeaderString rather than ReportHeaderString1, so clicked rows are matched against that
	/// header's part-number column.
	/// </summary>
	private void menuItemStockSortDesc_Click(object sender, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add (HeaderString) ;
		HeaderListbox.Items.Add ("");
		HeaderListbox.Items.Add (menuItemStockSortDesc.Text);

		this.Cursor = System.Windows.Forms.Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesStockDescSort() ;
		this.Cursor = System.Windows.Forms.Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// The search runs only when the dialog closes with OK; cancelling leaves the current report
	/// untouched.
	/// </summary>
	private void menuItemStockSearchDesc_Click(object sender, System.EventArgs e) {
		LANBEREX_SearchWord searchDialog = new LANBEREX_SearchWord() ;

		if (searchDialog.ShowDialog() == DialogResult.OK) {
			EnterPartnumberEdit.Text = "Working...";

			HeaderListbox.Items.Clear();
			HeaderListbox.Items.Add (HeaderString) ;
			HeaderListbox.Items.Add ("");
			HeaderListbox.Items.Add (menuItemStockSearchDesc.Text );

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor  ;
			// The phrase is read before the dialog is disposed below, while the dialog object is
			// still usable.
			myVector = myLANBEREX.DatabaseUtilitiesStockDescSearch( searchDialog.getSearchPhrase() ) ;
			this.Cursor = System.Windows.Forms.Cursors.Default  ;

			displayVector(myVector);
			hidePictures();
			EnterPartnumberEdit.Text = "";
			GUIDateUpdate();
			EnterPartnumberEdit.Focus();
		}
		// Disposed on both paths, because a form shown with ShowDialog is only hidden when it
		// closes, not disposed.
		searchDialog.Dispose();
	}
	/// <summary>
	/// Sets the header now, but the sorting itself is driven by the window opened here, which
	/// receives this form; no wait cursor or "Working..." text is shown here.
	/// </summary>
	private void menuItemStockSortBin_Click(object sender, System.EventArgs e) {
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add (HeaderString) ;
		HeaderListbox.Items.Add ("");
		HeaderListbox.Items.Add (menuItemStockSortBin.Text);
		LANBEREX_SortBinGUI myGUI = new LANBEREX_SortBinGUI(this);
		myGUI.Visible = true;
	}
	private void menuItemStockSortActivityCode_Click(object sender, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add (HeaderString) ;
		HeaderListbox.Items.Add ("");
		HeaderListbox.Items.Add (menuItemStockSortActivityCode.Text);

		this.Cursor = System.Windows.Forms.Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesStockActivityCodeSort() ;
		this.Cursor = System.Windows.Forms.Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Opens the bin change window after setting the header that matching rows will be read
	/// against; the outcome arrives through StockChangeBin_callback.
	/// </summary>
	private void menuItemStockChangeBin_Click(object sender, System.EventArgs e) {

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  (F7HeaderString2) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemStockChangeBin.Text );
		LANBEREX_ChangeBinGUI myGUI = new LANBEREX_ChangeBinGUI(this);
		myGUI.Visible = true;
	}
	/// <summary>
	/// Entry point that runs the stock bin change from an old to a new bin and shows the result; it
	/// resets the cursor to default but never sets the wait cursor itself.
	/// </summary>
	public void StockChangeBin_callback(string OldBin, string NewBin) {
		myVector = myLANBEREX.StockChangeBin(OldBin, NewBin) ;
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Starts the Excel import; its summary is shown through InfoFromExcelCallback rather than a
	/// return value.
	/// </summary>
	private void menuItemStockExcelImport_Click(object sender, System.EventArgs e) {	
		myLANBEREX.ImportInfoFromExcel() ;
	}
	/// <summary>
	/// Shows the import summary with a single header line, so that title becomes header item 0 for
	/// part-number clicks on these rows.
	/// </summary>
	public void InfoFromExcelCallback(System.Collections.ArrayList multiList1, int myFieldSelection ) {

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( "                      SUMMARY OF EXCEL IMPORT INTO STOCK FILE" );
		displayVectorFullyQuick(multiList1);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Selective variant of the Excel import; its summary is shown through
	/// SelectiveInfoFromExcelCallback.
	/// </summary>
	private void menuItemStockSelectiveImport_Click(object sender, System.EventArgs e) {
		myLANBEREX.SelectiveImportInfoFromExcel() ;
	}
	public void SelectiveInfoFromExcelCallback(System.Collections.ArrayList multiList1, int myFieldSelection ) {

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( "                      SUMMARY OF EXCEL IMPORT INTO STOCK FILE" );
		displayVectorFullyQuick(multiList1);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	private void menuItemPriceCheckSort_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  (ReportHeaderString6) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemPriceCheckSort.Text );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceCheckSort() ;
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Unlike the other price items, this leaves the header and displayed list unchanged and only
	/// shows the wait cursor during the sort.
	/// </summary>
	private void menuItemPriceSort_click(object source, System.EventArgs e) {
		this.Cursor = Cursors.WaitCursor  ;
		myLANBEREX.DatabaseUtilitiesPriceSort();
		this.Cursor = Cursors.Default  ;
	}
	private void menuItemPriceCheckDuplicate_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( ReportHeaderString6 ) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemPriceCheckDuplicate.Text  );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceCheckDups() ;
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	private void menuItemPriceDeleteDuplicates_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( ReportHeaderString6 ) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemPriceDeleteDuplicates.Text  );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceDeleteDups();
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	private void menuItemPriceCheckInvalid_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( ReportHeaderString6 ) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemPriceCheckInvalid.Text );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceCheckInvalid();
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}
	private void menuItemPriceDeleteInvalid_click(object source, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  ( ReportHeaderString6 ) ;
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  ( menuItemPriceDeleteInvalid.Text );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceDeleteInvalid() ;
		this.Cursor = Cursors.Default  ;

		displayVector(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	/// <summary>
	/// Shows the result with displayVectorFullyQuick instead of displayVector, the same display
	/// call used for the Excel import summaries.
	/// </summary>
	private void menuItemPriceSortDesc_Click(object sender, System.EventArgs e) {
		EnterPartnumberEdit.Text = "Working...";

		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add  (HeaderString);
		HeaderListbox.Items.Add  ("");
		HeaderListbox.Items.Add  (menuItemPriceSortDesc.Text );

		this.Cursor = Cursors.WaitCursor  ;
		myVector = myLANBEREX.DatabaseUtilitiesPriceDescSort() ;
		this.Cursor = Cursors.Default  ;

		displayVectorFullyQuick(myVector);
		hidePictures();
		EnterPartnumberEdit.Text = "";
		GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}
	private void menuItemPriceSearchDesc_Click(object sender, System.EventArgs e) {
		LANBEREX_SearchWord searchDialog = new LANBEREX_SearchWord() ;
		if ( searchDialog.ShowDialog() == DialogResult.OK ) {
			EnterPartnumberEdit.Text = "Working...";

			HeaderListbox.Items.Clear();
			HeaderListbox.Items.Add  ( HeaderString ) ;
			HeaderListbox.Items.Add  ( "" );
			HeaderListbox.Items.Add  ( menuItemPriceSearchDesc.Text );

			this.Cursor = Cursors.WaitCursor  ;
			myVector = myLANBEREX.DatabaseUtilitiesPriceDescSearch( searchDialog.getSearchPhrase() ) ;
			this.Cursor = Cursors.Default  ;

			displayVector(myVector);
			hidePictures();
			EnterPartnumberEdit.Text = "";
			GUIDateUpdate();
			EnterPartnumberEdit.Focus();
		}
		searchDialog.Dispose();
	}
	// LANBEREX_After
	private void menuItemAftermarketAddUPC_Click(object sender, System.EventArgs e) {  }
	/// <summary>
	/// The file must be opened before sortParts and closed after it; the three static calls are
	/// made in that order on the class itself.
	/// </summary>
	private void menuItemAftermarketSortBRPAFTER_Click(object sender, System.EventArgs e) {
		LANBEREX_After.openFile();
		LANBEREX_After.sortParts();
		LANBEREX_After.closeFile();
	}
	// LANBEREX_Inver
	private void menuItemAftermarketInvertUPC_Click(object sender, System.EventArgs e) {  }
	/// <summary>
	/// Same open, sort, close order as the aftermarket sort above.
	/// </summary>
	private void menuItemAftermarketSortBRPINVER_Click(object sender, System.EventArgs e) {
		LANBEREX_Inver.openFile();
		LANBEREX_Inver.sortParts();
		LANBEREX_Inver.closeFile();
	}
	/// <summary>
	/// Copies the part number from the selected report line into the part-number box so it can be
	/// used without retyping.
	/// </summary>
	private void DataDisplayListbox_selectedIndexChanged(object source, System.EventArgs e) {
		string PartToCopyToEditbox="";
		// SelectedIndex is -1 when nothing is selected, for example after the list has been
		// cleared, and then the box is left alone.
		if ( DataDisplayListbox.SelectedIndex != -1 ) {
			string TextToCheck = DataDisplayListbox.SelectedItem.ToString () ;
			// Lines with these prefixes, or with "SEE" at column 17, are headings or notes rather
			// than part rows, so selecting them leaves the box unchanged.
			if ( TextToCheck.Substring(0,3).Equals("INF")  |
				TextToCheck.Substring(0,3).Equals("Y1:")  | TextToCheck.Substring(0,8).Equals("LANBEREX")  |
				TextToCheck.Substring(0,1).Equals(":")    | TextToCheck.Substring(0,3).Equals("MIN")  |
				TextToCheck.Substring(17,3).Equals("SEE") | TextToCheck.Substring(0,3).Equals("Buy") )
				return;
			// On "Rev" lines the part number sits just before the arrow: with "->" at index 20,
			// Substring(12,7) takes characters 12 to 18 and skips the character at index 19.
			if ( TextToCheck.Substring(0,3).Equals("Rev" ) ) {
				int arrowIndex = TextToCheck.IndexOf("->") ;
				EnterPartnumberEdit.Focus();
				PartToCopyToEditbox = TextToCheck.Substring(arrowIndex-8,7);
			} else {
				// The part number column is found from where "PART#.." sits in the first header
				// line, so every report header must contain that marker at the same column as the
				// part numbers in its rows. If it is absent, partColumn is -1 and the catch below
				// leaves the box empty.
				int partColumn = HeaderListbox.Items[0].ToString().IndexOf(PartNumberHeadingClip);
				EnterPartnumberEdit.Focus();
				// A row too short to hold seven characters from partColumn throws here, and the
				// box is then cleared.
				try {
					PartToCopyToEditbox = TextToCheck.Substring(partColumn,7);
				}
				catch (System.ArgumentOutOfRangeException) {
					PartToCopyToEditbox = "";
				}
			}
			// Reached only for part rows; the box gets the extracted part number or an empty
			// string.
			EnterPartnumberEdit.Text = PartToCopyToEditbox;
		}
	}
}
