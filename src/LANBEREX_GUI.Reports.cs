using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Collections;

public partial class LANBEREX_GUI : Form
{
  /// <summary>
  /// Turns a double-clicked report line into a seven character part number, optionally fills
  /// picture windows for it, then passes it to F1 or, in backorder mode, to EditBackorder. Xref_MGF
  /// is opened at the start and closed at the end, so the whole handler, including the picture
  /// lookup, runs between the two calls.
  /// </summary>
  private void DataDisplayListbox_doubleClick(System.Object source, System.EventArgs e)
	{
    Xref_MGF.openFile();
	  // SelectedIndex is -1 when nothing is selected; the handler then only closes Xref_MGF again.
	  if (DataDisplayListbox.SelectedIndex != -1) 
	    {
		    System.String indexString = DataDisplayListbox.SelectedItem.ToString();
		    // Rows that are not part lines are rejected by their leading text or by the three
		    // characters at columns 17 to 19. Any list whose heading line lacks
		    // PartNumberHeadingClip is also rejected, because the part number column is found from
		    // that heading.
		    if ( indexString.Substring(0, 3).Equals("INF") | 
		         indexString.Substring(0, 3).Equals("Y1:") |
		         indexString.Substring(0, 8).Equals("LANBEREX") | 
		         indexString.Substring(0, 1).Equals(":")   |
		         indexString.Substring(0, 3).Equals("MIN") |
		         indexString.Substring(17,3).Equals("SEE") | 
		         indexString.Substring(0, 3).Equals("Buy") |
		         (HeaderListbox.Items[0].ToString().IndexOf(PartNumberHeadingClip) < 0) // don't have an editable label
		    )
		      {
  	        MessageBox.Show(
                "Select a line with a part number", 
                "Click Help", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Asterisk );
          }
		    else
		      {
            // Each branch below assigns partNumber before it is used.
            System.String partNumber;
		        // Lines starting with "Rev" hold the part number just before an arrow. The seven
		        // characters ending two places before "->" are taken, so the one character next to
		        // the arrow is skipped; with "->" at index 20 the number is characters 12 to 18.
		        if (indexString.Substring(0, 3).Equals("Rev"))
		            {
		              int locOfArrow = indexString.IndexOf("->");
		              EnterPartnumberEdit.Focus();
		              partNumber = indexString.Substring(locOfArrow - 8, 7);
		            }
       	    else
		        {
		          // Other lines hold the part number in the column where PartNumberHeadingClip
		          // starts in the heading. If the heading has it at index 6, characters 6 to 12 of
		          // the selected line are used.
		          int loc = HeaderListbox.Items[0].ToString().IndexOf(PartNumberHeadingClip);
              EnterPartnumberEdit.Focus();
		          try
		              {
		                partNumber = indexString.Substring(loc, 7);
		              }
		          catch (ArgumentOutOfRangeException)
		              {
		                // A line too short to hold seven characters at that column falls back to
		                // this fixed part number instead of ending the handler.
		                partNumber = "0580148";
		              }
		        }
		        // Picture windows are filled only while View Pictures is checked; otherwise
		        // existing windows are left untouched.
		        if (menuItemViewPictures.Checked)
		            {
                    // The picture lookup key is "LANBEREX" plus the part number padded with zeros to
                    // seven digits. For example, "1234" becomes "LANBEREX0001234".
                    String targetPartnumber="LANBEREX"+partNumber.PadLeft(7,'0');
                    // lookupMGF returns the image file names for the key. If it returns null, no
                    // window is filled and the cleanup loop below disposes every window, since
                    // windowCount stays -1.
                    ArrayList imageVector = myLANBEREX.lookupMGF(targetPartnumber);
                    // windowCount always holds the slot of the last window filled, so -1 means
                    // none yet.
                    windowCount=-1;  // reset index
                    if (imageVector != null)
                          for (int j=0; j < imageVector.Count; j++)
                              {
                                  windowCount++;
                                // With more images than windowMax the count is held at the last
                                // slot, so each extra image replaces the picture in that window.
                                // With windowMax 4 and six images, images four to six all go to
                                // slot 3 in turn, and the last one stays.
                                if (windowCount == windowMax)
                                    windowCount = windowMax - 1;
                                // Windows are created only when first needed and kept for reuse by
                                // later double-clicks.
                                if (myPicture[windowCount] == null)
                                    myPicture[windowCount] = new Xref_Picture(windowCount,LANBEREX_Files.MyRegStr);
                                try
                                    {
                                        String imageFile = ((String)imageVector[j]).Trim();
                                        // Both the image file and the defaultImage file are looked
                                        // up under LANBEREX_Files.Directory.
                                        myPicture[windowCount].setImage(LANBEREX_Files.Directory+imageFile, LANBEREX_Files.Directory+defaultImage);
                                        // Each window title is the lookup key, so every window for
                                        // one part shows the same title.
                                        myPicture[windowCount].Text = targetPartnumber;
                                        myPicture[windowCount].Show();
                                        myPicture[windowCount].Focus();
                                        myPicture[windowCount].sizeImage(menuItemViewCropPictureWindows.Checked);
                                    } // try
                                catch (IOException)
                               {
                                   // An image that fails to load gives its slot back, so the next
                                   // image fills this window rather than leaving an empty one.
                                   windowCount--;
                               }
                     } // for
                  // dispose of the picture windows that are not in use
                   for (int j=windowCount+1; j < windowMax; j++)
                       {
                         // Slots above the last one filled are disposed and set to null, so only
                         // this part's windows stay open; after two images, slot 2 and every slot
                         // above it are freed.
                         if (myPicture[j] != null) 
                           {
                            myPicture[j].Dispose();
                            myPicture[j] = null;  // release for gc
                           } // if
                       } //for

            } // if pictures
        // The "PO##" marker is written into the heading by POEditBackorders_click; with it, the
        // list is replaced by the result of EditBackorder. Without it, the part number goes to F1
        // and the selected row index is kept in mySavedSelectedIndex.
        if (HeaderListbox.Items[0].ToString().IndexOf("PO##") == -1)
            {
               myLANBEREX.F1(partNumber);
               mySavedSelectedIndex = DataDisplayListbox.SelectedIndex;
            }
         else
            displayVector(myLANBEREX.EditBackorder(partNumber));
        } // else, partnumber edit OK 
      } // if selected
      // Reached on every path that does not throw, including an empty selection and a rejected
      // line.
      Xref_MGF.closeFile();
  } // method

  private void POLowStockReport_click(System.Object source, System.EventArgs e)
  {
      // The part number box shows "Working..." while the report runs and is emptied afterwards.
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
  HeaderListbox.Items.Add(Report_F4_1_7);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(POLowStockReport.Text);
        // The wait cursor covers only the report call and is reset before the rows are displayed.
        this.Cursor = Cursors.WaitCursor;
      // The rows are kept in myVector so that turning on View Pictures later can show pictures for
      // this report.
      myVector = myLANBEREX.POLowStockReport();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  /// <summary>
  /// Same sequence as the low stock report, with a heading derived from ReportHeaderString3.
  /// </summary>
  private void POSuggestReorderReport_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      // The first four characters of ReportHeaderString3 are replaced by "F4##", keeping the rest
      // of its column layout; the string must be at least four characters long.
      HeaderListbox.Items.Add(
                              "F4##"+ReportHeaderString3.Substring(4));
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(POSuggestReorderReport.Text);
        this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.POSuggestReorderReport();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

 // Call back from the processed dataset produced in LANBEREX.POReorderReport
  private void POReorderReport_click(System.Object source, System.EventArgs e)
  {
      // Only starts the reorder report; heading, rows and the optional IBatch30 launch are all
      // handled in POReorderReport_return, so nothing on the form changes here.
      myLANBEREX.POReorderReport();
  }
  /// <summary>
  /// Shows the finished reorder report under ReportHeaderString3 with the dealer port PO menu
  /// title. After the list is shown, IBatch30.exe is started from the data directory when
  /// inDoIBatch30 is true.
  /// </summary>
  public virtual void POReorderReport_return(System.Collections.ArrayList myVector, bool inDoIBatch30)
  {
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString3);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(POBuildDealerPortPO.Text);
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      // Process.Start throws Win32Exception when the executable cannot be started, for example
      // when it is missing; the user is then told which folder was used.
      try
         {
             if (inDoIBatch30)
                 Process.Start(LANBEREX_Files.Directory+"IBatch30.exe");
         } catch (Win32Exception)
         {
             MessageBox.Show("The IBatch30 program could not be run.  Perhaps you do not have IBatch30 " + 
                 "properly loaded on this computer. The IBatch30 folder is: " + LANBEREX_Files.Directory, 
                 "Problem with IBatch30",  
                 MessageBoxButtons.OK);
         }
  } // method

  /// <summary>
  /// Lets the user choose a purchase order file, shows its lines and puts the form into backorder
  /// editing mode for later double-clicks.
  /// </summary>
  public virtual void POEditBackorders_click(System.Object source, System.EventArgs e)
  {
      // Checkin is one file dialog shared by the three purchase order file handlers, so each one
      // sets its folder and filter again before showing it.
      Checkin.InitialDirectory = LANBEREX_Files.Directory;
      Checkin.Filter = "Ixvovo purchase order files (*.omc)|*.omc|All files (*.*)|*.*";
      // FilterIndex is one-based, so 1 selects the *.omc entry.
      Checkin.FilterIndex = 1 ;  //index into the filter string above
      DialogResult result = Checkin.ShowDialog();
      // Cancelling the dialog leaves the list, heading and pictures unchanged.
      if (result == DialogResult.OK)
        {
            myVector = myLANBEREX.POEditBackorders(Checkin.FileName);
            HeaderListbox.Items.Clear();
            // "PO##" replaces the first four characters of ReportHeaderString2 and is the marker
            // the double-click handler checks to send selections to EditBackorder.
            HeaderListbox.Items.Add("PO##"+ReportHeaderString2.Substring(4));
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(POEditPO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
            System.String Message =
                "Double click on the lines that have backordered amounts and enter the " +
                "amount you actually received.";
            // The message tells the user to double-click backordered lines, which is the step the
            // "PO##" heading enables.
            MessageBox.Show(
                Message, 
                "Edit Purchase Order to Remove Backorders", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Asterisk );
        } // if
  } // method

  /// <summary>
  /// Checks in the chosen purchase order file and shows the result under the plain
  /// ReportHeaderString2 heading, so double-clicks on these rows go to normal part editing.
  /// </summary>
  public virtual void POBatchCheckin_click(System.Object source, System.EventArgs e)
  {
      Checkin.InitialDirectory = LANBEREX_Files.Directory;
      Checkin.Filter = "Ixvovo purchase order files (*.omc)|*.omc|All files (*.*)|*.*";
      Checkin.FilterIndex = 1 ;  //index into the filter string above
      DialogResult result = Checkin.ShowDialog();
      if (result == DialogResult.OK)
        {
            myVector = myLANBEREX.POBatchCheckin(Checkin.FileName);
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add(ReportHeaderString2);
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(POCheckInPO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
        } // if
  } // method

  /// <summary>
  /// Deletes the chosen purchase order file after asking whether its quantities on order should be
  /// undone.
  /// </summary>
  public virtual void POBatchDelete_click(System.Object source, System.EventArgs e)
  {
      // Stays false unless the user answers Yes.
      bool dialogResult=false;
      Checkin.InitialDirectory = LANBEREX_Files.Directory;
      Checkin.Filter = "Ixvovo purchase order files (*.omc)|*.omc|All files (*.*)|*.*";
      Checkin.FilterIndex = 1 ;  //index into the filter string above
      DialogResult result = Checkin.ShowDialog();
      if (result == DialogResult.OK)
        {
            result = MessageBox.Show(
                "Do you want to undo the quantity on order for each of the parts included in this Purchase Order?  " +
                "If you click YES, the order will be undone and the parts will still need to be ordered.  " +
                "If you click NO, the parts will stay on order and can not be re-ordered until this order is checked in by hand.", 
                "Delete Purchase Order", 
                MessageBoxButtons.YesNo);
            // Both answers go on to delete the order: Yes passes true to undo the quantity on
            // order, No passes false so the parts stay on order.
            if (result == DialogResult.Yes)
                dialogResult = true;
            myVector = myLANBEREX.POBatchDelete(Checkin.FileName, dialogResult);
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add(ReportHeaderString2);
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(PODeletePO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
        } //if
  } //method

  /// <summary>
  /// Lists parts on order under the Report_F4_1_7 heading, the same heading the low stock report
  /// uses.
  /// </summary>
  private void POPartsOnOrder_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(Report_F4_1_7);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(POPartsOnOrder.Text);
        this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.POPartsOnOrder();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  /// <summary>
  /// Runs the StockPro purchase order report with the Report_F4_1_7 heading.
  /// </summary>
  private void PO_StockPro_click(System.Object sender, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(Report_F4_1_7);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(POStockPro.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.POStockPro();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }
  /// <summary>
  /// Starts IBatch30.exe from the data directory without building a report or changing the list.
  /// </summary>
  private void POIBatch30_Click(System.Object sender, System.EventArgs e)
  {
      Process.Start(LANBEREX_Files.Directory+"IBatch30.exe");
  }

  /// <summary>
  /// Each of the eight QTY/YTD handlers differs only in the menu title and the myLANBEREX report it
  /// calls; all use ReportHeaderString1 as the heading, so their rows share one column layout.
  /// </summary>
  private void QTYYTDZeroQTY_click(System.Object source,System.EventArgs e)
  {     
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDZeroQTY.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDZeroQTY();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDQTY_click(System.Object source, System.EventArgs e)
  {      
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDQTY.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDQTY();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDZeroYTD_click(System.Object source, System.EventArgs e)
  {     
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDZeroYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDZeroYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDYTD_click(System.Object source, System.EventArgs e) 
  {     
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDZeroQTYZeroYTD_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDZeroQTYZeroYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDZeroQTYZeroYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDZeroQTYNonZeroYTD_click(System.Object source, System.EventArgs e)
  {      
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDZeroQTYNonZeroYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDZeroQTYNonZeroYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDNonZeroQTYZeroYTD_click(System.Object source, System.EventArgs e)
  {     
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDNonZeroQTYZeroYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDNonZeroQTYZeroYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void QTYYTDNonZeroQTYNonZeroYTD_click(System.Object source, System.EventArgs e)
  {    
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(QTYYTDNonZeroQTYNonZeroYTD.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.QTYYTDNonZeroQTYNonZeroYTD();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  /// <summary>
  /// The stock listings pick a heading that matches their columns: HeaderString for this report,
  /// the details report and the bin sort.
  /// </summary>
  private void StockAll_click(System.Object source, System.EventArgs e)
  {      
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(HeaderString);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(StockAll.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.StockAll();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  private void StockAllDetails_click(System.Object source, System.EventArgs e)
  {      
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(HeaderString);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(StockAllDetails.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.StockAllDetails();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  /// <summary>
  /// The average cost listing uses HeaderStringAvgCost as its heading.
  /// </summary>
  private void StockAllAvgCost_click(System.Object source, System.EventArgs e)
  {      
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(HeaderStringAvgCost);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(StockAllAvgCost.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.StockAllAvgCost();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
      }

  /// <summary>
  /// The replacement cost listing uses HeaderStringCost as its heading.
  /// </summary>
  private void StockAllRepCost_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(HeaderStringCost);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(StockAllRepCost.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.StockAllRepCost();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// The heading here is a plain title, so a double-click on these rows finds a part number only if
  /// that title contains PartNumberHeadingClip.
  /// </summary>
  private void StockAllCalValue_click(System.Object source, System.EventArgs e)
  {  
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add("Stock Value Report");
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(StockAllCalValue.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.StockAllCalValue();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Closes out the year after confirmation in three steps: show the stock value report, rotate the
  /// year-to-date fields, then offer an export.
  /// </summary>
  private void StockEOY_click(System.Object source, System.EventArgs e)
  {
      DialogResult result = MessageBox.Show(
          "Are you sure you want to close out the year?", 
          "End of Year Report", 
          MessageBoxButtons.YesNo);
      if (result == DialogResult.Yes)
        {
            EnterPartnumberEdit.Text = "Working...";
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("End Of Year Report");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(StockEOY.Text);
            this.Cursor = Cursors.WaitCursor;
            // The value report is the same one StockAllCalValue_click shows, under an end of year
            // title.
            myVector = myLANBEREX.StockAllCalValue();
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
            // StockRotateYTD runs after the value report has been built and displayed, so the list
            // holds the figures as they were before the rotation.
            myLANBEREX.StockRotateYTD();
            // The wait cursor spans both the report and the rotation and is reset only here.
            this.Cursor = Cursors.Default;
            result = MessageBox.Show(
                "Do you want to export these important End Of Year numbers?", 
                "End of Year Export", 
                MessageBoxButtons.YesNo);
            // The export runs through the File Export menu handler with the same sender and event
            // arguments.
            if (result == DialogResult.Yes)
                  menuItemFileExport_click(source, e);
        } //if
  } // method

    /// <summary>
    /// Prepares the heading, then opens the bin sort dialog; the rows are produced only when
    /// StockSortBin_callback is called.
    /// </summary>
    private void StockSortBin_click(System.Object source, System.EventArgs e)
    {
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add(HeaderString);
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockSortBin.Text);
        // Setting Visible shows the dialog without blocking, so this handler returns at once; the
        // form passes itself to the dialog.
        LANBEREX_SortBinGUI dialogGUI = new LANBEREX_SortBinGUI(this);
        dialogGUI.Visible = true;
    } // method
    /// <summary>
    /// Passes the bin range and display options straight to StockSortBin and shows the rows under
    /// the heading StockSortBin_click set up.
    /// </summary>
    public void StockSortBin_callback(bool showQty, bool rightJustify, String MinBin, String MaxBin) {
        myVector = myLANBEREX.StockSortBin(showQty, rightJustify, MinBin, MaxBin);
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void StockAllCodeValue_Click(System.Object sender, System.EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("Stock Code Report");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAllCodeValue.Text);
        this.Cursor = Cursors.WaitCursor;
        myVector = myLANBEREX.StockAllCodeValue();
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// The utility handlers below run the named myLANBEREX utility and show the rows it returns
    /// under ReportHeaderString1.
    /// </summary>
    private void UtilitiesMinMax_click(System.Object source, System.EventArgs e)
    {     
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add(ReportHeaderString1);
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesMinMax.Text);
        this.Cursor = Cursors.WaitCursor;
        myVector = myLANBEREX.UtilitiesMinMax();
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
        }

    private void UtilitiesAvgToCurCost_click(System.Object source, System.EventArgs e)
    {     
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add(ReportHeaderString1);
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesAvgToCurCost.Text);
        this.Cursor = Cursors.WaitCursor;
        myVector = myLANBEREX.UtilitiesAvgToCurCost();
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void UtilitiesAvg0ToCurCost_click(System.Object source, System.EventArgs e)
    {      
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add(ReportHeaderString1);
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesAvg0ToCurCost.Text);
        this.Cursor = Cursors.WaitCursor;
        myVector = myLANBEREX.UtilitiesAvg0ToCurCost();
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

  private void UtilitiesAvg0To01_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(UtilitiesAvg0To01.Text);
      this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.UtilitiesAvg0To01();
      this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// "Working..." appears before the question and is cleared whatever the answer; No leaves the
  /// list and heading unchanged.
  /// </summary>
  private void UtilitiesRotateYTD_click(System.Object source, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      DialogResult result = MessageBox.Show("Are you sure that you want to rotate the YTD fields back one year?", 
          "Utilities, Rotate YTD, Y-1, Y-2, etc. backwards", 
          MessageBoxButtons.YesNo);
      if (result == DialogResult.Yes)
        {
            HeaderListbox.Items.Clear();
            // The heading is fixed here and shows YTD followed by nine prior year columns, Y-1 to
            // Y-9.
            HeaderListbox.Items.Add(
                "##### PART#..   YTD   Y-1   Y-2   Y-3   Y-4   Y-5   Y-6   Y-7   Y-8   Y-9");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(UtilitiesRotateYTD.Text);
            this.Cursor = Cursors.WaitCursor;
            myVector = myLANBEREX.UtilitiesRotateYTD();
            this.Cursor = Cursors.Default;
            displayVector(myVector);
            hidePictures();
        }
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Asks before resetting quantities; only Yes changes the heading to F7HeaderString2 and shows
  /// the returned rows.
  /// </summary>
  private void UtilitiesQTYTo0_click(System.Object source, System.EventArgs e)
  {     
    EnterPartnumberEdit.Text = "Working...";
    DialogResult result = MessageBox.Show(
        "Are you sure that you want the quantities reset to 0?", 
        "Utilities, Set all QTY fields back to zero", 
        MessageBoxButtons.YesNo);
    if (result == DialogResult.Yes)
        {
          HeaderListbox.Items.Clear();
          HeaderListbox.Items.Add(F7HeaderString2);
          HeaderListbox.Items.Add("");
          HeaderListbox.Items.Add(UtilitiesQTYTo0.Text);
          this.Cursor = Cursors.WaitCursor;
          myVector = myLANBEREX.UtilitiesQTYTo0();
          this.Cursor = Cursors.Default;
          displayVector(myVector);
          hidePictures();
        }
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Runs the reverse supersede update after confirmation without displaying anything, so the list
  /// and heading keep their previous contents.
  /// </summary>
  private void menuItemUtilitiesReverseSS_Click(System.Object sender, System.EventArgs e)
  {
      EnterPartnumberEdit.Text = "Working...";
      DialogResult result = MessageBox.Show(
          "Are you sure that you want to update the Reverse Supersede database?", 
          "Utilities, Update Evinrude/Johnson Prefixes", 
          MessageBoxButtons.YesNo);
      if (result == DialogResult.Yes)
          myLANBEREX.UtilitiesReverseSS();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
  }

  /// <summary>
  /// Picture windows are hidden before myF9Method runs.
  /// </summary>
  private void menuItemFileSetup_click(System.Object source, System.EventArgs e) 
  {
      hidePictures();
      myF9Method(source, e);
  } // method

  /// <summary>
  /// The File Edit menu item forwards to myF1Method with the same arguments.
  /// </summary>
  private void menuItemFileEdit_click(System.Object source, System.EventArgs e) 
  {
      myF1Method(source, e);
  } // method

  /// <summary>
  /// Restores the saved window bounds on the first Move event and saves the window location on
  /// later ones.
  /// </summary>
  private void LANBEREX_GUI_move(object source, System.EventArgs e)
  {
      // ProgramMoveCount counts Move events, so only the first call restores the bounds from the
      // registry instead of saving.
      ProgramMoveCount++;
      if (ProgramMoveCount == 1)  // the first time called......
          SetDesktopBounds(LANBEREX_Files.getRegLocationX(), LANBEREX_Files.getRegLocationY(), 
              LANBEREX_Files.getRegSizeX(), LANBEREX_Files.getRegSizeY());
      else
          // All other times, change settings in the registry when the window is moved.
          if ( (WindowState != FormWindowState.Maximized) && 
              (WindowState != FormWindowState.Minimized) ) 
            {
                // The location is saved only in the normal window state and only when the window
                // is wider and taller than the registry minimum sizes; with a minimum of 200 by
                // 150, a window 180 wide is not saved. The size is not saved here.
                if (DesktopBounds.Width > LANBEREX_Files.getRegMinSizeX() && 
                    DesktopBounds.Height > LANBEREX_Files.getRegMinSizeY())
                  {
                      LANBEREX_Files.setRegLocation(DesktopLocation.X, DesktopLocation.Y);
                  } //if
            } //if
  } // method


  // Pictures
  //
  private void menuItemViewPictures_click(System.Object source, System.EventArgs e)
  {     
      // Toggles View Pictures and enables the crop, window size and tile items only while it is
      // checked.
      menuItemViewPictures.Checked = !menuItemViewPictures.Checked;
      menuItemViewCropPictureWindows.Enabled = menuItemViewPictures.Checked;
      menuItemWindowSize.Enabled = menuItemViewPictures.Checked;
      menuItemWindowTile.Enabled = menuItemViewPictures.Checked;
      // The new setting is saved so it is restored the next time the program reads the registry.
      LANBEREX_Files.setRegShowPictures(menuItemViewPictures.Checked);
      if (menuItemViewPictures.Checked) 
        {
            // Pictures are shown for the rows of the last report kept in myVector.
            displayPictures(myVector);
            EnterPartnumberEdit.Focus();
        }
    else 
       hidePictures();
  } // method

  /// <summary>
  /// Toggles cropping, resizes every existing picture window to the new setting and saves it to the
  /// registry.
  /// </summary>
  private void menuItemViewCropPictureWindows_click(System.Object source, System.EventArgs e)
  {     
      menuItemViewCropPictureWindows.Checked = !menuItemViewCropPictureWindows.Checked;
      bool croppedState = menuItemViewCropPictureWindows.Checked;
      for (int j=0; j< windowMax; j++)
         if (myPicture[j] != null)
             myPicture[j].sizeImage(croppedState);
      LANBEREX_Files.setRegCropPictures(croppedState);
  } 

  /// <summary>
  /// Checks the stock database sort order and shows the returned rows under ReportHeaderString1.
  /// </summary>
  private void menuItemStockCheckSort_click(System.Object source, System.EventArgs e)
  {
    EnterPartnumberEdit.Text = "Working...";
    HeaderListbox.Items.Clear();
    HeaderListbox.Items.Add(ReportHeaderString1);
    HeaderListbox.Items.Add("");
    HeaderListbox.Items.Add(menuItemStockCheckSort.Text);
        this.Cursor = Cursors.WaitCursor;
    myVector = myLANBEREX.DatabaseUtilitiesStockCheckSort();
        this.Cursor = Cursors.Default;
    displayVector(myVector);
    hidePictures();
    EnterPartnumberEdit.Text = "";
    EnterPartnumberEdit.Focus();
  }

    /// <summary>
    /// Sorts the stock database without changing the list or heading; only the cursor shows that
    /// work is under way.
    /// </summary>
    private void menuItemStockSort_click(System.Object source, System.EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        myLANBEREX.DatabaseUtilitiesStockSort();
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Checks the stock database for duplicates and shows the returned rows under
    /// ReportHeaderString1.
    /// </summary>
    private void menuItemStockCheckDuplicates_click(System.Object source, System.EventArgs e)
    {
      EnterPartnumberEdit.Text = "Working...";
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add(ReportHeaderString1);
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add(menuItemStockCheckDuplicates.Text);
        this.Cursor = Cursors.WaitCursor;
      myVector = myLANBEREX.DatabaseUtilitiesStockCheckDups();
        this.Cursor = Cursors.Default;
      displayVector(myVector);
      hidePictures();
      EnterPartnumberEdit.Text = "";
      EnterPartnumberEdit.Focus();
    }
} //class LANBEREX_GUI
