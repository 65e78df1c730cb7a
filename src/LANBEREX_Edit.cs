/*
 * Edits one stock item through a Windows form that shows a bin record and a price-file part side
 * by side. The constructor snapshots both objects, copies their fields into text boxes, then sets
 * which supersede and quantity-break controls are visible. As focus leaves each box, a handler
 * tidies it (upper case, truncation, integer or two-decimal reformatting) and, when a number
 * cannot be parsed, offers to restore the stored value; the quantity handler also changes the live
 * bin's YTD, average cost and quantity at once. Save copies the boxes back into the bin and part,
 * writes each through its static open, save and close calls only if it differs from its snapshot,
 * then reports back through F1EditCallback and disposes the form. Delete removes the bin record,
 * or failing that the price-file part, after optional password and confirmation dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// A form that works on the caller's own LANBEREX, bin and part objects: Save writes the edited
/// boxes into those same references, so the caller sees the edits through them when F1EditCallback
/// runs.
/// </summary>
public class LANBEREX_Edit : Form {
	
	internal LANBEREX_Files myLANBEREX_Files;
	/// <summary>
	/// Receives F1EditCallback after a save or a successful delete.
	/// </summary>
	internal LANBEREX myLANBEREX;
	/// <summary>
	/// The caller's live bin: editQuantity_leave changes it as soon as the quantity box is left,
	/// and Save overwrites it from the boxes.
	/// </summary>
	internal LANBEREX_Bin myLANBEREX_Bin;
	/// <summary>
	/// Read only by Save, as the baseline for deciding whether the bin must be written.
	/// </summary>
	internal LANBEREX_Bin myLANBEREX_BinSave;
	/// <summary>
	/// The caller's live part: the break rows and the restore-on-error values are read from it, and
	/// Save writes the part boxes into it.
	/// </summary>
	internal LANBEREX_Part myLANBEREX_Part;
	internal LANBEREX_Part myLANBEREX_PartSave;
	internal Label labelEditTitle;
	internal Label labelQtyDsc;
	internal Label labelQuantity;
	internal TextBox editPkgQty;
	internal TextBox editQtyDiscount;
	internal Label labelCaptive;
	internal TextBox editCaptive;
	internal TextBox editDiscount;
	internal TextBox editStockCode;
   internal Label labelDiscount;
   internal Label labelStockCode;
   internal TextBox editIxvovo;
   internal TextBox editQB1Cost;
   internal TextBox editQB1;
   internal Label labelQB1;
   internal Label labelQB1Cost;
   internal TextBox editQB2Cost;
   internal TextBox editQB3Cost;
   internal TextBox editQB4Cost;
   internal Label labelQD1;
   internal TextBox editQD1;
   internal TextBox editQB2;
   internal TextBox editQD2;
   internal TextBox editQB3;
   internal TextBox editQD3;
   internal TextBox editQB4;
   internal TextBox editQD4;
   internal Label labelQB2;
   internal Label labelQD2;
   internal Label labelQB2Cost;
   internal Label labelQB3;
   internal Label labelQB4;
   internal Label labelQD3;
   internal Label labelQD4;
   internal Label labelQB3Cost;
   internal Label labelQB4Cost;
   internal Label labelUnitOfMeasure;
   internal TextBox editUnitOfMeasure;
   /// <summary>
   /// Stays false until location() has placed the form, so Move events raised while the form is
   /// built or first positioned do not overwrite the stored position.
   /// </summary>
   internal bool rememberChanges = false;
   /// <summary>
   /// Released in Dispose(bool) when disposing is true.
   /// </summary>
   internal System.ComponentModel.Container components = new System.ComponentModel.Container();
   internal Label labelDisp;
   internal Label labelPartNumber;
   internal Label labelDescription;
   internal Label labelSellingPrice;
   internal Label labelBin;
   internal Label labelQty;
   internal Label labelNotes;
   internal Label labelYtd;
   internal TextBox editDescription;
   internal TextBox editPartNumber;
   internal TextBox editSellingPrice;
   internal TextBox editBin;
   internal TextBox editQuantity;
   internal TextBox editNotes;
   internal TextBox editYtd;
   internal Label labelInfo;
   internal TextBox editInfo;
   internal Label labelSalesHistory;
   internal TextBox editY1;
   internal Label labelY1;
   internal TextBox editY2;
   internal Label labelY2;
   internal TextBox editY3;
   internal Label labelY3;
   internal TextBox editY4;
   internal Label labelY4;
   internal TextBox editY5;
   internal Label labelY5;
   internal TextBox editY6;
   internal Label labelY6;
   internal TextBox editY7;
   internal Label labelY7;
   internal TextBox editY8;
   internal Label labelY8;
   internal TextBox editY9;
   internal Label labelY9;
   internal Label labelLANBEREXList;
   internal TextBox editLANBEREXList;
   internal TextBox editLANBEREXCost;
   internal Label labelLANBEREXCost;
   internal Label labelAvgCost;
   internal TextBox editAvgCost;
   internal Label labelLastChange;
   internal TextBox editLastChange;
   internal Label labelMin;
   internal TextBox editMin;
   internal TextBox editMax;
   internal Label labelMax;
   internal Label labelOrderQty;
   internal TextBox editOrderQty;
   internal Label labelPurchaseOrder;
   internal TextBox editPO;
   internal Label labelOrderDate;
   internal TextBox editOrderDate;
   internal Button buttonSave;
   internal Button buttonQuit;
   internal Button buttonDefault;
   internal Button buttonDelete;
   internal TextBox editSupersede;
   internal Label labelSupersede;
   /// <summary>
   /// Builds only the controls; the LANBEREX, bin and part references stay null and the boxes keep
   /// their designer text.
   /// </summary>
   public LANBEREX_Edit() {
		InitializeComponent();
	}
	
    /// <summary>
    /// The copies made here are the baseline that Save compares against to decide whether anything
    /// needs writing. They must be taken before any edit can touch myLANBEREX_Bin or myLANBEREX_Part.
    /// </summary>
    public LANBEREX_Edit(LANBEREX_Files inLANBEREX_Files, LANBEREX inLANBEREX, LANBEREX_Bin inLANBEREX_Bin, LANBEREX_Part inLANBEREX_Part) {
    	
    	InitializeComponent();
    	
    	myLANBEREX_Files =inLANBEREX_Files;
    	myLANBEREX = inLANBEREX;
    	myLANBEREX_Bin = inLANBEREX_Bin;
    	myLANBEREX_BinSave = new LANBEREX_Bin(inLANBEREX_Bin);
    	populateGUIFromBin(inLANBEREX_Bin);
    	
    	myLANBEREX_Part = inLANBEREX_Part;
    	myLANBEREX_PartSave = new LANBEREX_Part(inLANBEREX_Part);		
    	populateGUIFromPart(inLANBEREX_Part);
    	
		// Both calls read the text boxes just filled, so they must follow the two populate calls.
		enableSSFromDisp();
		enableQBFromQDCode();
		
       // Each history label shows a year counted back from the current one, so labelY1 holds the
       // year before now and labelY9 the ninth year back, matching getYearString(1) to
       // getYearString(9); adding the space turns the int into a string.
       DateTime thisDay = DateTime.Now;
       int year = thisDay.Year;
       labelY1.Text= (year-1) + " ";
       labelY2.Text= (year-2) + " ";
       labelY3.Text= (year-3) + " ";
       labelY4.Text= (year-4) + " ";
       labelY5.Text= (year-5) + " ";
       labelY6.Text= (year-6) + " ";
       labelY7.Text= (year-7) + " ";
       labelY8.Text= (year-8) + " ";
       labelY9.Text= (year-9) + " ";
    	
	}
    
	/// <summary>
	/// Only an exact "S" in the Ixvovo box swaps the selling price box for the supersede box; any
	/// other value, blank included, shows the price. populatePartFromGUI uses the same test to
	/// decide which of the two values it writes.
	/// </summary>
	private void enableSSFromDisp() {
	    if (editIxvovo.Text.Equals("S")) {
	    	labelSupersede.Visible = true;
	    	editSupersede.Visible = true;
	    	editSellingPrice.Visible = false;
	    } else {
	    	labelSupersede.Visible = false;
	    	editSupersede.Visible = false;
	    	editSellingPrice.Visible = true;
	    }
	}
    
    /// <summary>
    /// Fills the four break rows from tiers 0 to 3 of the stored part, not from the code in the QD
    /// box, since that box reaches the part only on Save.
    /// </summary>
    private void populateQBFromQDCode() {
		editQB1.Text = myLANBEREX_Part.getQB3String(0).Trim();
		editQD1.Text = myLANBEREX_Part.getQD5String(0).Trim();
		editQB1Cost.Text = myLANBEREX_Part.calcQDCost8String(0).Trim();
		
		editQB2.Text = myLANBEREX_Part.getQB3String(1).Trim();
		editQD2.Text = myLANBEREX_Part.getQD5String(1).Trim();
		editQB2Cost.Text = myLANBEREX_Part.calcQDCost8String(1).Trim();
		
		editQB3.Text = myLANBEREX_Part.getQB3String(2).Trim();
		editQD3.Text = myLANBEREX_Part.getQD5String(2).Trim();
		editQB3Cost.Text = myLANBEREX_Part.calcQDCost8String(2).Trim();
		
		editQB4.Text = myLANBEREX_Part.getQB3String(3).Trim();
		editQD4.Text = myLANBEREX_Part.getQD5String(3).Trim();
		editQB4Cost.Text = myLANBEREX_Part.calcQDCost8String(3).Trim();
	}
	
	/// <summary>
	/// Shows and refills all twelve break labels and all twelve break boxes when getQdisc accepts
	/// the QD code text, and hides them all otherwise. It runs at construction and after every exit
	/// from the QD box, so the rows follow the code as it is edited.
	/// </summary>
	private void enableQBFromQDCode() {
	    if (LANBEREX_Qdisc.getQdisc(editQtyDiscount.Text)) {
			labelQB1.Visible = true;
			labelQD1.Visible = true;
			labelQB1Cost.Visible = true;
			
			labelQB2.Visible = true;
			labelQD2.Visible = true;
			labelQB2Cost.Visible = true;
			
			labelQB3.Visible = true;
			labelQD3.Visible = true;
			labelQB3Cost.Visible = true;
			
			labelQB4.Visible = true;
			labelQD4.Visible = true;
			labelQB4Cost.Visible = true;
			
			// The boxes are refilled before they are made visible, so they appear with current
			// values.
			populateQBFromQDCode();
	    	editQB1.Visible = true;
			editQD1.Visible = true;
			editQB1Cost.Visible = true;
			
			editQB2.Visible = true;
			editQD2.Visible = true;
			editQB2Cost.Visible = true;
			
			editQB3.Visible = true;
			editQD3.Visible = true;
			editQB3Cost.Visible = true;
			
			editQB4.Visible = true;
			editQD4.Visible = true;
			editQB4Cost.Visible = true;
	    } else {
			labelQB1.Visible = false;
			labelQD1.Visible = false;
			
			labelQB2.Visible = false;
			labelQD2.Visible = false;
			
			labelQB3.Visible = false;
			labelQD3.Visible = false;
			
			labelQB4.Visible = false;
			labelQD4.Visible = false;
			
			labelQB1Cost.Visible = false;
			labelQB2Cost.Visible = false;
			labelQB3Cost.Visible = false;
			labelQB4Cost.Visible = false;
			
	    	editQB1.Visible = false;
			editQD1.Visible = false;
			
			editQB2.Visible = false;
			editQD2.Visible = false;
			
			editQB3.Visible = false;
			editQD3.Visible = false;
			
			editQB4.Visible = false;
			editQD4.Visible = false;
			
			editQB1Cost.Visible = false;
			editQB2Cost.Visible = false;
			editQB3Cost.Visible = false;
			editQB4Cost.Visible = false;
	    }
	}
	
	/// <summary>
	/// Moves the form to the position stored by setRegLocationXYEdit and only then turns on
	/// rememberChanges, so the Move raised by SetDesktopLocation itself is not saved back.
	/// </summary>
	virtual public void location() {
		SetDesktopLocation(LANBEREX_Files.getRegLocationXEdit(),LANBEREX_Files.getRegLocationYEdit());
		rememberChanges = true;
	}
	
	private void LANBEREX_Edit_move(System.Object source, System.EventArgs e) {
		if (rememberChanges) {
			// A maximized or minimized window's position is not stored, which keeps the last
			// normal-state position in the registry.
			if ( ! WindowState.Equals(FormWindowState.Maximized) & 
			 !WindowState.Equals(FormWindowState.Minimized)) {
				LANBEREX_Files.setRegLocationXYEdit(DesktopLocation.X, DesktopLocation.Y);
			}
		}
	}

	/// <summary>
	/// Fills the part half of the form. Most text is trimmed, but get7PartNumber and get7Supersede
	/// are shown as returned, the selling price is computed from the list price through
	/// get8CustomPriceString, and the cost box is read-only and disabled.
	/// </summary>
	virtual public void populateGUIFromPart(LANBEREX_Part inPart) {
		editCaptive.Text = inPart.getCaptive().Trim();
		editDiscount.Text = inPart.getDiscount().Trim();
		editStockCode.Text = inPart.getStockCode().Trim();
		editPartNumber.Text = inPart.get7PartNumber();
		editDescription.Text = inPart.getDescription().Trim();
		editPkgQty.Text = inPart.get3PkgQtyString().Trim();
		editSellingPrice.Text = LANBEREX_Files.get8CustomPriceString(inPart.getListPrice());
		editLANBEREXList.Text = inPart.ShortListPriceString;
		editLANBEREXCost.Text = inPart.ShortCostPriceString;
		editUnitOfMeasure.Text = inPart.getUnitOfMeasure().Trim();
		editQtyDiscount.Text = inPart.getQtyDiscount().Trim();
		editIxvovo.Text = inPart.getIxvovo().Trim();
		editSupersede.Text = inPart.get7Supersede();
	}
	
	/// <summary>
	/// Copies the editable part boxes back. The selling price and cost boxes are not written: the
	/// first is derived from the list price and the second is read-only here.
	/// </summary>
	virtual public void populatePartFromGUI(LANBEREX_Part inPart) {
		inPart.ShortCaptive = editCaptive.Text;
		inPart.ShortDiscount = editDiscount.Text;
		inPart.ShortStockCode = editStockCode.Text;
		inPart.set7PartNumber(editPartNumber.Text);
		inPart.ShortDescription = editDescription.Text;
		inPart.ShortPkgQty = editPkgQty.Text;
		inPart.ShortUnitOfMeasure = editUnitOfMeasure.Text;
		inPart.ShortQtyDiscount = editQtyDiscount.Text;
		inPart.ShortIxvovo = editIxvovo.Text;
		// Only one of supersede number and list price is written: with Ixvovo "S" the supersede
		// box, otherwise the list price box, matching which box enableSSFromDisp left visible.
		if (editIxvovo.Text.Equals("S")) {
			inPart.setShortSupersede(editSupersede.Text);
		} else {
			inPart.ShortListPrice = editLANBEREXList.Text;
		}
	}
	
	/// <summary>
	/// Bin, notes and info are only end-trimmed, like their leave handlers, so leading spaces
	/// survive; PO and order date are trimmed on both sides.
	/// </summary>
	virtual public void populateGUIFromBin(LANBEREX_Bin inBin) {
	   editBin.Text = inBin.getBin().TrimEnd();
	   editQuantity.Text = inBin.QtyString;
	   editNotes.Text = inBin.getNotes().TrimEnd();
	   editYtd.Text = inBin.YTDString;
	   editInfo.Text = inBin.getInfo().TrimEnd();
	   editY1.Text = inBin.getYearString(1);
	   editY2.Text = inBin.getYearString(2);
	   editY3.Text = inBin.getYearString(3);
	   editY4.Text = inBin.getYearString(4);
	   editY5.Text = inBin.getYearString(5);
	   editY6.Text = inBin.getYearString(6);
	   editY7.Text = inBin.getYearString(7);
	   editY8.Text = inBin.getYearString(8);
	   editY9.Text = inBin.getYearString(9);
	   editAvgCost.Text = inBin.AvgCostString;
	   editLastChange.Text = inBin.LastUpdateString;
	   editMin.Text = inBin.MinString;
	   editMax.Text = inBin.MaxString;
	   editOrderQty.Text = inBin.OrderQtyString;
	   editPO.Text = inBin.getPO().Trim();
	   editOrderDate.Text = inBin.getOrderDate().Trim();
	}
	
	/// <summary>
	/// The bin takes the part number from the read-only part-number box. The YTD box is written as
	/// year index 0, with indexes 1 to 9 the history years; the last-change box is not copied back.
	/// </summary>
	virtual public void populateBinFromGUI(LANBEREX_Bin inBin) {
		inBin.set7PartNumber(editPartNumber.Text);
	   inBin.ShortBin = editBin.Text;
	   inBin.QtyString = editQuantity.Text;
	   inBin.ShortNotes = editNotes.Text;
	   inBin.setYearString(0,editYtd.Text);
	   inBin.ShortInfo = editInfo.Text;
	   inBin.setYearString(1, editY1.Text);
	   inBin.setYearString(2, editY2.Text);
	   inBin.setYearString(3, editY3.Text);
	   inBin.setYearString(4, editY4.Text);
	   inBin.setYearString(5, editY5.Text);
	   inBin.setYearString(6, editY6.Text);
	   inBin.setYearString(7, editY7.Text);
	   inBin.setYearString(8, editY8.Text);
	   inBin.setYearString(9, editY9.Text);
	   inBin.AvgCostString = editAvgCost.Text;
	   inBin.MinString = editMin.Text;
	   inBin.MaxString = editMax.Text;
	   inBin.OrderQtyString = editOrderQty.Text;
	   inBin.ShortPO = editPO.Text;
	   inBin.ShortOrderDate = editOrderDate.Text;
	}
	
	/// <summary>
	/// Releases the component container before the base form disposes its controls.
	/// </summary>
	override protected void Dispose(bool disposing) {
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Closing without saving discards every edit. The bin and part objects may still hold a
	/// recalculated YTD, average cost or quantity from the quantity handler.
	/// </summary>
	private void buttonQuit_click(System.Object source, System.EventArgs e) {
		//No changes from current LANBEREX_Bin
		Dispose();
	}
	
	/// <summary>
	/// The boxes are copied into the live bin first so Equals compares the edited values with the
	/// snapshot; a bin changed only through the quantity box differs from it as well.
	/// </summary>
	private void buttonSave_click(System.Object source, System.EventArgs e) {
		populateBinFromGUI(myLANBEREX_Bin);

		//Write LANBEREX_Bin if something changed
		if ( ! myLANBEREX_Bin.Equals(myLANBEREX_BinSave)) {		
			// Each write is bracketed by the class's static openFile and closeFile, so the file is
			// open only for the single savePart.
			LANBEREX_Bin.openFile();
			LANBEREX_Bin.savePart(myLANBEREX_Bin);
			LANBEREX_Bin.closeFile();
		}
		
		populatePartFromGUI(myLANBEREX_Part);
		//Write LANBEREX_Part if something changed
		if (!myLANBEREX_Part.Equals(myLANBEREX_PartSave )) {
			LANBEREX_Part.openFile();
			LANBEREX_Part.savePart(myLANBEREX_Part);
			LANBEREX_Part.closeFile();
		}
		
		// The callback runs whether or not anything was written, handing back the same objects the
		// form was built with.
		myLANBEREX.F1EditCallback(myLANBEREX_Part, myLANBEREX_Bin);
		this.Dispose();
	}
	
	/// <summary>
	/// Deletion is two-stage: first the bin record, and only if that reports nothing deleted is the
	/// user asked about removing the part from the price file. Every path that deletes something
	/// calls F1EditCallback and closes the form; a refusal or a failed price-file delete leaves the
	/// form open.
	/// </summary>
	private void buttonDelete_click(System.Object source, System.EventArgs e) {
		DialogResult dlgResult;
		LANBEREX_Security mySecurity;
	   // When security is on, the password dialog must return OK, or the method returns before any
	   // confirmation or file access.
	   if (LANBEREX_Files.getSecurityBool()) {
			mySecurity = new LANBEREX_Security(LANBEREX_Files.Password);
			dlgResult = mySecurity.ShowDialog();
			mySecurity.Dispose();
			if (dlgResult != DialogResult.OK) {
		      return;
		   }
		}
		dlgResult = MessageBox.Show("If there are any numbers in the YTD or history fields, deleting this part will impact some of your reports.\n\nAre you sure you want to delete this part from your inventory?", "Delete This Part", MessageBoxButtons.YesNo);
		if (dlgResult == DialogResult.Yes) {
				// The bar runs from 1 to 3 and is set to 2 both before and after Show, so it
				// appears part-way along before the file is opened; the same bar is passed into
				// both delete calls.
				LANBEREX_ProgressBarGUI myProgress = new LANBEREX_ProgressBarGUI();
				myProgress.Minimum = 1;
				myProgress.Maximum = 3; //for three read and write operatorions
				myProgress.Value = 2;
				myProgress.Show();
				myProgress.Value = 2; //update progress bar before file open
			bool deleted = LANBEREX_Bin.openDeletePartClose(myLANBEREX_Bin, myProgress);
			if (deleted) {
				myProgress.Dispose();
				dlgResult = MessageBox.Show("The part was deleted from your stock file successfully.",
					"Stock File Delete Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
				myLANBEREX.F1EditCallback(myLANBEREX_Part, myLANBEREX_Bin);
				this.Dispose();
			} else {
				dlgResult = MessageBox.Show("Are you sure you want to delete this part from the LANBEREX price file?", "Delete this part from the LANBEREX price file", MessageBoxButtons.YesNo);
				if (dlgResult == DialogResult.Yes) {
					deleted = LANBEREX_Part.openDeletePartClose(myLANBEREX_Part, myProgress); 
					if (deleted) {
						myProgress.Dispose();
						dlgResult = MessageBox.Show("The part was deleted from LANBEREX's price file successfully.",
							"Price File Delete Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
						myLANBEREX.F1EditCallback(myLANBEREX_Part, myLANBEREX_Bin);
						this.Dispose();
					} else {
						// The progress bar is disposed on every exit from this branch, including
						// the refusal below.
						myProgress.Dispose();
						dlgResult = MessageBox.Show("There is nothing to delete.",
							"Delete Unsuccesful", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				} else {
					myProgress.Dispose();
				}
			}
		} //User said yes, delete this part
	} //end delete_click
	
	// Hitting Enter has the effect of moving the the next field, kind of
	private void buttonDefault_click(System.Object source, System.EventArgs e) {
		// buttonDefault is the form's AcceptButton, so Enter runs this. The checks go from the
		// last field back to the first: once a check moves focus forward, no later check in the
		// method tests the newly focused box, so one Enter advances one field. Reordering the
		// checks would let a single Enter skip several boxes.
		if (editOrderDate.Focused) {
			buttonSave.Focus();
		}
		if (editPO.Focused) {
			editOrderDate.Focus();
		}
		if (editOrderQty.Focused) {
			editPO.Focus();
		}
		if (editMax.Focused) {
			editOrderQty.Focus();
		}
		if (editMin.Focused) {
			editMax.Focus();
		}
		if (editAvgCost.Focused) {
			editMin.Focus();
		}		
		if (editY9.Focused) {
			editAvgCost.Focus();
		}
		if (editY8.Focused) {
			editY9.Focus();
		}
		if (editY7.Focused) {
			editY8.Focus();
		}
		if (editY6.Focused) {
			editY7.Focus();
		}
		if (editY5.Focused) {
			editY6.Focus();
		}
		if (editY4.Focused) {
			editY5.Focus();
		}
		if (editY3.Focused) {
			editY4.Focus();
		}
		if (editY2.Focused) {
			editY3.Focus();
		}
		if (editY1.Focused) {
			editY2.Focus();
		}
		if (editInfo.Focused) {
			editY1.Focus();
		}
		if (editYtd.Focused) {
			editInfo.Focus();
		}
        if(editNotes.Focused)
        {
            editYtd.Focus();
        }         
        if(editQuantity.Focused)
        {
            editNotes.Focus();
        }      
        if(editBin.Focused)
        {
            editQuantity.Focus();
        }
		if (editSupersede.Focused) {
			editBin.Focus();
		}
		// Skips the supersede box when it is hidden and goes straight to the bin.
		if (editIxvovo.Focused){
			if (editSupersede.Visible) {
				editSupersede.Focus();
			} else {
				editBin.Focus();
			}
		}
		
		//QB4, QB,4, QD4
		if (editQB4Cost.Focused) {
			editIxvovo.Focus();
		}
		if (editQD4.Focused) {
			editQB4Cost.Focus();
		}		
		if (editQB4.Focused) {
			editQD4.Focus();
		}
		//QB3, QD3, QB3Cost
		if (editQB3Cost.Focused) {
			editQB4.Focus();
		}
		if (editQD3.Focused) {
			editQB3Cost.Focus();
		}		
		if (editQB3.Focused) {
			editQD3.Focus();
		}
		
		//QB2, QD2, QB2Cost
		if (editQB2Cost.Focused) {
			editQB3.Focus();
		}
		if (editQD2.Focused) {
			editQB2Cost.Focus();
		}		
		if (editQB2.Focused) {
			editQD2.Focus();
		}
		
		//QB1, QD1, QB1Cost
		if (editQB1Cost.Focused) {
			editQB2.Focus();
		}
		if (editQD1.Focused) {
			editQB1Cost.Focus();
		}		
		if (editQB1.Focused) {
			editQD1.Focus();
		}	
		// From the QD box, Enter goes into the first break row only when editQB1 is enabled,
		// otherwise straight to the Ixvovo box.
		if (editQtyDiscount.Focused) {
			if (editQB1.Enabled) {
				editQB1.Focus();
			} else {
				editIxvovo.Focus();
			}
		}
		if (editLANBEREXList.Focused) {
			editQtyDiscount.Focus();
		}
		if (editUnitOfMeasure.Focused) {
			editLANBEREXList.Focus();
		}
		if (editPkgQty.Focused) {
			editUnitOfMeasure.Focus();
		}
		if (editDescription.Focused) {
			editPkgQty.Focus();
		}
		if (editStockCode.Focused) {
			editDescription.Focus();
		}
		if (editDiscount.Focused) {
			editStockCode.Focus();
		}
		// The resulting order is captive, discount, stock code, description, package quantity,
		// unit, list price and QD code, then the break rows, Ixvovo, supersede, the bin fields and
		// history years, min, max, order quantity, PO and order date, ending on Save.
		if (editCaptive.Focused) {
			editDiscount.Focus();
		}				
	}
	
    /// <summary>
    /// Also wired to the YTD label's Click, so clicking either label shows the same hint about the
    /// end-of-year report.
    /// </summary>
    private void labelY1_click(System.Object source,System.EventArgs e)
    {
        MessageBox.Show("Run the end of year report to move the YTD count to the first history field",
        	"Year History", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    
    /// <summary>
    /// Cuts the string to its first inMax characters; shorter strings come back unchanged. For
    /// example "ABCDEFGH" with 6 gives "ABCDEF".
    /// </summary>
    private string maxLength(string inStr, int inMax) {
        if (inStr.Length > inMax) {
            inStr = inStr.Substring(0,inMax);
        }
        return inStr;
    }
    
    /// <summary>
    /// Length is limited here on leave, since the designer sets MaxLength to 0 on these boxes; bin
    /// keeps 6 characters, notes 20 and info 75.
    /// </summary>
    private void editBin_leave(System.Object source,System.EventArgs e)
    {
        editBin.Text = maxLength(editBin.Text.TrimEnd().ToUpper(),6);
    }   
  
    private void editNotes_leave(System.Object source,System.EventArgs e)
    {
        editNotes.Text = maxLength(editNotes.Text.TrimEnd().ToUpper(),20);
    }    
    
    private void editInfo_leave(System.Object source,System.EventArgs e)
    {
        editInfo.Text = maxLength(editInfo.Text.TrimEnd().ToUpper(),75);
    }   
    
    /// <summary>
    /// A lower quantity is treated as units sold: the drop is added to YTD. For example, stock 10
    /// typed as 7 adds 3. An equal or higher quantity re-averages cost, with the increase priced at
    /// the part's cost price. The comparison is against the bin record, which then takes the new
    /// quantity, so leaving the field again counts only a further change.
    /// </summary>
    private void editQuantity_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editQuantity.Text.Trim());
            // Writing the parsed value back normalises the text, so " 007" becomes "7".
            editQuantity.Text = currQty.ToString();
            if (currQty < myLANBEREX_Bin.getQty()) {
                myLANBEREX_Bin.YTD = (short)((myLANBEREX_Bin.YTD +
                	(myLANBEREX_Bin.getQty()-currQty))); 
                editYtd.Text = myLANBEREX_Bin.YTDString; 
            } else {
                myLANBEREX_Bin.recalculateAverageCost(
                	(short)((currQty - myLANBEREX_Bin.getQty())),
	                	myLANBEREX_Part.getCostPrice());
                editAvgCost.Text = myLANBEREX_Bin.AvgCostString;
            }
            // The new quantity is stored only after the YTD or cost update, because both branches
            // take their difference from the old getQty().
            myLANBEREX_Bin.setQty((short)currQty);
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            // Yes restores the bin's stored value; No keeps the unparsed text and returns focus so
            // it can be corrected. The other numeric handlers follow the same pattern.
            if (dlgResult == DialogResult.Yes) {
                editQuantity.Text = myLANBEREX_Bin.QtyString;
            } else {
                editQuantity.Focus();
            }
        }
    }
    
    /// <summary>
    /// Only reformats the box; unlike the quantity handler it leaves the bin alone until Save
    /// copies the text in.
    /// </summary>
    private void editYtd_leave(System.Object source,System.EventArgs e)
     {
        try {
            int currQty = Int32.Parse(editYtd.Text.Trim());
            editYtd.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editYtd.Text = myLANBEREX_Bin.YTDString;
            } else {
                editYtd.Focus();
            }
        }
    }
    
    /// <summary>
    /// The nine year handlers differ only in their box and the history index they restore from, 1
    /// to 9 as in getYearString.
    /// </summary>
    private void editY1_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY1.Text.Trim());
            editY1.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY1.Text = myLANBEREX_Bin.getYearString(1);
            } else {
                editY1.Focus();
            }
        }
    }
    
    private void editY2_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY2.Text.Trim());
            editY2.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY2.Text = myLANBEREX_Bin.getYearString(2);
            } else {
                editY2.Focus();
            }
        }
    }   
    
    private void editY3_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY3.Text.Trim());
            editY3.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY3.Text = myLANBEREX_Bin.getYearString(3);
            } else {
                editY3.Focus();
            }
        }
    }
    
    private void editY4_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY4.Text.Trim());
            editY4.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY4.Text = myLANBEREX_Bin.getYearString(4);
            } else {
                editY4.Focus();
            }
        }
    }
     
    private void editY5_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY5.Text.Trim());
            editY5.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY5.Text = myLANBEREX_Bin.getYearString(5);
            } else {
                editY5.Focus();
            }
        }
    }
    
    private void editY6_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY6.Text.Trim());
            editY6.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY6.Text = myLANBEREX_Bin.getYearString(6);
            } else {
                editY6.Focus();
            }
        }
    }
    
    private void editY7_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY7.Text.Trim());
            editY7.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY7.Text = myLANBEREX_Bin.getYearString(7);
            } else {
                editY7.Focus();
            }
        }
    }
    
    private void editY8_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY8.Text.Trim());
            editY8.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY8.Text = myLANBEREX_Bin.getYearString(8);
            } else {
                editY8.Focus();
            }
        }
    }
    
    private void editY9_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editY9.Text.Trim());
            editY9.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editY9.Text = myLANBEREX_Bin.getYearString(9);
            } else {
                editY9.Focus();
            }
        }
    }
    
    /// <summary>
    /// Formats with two decimals, so 3.456 becomes "3.46"; the bin's average cost changes only when
    /// Save copies this box in.
    /// </summary>
    private void editAvgCost_leave(System.Object source,System.EventArgs e)
    {
        try {
            float currPrice = System.Single.Parse(editAvgCost.Text.Trim());
            editAvgCost.Text = String.Format("{0,2:F2}", currPrice);
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The price you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Avg Cost Invalid", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editAvgCost.Text = myLANBEREX_Bin.AvgCostString;
            } else {
                editAvgCost.Focus();
            }
        }
    }   
    
    /// <summary>
    /// Min, max and order quantity are reformatted as integers and restored from the bin's matching
    /// string on request.
    /// </summary>
    private void editMin_leave(System.Object source,System.EventArgs e)
    {
        try {
            int myMin = Int32.Parse(editMin.Text.Trim());
            editMin.Text = myMin.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editMin.Text = myLANBEREX_Bin.MinString;
            } else {
                editMin.Focus();
            }
        }
    }
    
    private void editMax_leave(System.Object source,System.EventArgs e)
    {
        try {
            int myMax = Int32.Parse(editMax.Text.Trim());
            editMax.Text = myMax.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editMax.Text = myLANBEREX_Bin.MaxString;
            } else {
                editMax.Focus();
            }
        }
    }

    private void editOrderQty_leave(System.Object source,System.EventArgs e)
    {
        try {
            int myOrderQty = Int32.Parse(editOrderQty.Text.Trim());
            editOrderQty.Text = myOrderQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editOrderQty.Text = myLANBEREX_Bin.OrderQtyString;
            } else {
                editOrderQty.Focus();
            }
        }
    }
    
    /// <summary>
    /// PO and order date are trimmed on both sides and cut to 8 characters.
    /// </summary>
    private void editPO_leave(System.Object source,System.EventArgs e)
    {
        editPO.Text = maxLength(editPO.Text.Trim().ToUpper(),8);
    }
    
    private void editOrderDate_leave(System.Object source,System.EventArgs e)
    {
        editOrderDate.Text = maxLength(editOrderDate.Text.Trim().ToUpper(),8);
    }
    
	/// <summary>
	/// Accepts the text only when lower- and upper-casing give the same string, that is when it
	/// holds no letters that have case: "1234567" passes while "12A" is rejected.
	/// </summary>
	private void editSupersede_leave(System.Object source, System.EventArgs e) {
	    if (!editSupersede.Text.ToLower().Equals(editSupersede.Text.ToUpper())) {
	   	    DialogResult result = MessageBox.Show(
	   	   	    "The supersede part number you typed is invalid.  Do you want it changed to the previous value?",
	   	   	    "Supersede Partnumber Invalid", MessageBoxButtons.YesNo);
	   	    if (result == DialogResult.Yes) {
	   	   	    editSupersede.Text = myLANBEREX_Part.get7Supersede();
	   	    } else {
	   	   	    editSupersede.Focus();
	   	    }
	    }
	}
	
	private void editDescription_leave(System.Object source,System.EventArgs e)
    {
        editDescription.Text = maxLength(editDescription.Text.Trim().ToUpper(),17);
    }
    
    /// <summary>
    /// Reformats the list price to two decimals and recomputes the selling price from the parsed
    /// value, so the read-only price box follows the edit at once; "12.5" becomes "12.50".
    /// </summary>
    private void editLANBEREXList_leave(System.Object source,System.EventArgs e)
    {
        try {
            float currPrice = System.Single.Parse(editLANBEREXList.Text.Trim());
            editLANBEREXList.Text = String.Format("{0,1:F2}", currPrice);
            editSellingPrice.Text = LANBEREX_Files.get8CustomPriceString(currPrice);
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The price you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "LANBEREX List Invalid", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editLANBEREXList.Text = myLANBEREX_Part.ShortListPriceString;
             } else {
                editLANBEREXList.Focus();
            }
        }
    }
    
    /// <summary>
    /// Captive, discount, stock code and Ixvovo are each single-character codes.
    /// </summary>
    private void editCaptive_leave(System.Object source,System.EventArgs e)
    {
        editCaptive.Text = maxLength(editCaptive.Text.Trim().ToUpper(),1);
    }
    
    private void editDiscount_leave(System.Object source,System.EventArgs e)
    {
        editDiscount.Text = maxLength(editDiscount.Text.Trim().ToUpper(),1);
    }
    
    private void editStockCode_leave(System.Object source,System.EventArgs e)
    {
        editStockCode.Text = maxLength(editStockCode.Text.Trim().ToUpper(),1);
    }
    
    private void editIxvovo_leave(System.Object source,System.EventArgs e)
    {
        editIxvovo.Text = maxLength(editIxvovo.Text.Trim().ToUpper(),1);
    }
    
    /// <summary>
    /// Uses the same no-cased-letters test as the supersede box, so any text without letters is
    /// accepted. enableQBFromQDCode runs on every exit, whether the text was accepted, restored or
    /// left for correction.
    /// </summary>
    private void editQtyDiscount_leave(System.Object source,System.EventArgs e)
    {        
        if (!editQtyDiscount.Text.ToLower().Equals(editQtyDiscount.Text.ToUpper())) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Please type only digits.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editQtyDiscount.Text = myLANBEREX_Part.getQtyDiscount();
            } else {
                editQtyDiscount.Focus();
            }
        }
        enableQBFromQDCode();
    }
    
    /// <summary>
    /// On request the package quantity is restored from get3PkgQtyString, trimmed as
    /// populateGUIFromPart shows it.
    /// </summary>
    private void editPkgQty_leave(System.Object source,System.EventArgs e)
    {
        try {
            int currQty = Int32.Parse(editPkgQty.Text.Trim());
            editPkgQty.Text = currQty.ToString();
        } catch (FormatException eF) {
            DialogResult dlgResult = MessageBox.Show(
               "The number you typed could not be converted.  " +
               "Do you want it changed to the previous value?", 
               "Invalid number", 
               MessageBoxButtons.YesNo);
            if (dlgResult == DialogResult.Yes) {
                editPkgQty.Text = myLANBEREX_Part.get3PkgQtyString().Trim();
            } else {
                editPkgQty.Focus();
            }
        }
    }
    
	/// <summary>
	/// Handles Leave for the Ixvovo box. It truncates to one upper-case character, then accepts
	/// only "N", "S", a single space or an empty box. enableSSFromDisp runs last, so after a
	/// restore or an invalid entry the supersede and price boxes still match whatever the box now
	/// holds.
	/// </summary>
	private void editDisp_leave(System.Object source, System.EventArgs e) {
	    editIxvovo.Text = maxLength(editIxvovo.Text.Trim().ToUpper(),1);
	    if (!editIxvovo.Text.Equals("N") 
	      & !editIxvovo.Text.Equals("S") 
	      & !editIxvovo.Text.Equals(" ")
	      & !editIxvovo.Text.Equals("")) {
	   	    DialogResult dlgResult = MessageBox.Show(
	   	   	    "The Ixvovo you typed is not valid.  Type S for superseded parts.  "
	   	   	    	+ "Type N for NLA parts.  Leave it blank for normal priced parts.  "
	   	   	    	+ "Do you want it changed to the previous value?",
	   	   	    "Invalid Ixvovo", MessageBoxButtons.YesNo);
	   	    if (dlgResult == DialogResult.Yes) {
	   	   	    editIxvovo.Text = myLANBEREX_Part.getIxvovo();
	   	    } else {
	   	   	    editIxvovo.Focus();
	   	    }
	    }
	    enableSSFromDisp();
	}
		//end event handlers

	private void InitializeComponent() 
   {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_Edit));
      this.labelDisp = new System.Windows.Forms.Label();
      this.labelCaptive = new System.Windows.Forms.Label();
      this.labelPartNumber = new System.Windows.Forms.Label();
      this.labelDescription = new System.Windows.Forms.Label();
      this.labelSellingPrice = new System.Windows.Forms.Label();
      this.labelBin = new System.Windows.Forms.Label();
      this.labelQty = new System.Windows.Forms.Label();
      this.labelNotes = new System.Windows.Forms.Label();
      this.labelYtd = new System.Windows.Forms.Label();
      this.editDescription = new System.Windows.Forms.TextBox();
      this.editPartNumber = new System.Windows.Forms.TextBox();
      this.editIxvovo = new System.Windows.Forms.TextBox();
      this.editCaptive = new System.Windows.Forms.TextBox();
      this.editSellingPrice = new System.Windows.Forms.TextBox();
      this.editBin = new System.Windows.Forms.TextBox();
      this.editQuantity = new System.Windows.Forms.TextBox();
      this.editNotes = new System.Windows.Forms.TextBox();
      this.editYtd = new System.Windows.Forms.TextBox();
      this.labelInfo = new System.Windows.Forms.Label();
      this.editInfo = new System.Windows.Forms.TextBox();
      this.labelSalesHistory = new System.Windows.Forms.Label();
      this.editY1 = new System.Windows.Forms.TextBox();
      this.labelY1 = new System.Windows.Forms.Label();
      this.editY2 = new System.Windows.Forms.TextBox();
      this.labelY2 = new System.Windows.Forms.Label();
      this.editY3 = new System.Windows.Forms.TextBox();
      this.labelY3 = new System.Windows.Forms.Label();
      this.editY4 = new System.Windows.Forms.TextBox();
      this.labelY4 = new System.Windows.Forms.Label();
      this.editY5 = new System.Windows.Forms.TextBox();
      this.labelY5 = new System.Windows.Forms.Label();
      this.editY6 = new System.Windows.Forms.TextBox();
      this.labelY6 = new System.Windows.Forms.Label();
      this.editY7 = new System.Windows.Forms.TextBox();
      this.labelY7 = new System.Windows.Forms.Label();
      this.editY8 = new System.Windows.Forms.TextBox();
      this.labelY8 = new System.Windows.Forms.Label();
      this.editY9 = new System.Windows.Forms.TextBox();
      this.labelY9 = new System.Windows.Forms.Label();
      this.labelLANBEREXList = new System.Windows.Forms.Label();
      this.editLANBEREXList = new System.Windows.Forms.TextBox();
      this.editLANBEREXCost = new System.Windows.Forms.TextBox();
      this.labelLANBEREXCost = new System.Windows.Forms.Label();
      this.labelAvgCost = new System.Windows.Forms.Label();
      this.editAvgCost = new System.Windows.Forms.TextBox();
      this.labelLastChange = new System.Windows.Forms.Label();
      this.editLastChange = new System.Windows.Forms.TextBox();
      this.labelMin = new System.Windows.Forms.Label();
      this.editMin = new System.Windows.Forms.TextBox();
      this.editMax = new System.Windows.Forms.TextBox();
      this.labelMax = new System.Windows.Forms.Label();
      this.labelOrderQty = new System.Windows.Forms.Label();
      this.editOrderQty = new System.Windows.Forms.TextBox();
      this.labelPurchaseOrder = new System.Windows.Forms.Label();
      this.editPO = new System.Windows.Forms.TextBox();
      this.labelOrderDate = new System.Windows.Forms.Label();
      this.editOrderDate = new System.Windows.Forms.TextBox();
      this.buttonSave = new System.Windows.Forms.Button();
      this.buttonQuit = new System.Windows.Forms.Button();
      this.buttonDefault = new System.Windows.Forms.Button();
      this.buttonDelete = new System.Windows.Forms.Button();
      this.editSupersede = new System.Windows.Forms.TextBox();
      this.labelSupersede = new System.Windows.Forms.Label();
      this.labelEditTitle = new System.Windows.Forms.Label();
      this.editQB1Cost = new System.Windows.Forms.TextBox();
      this.editQtyDiscount = new System.Windows.Forms.TextBox();
      this.editQB1 = new System.Windows.Forms.TextBox();
      this.labelQB1 = new System.Windows.Forms.Label();
      this.labelQtyDsc = new System.Windows.Forms.Label();
      this.labelQB1Cost = new System.Windows.Forms.Label();
      this.labelQuantity = new System.Windows.Forms.Label();
      this.editPkgQty = new System.Windows.Forms.TextBox();
      this.editDiscount = new System.Windows.Forms.TextBox();
      this.editStockCode = new System.Windows.Forms.TextBox();
      this.labelDiscount = new System.Windows.Forms.Label();
      this.labelStockCode = new System.Windows.Forms.Label();
      this.editQB2Cost = new System.Windows.Forms.TextBox();
      this.editQB3Cost = new System.Windows.Forms.TextBox();
      this.editQB4Cost = new System.Windows.Forms.TextBox();
      this.labelQD1 = new System.Windows.Forms.Label();
      this.editQD1 = new System.Windows.Forms.TextBox();
      this.editQB2 = new System.Windows.Forms.TextBox();
      this.editQD2 = new System.Windows.Forms.TextBox();
      this.editQB3 = new System.Windows.Forms.TextBox();
      this.editQD3 = new System.Windows.Forms.TextBox();
      this.editQB4 = new System.Windows.Forms.TextBox();
      this.editQD4 = new System.Windows.Forms.TextBox();
      this.labelQB2 = new System.Windows.Forms.Label();
      this.labelQD2 = new System.Windows.Forms.Label();
      this.labelQB2Cost = new System.Windows.Forms.Label();
      this.labelQB3 = new System.Windows.Forms.Label();
      this.labelQB4 = new System.Windows.Forms.Label();
      this.labelQD3 = new System.Windows.Forms.Label();
      this.labelQD4 = new System.Windows.Forms.Label();
      this.labelQB3Cost = new System.Windows.Forms.Label();
      this.labelQB4Cost = new System.Windows.Forms.Label();
      this.labelUnitOfMeasure = new System.Windows.Forms.Label();
      this.editUnitOfMeasure = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // labelDisp
      // 
      this.labelDisp.Location = new System.Drawing.Point(4, 284);
      this.labelDisp.Name = "labelDisp";
      this.labelDisp.Size = new System.Drawing.Size(452, 16);
      this.labelDisp.TabIndex = 59;
      this.labelDisp.Text = "Supersede Indicator (\"S\" for superseded parts, \"N\" for NLA parts, blank for priced parts):";
      // 
      // labelCaptive
      // 
      this.labelCaptive.Location = new System.Drawing.Point(4, 44);
      this.labelCaptive.Name = "labelCaptive";
      this.labelCaptive.Size = new System.Drawing.Size(12, 16);
      this.labelCaptive.TabIndex = 58;
      this.labelCaptive.Text = "A";
      // 
      // labelPartNumber
      // 
      this.labelPartNumber.Location = new System.Drawing.Point(52, 44);
      this.labelPartNumber.Name = "labelPartNumber";
      this.labelPartNumber.Size = new System.Drawing.Size(50, 16);
      this.labelPartNumber.TabIndex = 57;
      this.labelPartNumber.Text = "Part#...";
      // 
      // labelDescription
      // 
      this.labelDescription.Location = new System.Drawing.Point(106, 44);
      this.labelDescription.Name = "labelDescription";
      this.labelDescription.Size = new System.Drawing.Size(126, 16);
      this.labelDescription.TabIndex = 55;
      this.labelDescription.Text = "Description";
      // 
      // labelSellingPrice
      // 
      this.labelSellingPrice.Location = new System.Drawing.Point(266, 44);
      this.labelSellingPrice.Name = "labelSellingPrice";
      this.labelSellingPrice.Size = new System.Drawing.Size(54, 16);
      this.labelSellingPrice.TabIndex = 54;
      this.labelSellingPrice.Text = "Price";
      this.labelSellingPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelBin
      // 
      this.labelBin.Location = new System.Drawing.Point(342, 44);
      this.labelBin.Name = "labelBin";
      this.labelBin.Size = new System.Drawing.Size(40, 16);
      this.labelBin.TabIndex = 42;
      this.labelBin.Text = "Bin";
      // 
      // labelQty
      // 
      this.labelQty.Location = new System.Drawing.Point(392, 44);
      this.labelQty.Name = "labelQty";
      this.labelQty.Size = new System.Drawing.Size(36, 16);
      this.labelQty.TabIndex = 41;
      this.labelQty.Text = "Qty";
      this.labelQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // labelNotes
      // 
      this.labelNotes.Location = new System.Drawing.Point(432, 44);
      this.labelNotes.Name = "labelNotes";
      this.labelNotes.Size = new System.Drawing.Size(84, 16);
      this.labelNotes.TabIndex = 30;
      this.labelNotes.Text = "Notes";
      // 
      // labelYtd
      // 
      this.labelYtd.Location = new System.Drawing.Point(580, 44);
      this.labelYtd.Name = "labelYtd";
      this.labelYtd.Size = new System.Drawing.Size(40, 16);
      this.labelYtd.TabIndex = 27;
      this.labelYtd.Text = "YTD";
      this.labelYtd.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.labelYtd.Click += new System.EventHandler(this.labelY1_click);
      // 
      // editDescription
      // 
      this.editDescription.AcceptsReturn = true;
      this.editDescription.BackColor = System.Drawing.SystemColors.Info;
      this.editDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.editDescription.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editDescription.Location = new System.Drawing.Point(104, 60);
      this.editDescription.MaxLength = 0;
      this.editDescription.Name = "editDescription";
      this.editDescription.Size = new System.Drawing.Size(132, 21);
      this.editDescription.TabIndex = 28;
      this.editDescription.Text = "123456789012345678";
      this.editDescription.Leave += new System.EventHandler(this.editDescription_leave);
      // 
      // editPartNumber
      // 
      this.editPartNumber.BackColor = System.Drawing.SystemColors.Info;
      this.editPartNumber.Enabled = false;
      this.editPartNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editPartNumber.Location = new System.Drawing.Point(48, 60);
      this.editPartNumber.MaxLength = 0;
      this.editPartNumber.Name = "editPartNumber";
      this.editPartNumber.ReadOnly = true;
      this.editPartNumber.Size = new System.Drawing.Size(56, 21);
      this.editPartNumber.TabIndex = 27;
      this.editPartNumber.TabStop = false;
      this.editPartNumber.Text = "1234567";
      // 
      // editIxvovo
      // 
      this.editIxvovo.AcceptsReturn = true;
      this.editIxvovo.BackColor = System.Drawing.SystemColors.Info;
      this.editIxvovo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.editIxvovo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editIxvovo.Location = new System.Drawing.Point(456, 280);
      this.editIxvovo.MaxLength = 0;
      this.editIxvovo.Name = "editIxvovo";
      this.editIxvovo.Size = new System.Drawing.Size(14, 21);
      this.editIxvovo.TabIndex = 35;
      this.editIxvovo.Text = "S";
      this.editIxvovo.Leave += new System.EventHandler(this.editDisp_leave);
      // 
      // editCaptive
      // 
      this.editCaptive.AcceptsReturn = true;
      this.editCaptive.BackColor = System.Drawing.SystemColors.Info;
      this.editCaptive.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editCaptive.Location = new System.Drawing.Point(4, 60);
      this.editCaptive.MaxLength = 0;
      this.editCaptive.Name = "editCaptive";
      this.editCaptive.Size = new System.Drawing.Size(14, 21);
      this.editCaptive.TabIndex = 24;
      this.editCaptive.Text = "*";
      this.editCaptive.Leave += new System.EventHandler(this.editCaptive_leave);
      // 
      // editSellingPrice
      // 
      this.editSellingPrice.AcceptsReturn = true;
      this.editSellingPrice.BackColor = System.Drawing.SystemColors.Info;
      this.editSellingPrice.Enabled = false;
      this.editSellingPrice.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editSellingPrice.Location = new System.Drawing.Point(262, 60);
      this.editSellingPrice.MaxLength = 0;
      this.editSellingPrice.Name = "editSellingPrice";
      this.editSellingPrice.Size = new System.Drawing.Size(62, 21);
      this.editSellingPrice.TabIndex = 30;
      this.editSellingPrice.TabStop = false;
      this.editSellingPrice.Text = "99999.99";
      this.editSellingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // editBin
      // 
      this.editBin.AcceptsReturn = true;
      this.editBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.editBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editBin.Location = new System.Drawing.Point(340, 60);
      this.editBin.MaxLength = 0;
      this.editBin.Name = "editBin";
      this.editBin.Size = new System.Drawing.Size(48, 21);
      this.editBin.TabIndex = 1;
      this.editBin.Text = "BIN006";
      this.editBin.Leave += new System.EventHandler(this.editBin_leave);
      // 
      // editQuantity
      // 
      this.editQuantity.AcceptsReturn = true;
      this.editQuantity.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editQuantity.Location = new System.Drawing.Point(388, 60);
      this.editQuantity.MaxLength = 0;
      this.editQuantity.Name = "editQuantity";
      this.editQuantity.Size = new System.Drawing.Size(42, 21);
      this.editQuantity.TabIndex = 2;
      this.editQuantity.Text = "12345";
      this.editQuantity.Leave += new System.EventHandler(this.editQuantity_leave);
      // 
      // editNotes
      // 
      this.editNotes.AcceptsReturn = true;
      this.editNotes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.editNotes.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editNotes.Location = new System.Drawing.Point(430, 60);
      this.editNotes.MaxLength = 0;
      this.editNotes.Name = "editNotes";
      this.editNotes.Size = new System.Drawing.Size(148, 21);
      this.editNotes.TabIndex = 3;
      this.editNotes.Text = "12345678901234567890";
      this.editNotes.Leave += new System.EventHandler(this.editNotes_leave);
      // 
      // editYtd
      // 
      this.editYtd.AcceptsReturn = true;
      this.editYtd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editYtd.Location = new System.Drawing.Point(578, 60);
      this.editYtd.MaxLength = 0;
      this.editYtd.Name = "editYtd";
      this.editYtd.Size = new System.Drawing.Size(42, 21);
      this.editYtd.TabIndex = 4;
      this.editYtd.Text = "12345";
      this.editYtd.Leave += new System.EventHandler(this.editYtd_leave);
      // 
      // labelInfo
      // 
      this.labelInfo.Location = new System.Drawing.Point(4, 96);
      this.labelInfo.Name = "labelInfo";
      this.labelInfo.Size = new System.Drawing.Size(80, 16);
      this.labelInfo.TabIndex = 44;
      this.labelInfo.Text = "Information:";
      // 
      // editInfo
      // 
      this.editInfo.AcceptsReturn = true;
      this.editInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.editInfo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editInfo.Location = new System.Drawing.Point(88, 92);
      this.editInfo.MaxLength = 0;
      this.editInfo.Name = "editInfo";
      this.editInfo.Size = new System.Drawing.Size(532, 21);
      this.editInfo.TabIndex = 5;
      this.editInfo.Text = "123456789012345678901234567890123456789012345678901234567890123456789012345";
      this.editInfo.Leave += new System.EventHandler(this.editInfo_leave);
      // 
      // labelSalesHistory
      // 
      this.labelSalesHistory.Location = new System.Drawing.Point(4, 144);
      this.labelSalesHistory.Name = "labelSalesHistory";
      this.labelSalesHistory.Size = new System.Drawing.Size(180, 16);
      this.labelSalesHistory.TabIndex = 43;
      this.labelSalesHistory.Text = "Previous years sales history:";
      // 
      // editY1
      // 
      this.editY1.AcceptsReturn = true;
      this.editY1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY1.Location = new System.Drawing.Point(192, 140);
      this.editY1.MaxLength = 0;
      this.editY1.Name = "editY1";
      this.editY1.Size = new System.Drawing.Size(44, 21);
      this.editY1.TabIndex = 6;
      this.editY1.Text = "11111";
      this.editY1.Leave += new System.EventHandler(this.editY1_leave);
      // 
      // labelY1
      // 
      this.labelY1.Location = new System.Drawing.Point(196, 124);
      this.labelY1.Name = "labelY1";
      this.labelY1.Size = new System.Drawing.Size(32, 16);
      this.labelY1.TabIndex = 40;
      this.labelY1.Text = "1999:";
      this.labelY1.Click += new System.EventHandler(this.labelY1_click);
      // 
      // editY2
      // 
      this.editY2.AcceptsReturn = true;
      this.editY2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY2.Location = new System.Drawing.Point(240, 140);
      this.editY2.MaxLength = 0;
      this.editY2.Name = "editY2";
      this.editY2.Size = new System.Drawing.Size(44, 21);
      this.editY2.TabIndex = 7;
      this.editY2.Text = "22222";
      this.editY2.Leave += new System.EventHandler(this.editY2_leave);
      // 
      // labelY2
      // 
      this.labelY2.Location = new System.Drawing.Point(244, 124);
      this.labelY2.Name = "labelY2";
      this.labelY2.Size = new System.Drawing.Size(32, 16);
      this.labelY2.TabIndex = 37;
      this.labelY2.Text = "1998:";
      // 
      // editY3
      // 
      this.editY3.AcceptsReturn = true;
      this.editY3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY3.Location = new System.Drawing.Point(288, 140);
      this.editY3.MaxLength = 0;
      this.editY3.Name = "editY3";
      this.editY3.Size = new System.Drawing.Size(44, 21);
      this.editY3.TabIndex = 8;
      this.editY3.Text = "33333";
      this.editY3.Leave += new System.EventHandler(this.editY3_leave);
      // 
      // labelY3
      // 
      this.labelY3.Location = new System.Drawing.Point(292, 124);
      this.labelY3.Name = "labelY3";
      this.labelY3.Size = new System.Drawing.Size(32, 16);
      this.labelY3.TabIndex = 38;
      this.labelY3.Text = "1997:";
      // 
      // editY4
      // 
      this.editY4.AcceptsReturn = true;
      this.editY4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY4.Location = new System.Drawing.Point(336, 140);
      this.editY4.MaxLength = 0;
      this.editY4.Name = "editY4";
      this.editY4.Size = new System.Drawing.Size(44, 21);
      this.editY4.TabIndex = 9;
      this.editY4.Text = "44444";
      this.editY4.Leave += new System.EventHandler(this.editY4_leave);
      // 
      // labelY4
      // 
      this.labelY4.Location = new System.Drawing.Point(340, 124);
      this.labelY4.Name = "labelY4";
      this.labelY4.Size = new System.Drawing.Size(32, 16);
      this.labelY4.TabIndex = 34;
      this.labelY4.Text = "1996:";
      // 
      // editY5
      // 
      this.editY5.AcceptsReturn = true;
      this.editY5.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY5.Location = new System.Drawing.Point(384, 140);
      this.editY5.MaxLength = 0;
      this.editY5.Name = "editY5";
      this.editY5.Size = new System.Drawing.Size(44, 21);
      this.editY5.TabIndex = 10;
      this.editY5.Text = "55555";
      this.editY5.Leave += new System.EventHandler(this.editY5_leave);
      // 
      // labelY5
      // 
      this.labelY5.Location = new System.Drawing.Point(388, 124);
      this.labelY5.Name = "labelY5";
      this.labelY5.Size = new System.Drawing.Size(32, 16);
      this.labelY5.TabIndex = 39;
      this.labelY5.Text = "1995:";
      // 
      // editY6
      // 
      this.editY6.AcceptsReturn = true;
      this.editY6.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY6.Location = new System.Drawing.Point(432, 140);
      this.editY6.MaxLength = 0;
      this.editY6.Name = "editY6";
      this.editY6.Size = new System.Drawing.Size(44, 21);
      this.editY6.TabIndex = 11;
      this.editY6.Text = "66666";
      this.editY6.Leave += new System.EventHandler(this.editY6_leave);
      // 
      // labelY6
      // 
      this.labelY6.Location = new System.Drawing.Point(436, 124);
      this.labelY6.Name = "labelY6";
      this.labelY6.Size = new System.Drawing.Size(32, 16);
      this.labelY6.TabIndex = 35;
      this.labelY6.Text = "1994:";
      // 
      // editY7
      // 
      this.editY7.AcceptsReturn = true;
      this.editY7.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY7.Location = new System.Drawing.Point(480, 140);
      this.editY7.MaxLength = 0;
      this.editY7.Name = "editY7";
      this.editY7.Size = new System.Drawing.Size(44, 21);
      this.editY7.TabIndex = 12;
      this.editY7.Text = "77777";
      this.editY7.Leave += new System.EventHandler(this.editY7_leave);
      // 
      // labelY7
      // 
      this.labelY7.Location = new System.Drawing.Point(484, 124);
      this.labelY7.Name = "labelY7";
      this.labelY7.Size = new System.Drawing.Size(32, 16);
      this.labelY7.TabIndex = 36;
      this.labelY7.Text = "1993:";
      // 
      // editY8
      // 
      this.editY8.AcceptsReturn = true;
      this.editY8.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY8.Location = new System.Drawing.Point(528, 140);
      this.editY8.MaxLength = 0;
      this.editY8.Name = "editY8";
      this.editY8.Size = new System.Drawing.Size(44, 21);
      this.editY8.TabIndex = 13;
      this.editY8.Text = "88888";
      this.editY8.Leave += new System.EventHandler(this.editY8_leave);
      // 
      // labelY8
      // 
      this.labelY8.Location = new System.Drawing.Point(532, 124);
      this.labelY8.Name = "labelY8";
      this.labelY8.Size = new System.Drawing.Size(32, 16);
      this.labelY8.TabIndex = 33;
      this.labelY8.Text = "1992:";
      // 
      // editY9
      // 
      this.editY9.AcceptsReturn = true;
      this.editY9.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editY9.Location = new System.Drawing.Point(576, 140);
      this.editY9.MaxLength = 0;
      this.editY9.Name = "editY9";
      this.editY9.Size = new System.Drawing.Size(44, 21);
      this.editY9.TabIndex = 14;
      this.editY9.Text = "99999";
      this.editY9.Leave += new System.EventHandler(this.editY9_leave);
      // 
      // labelY9
      // 
      this.labelY9.Location = new System.Drawing.Point(580, 124);
      this.labelY9.Name = "labelY9";
      this.labelY9.Size = new System.Drawing.Size(32, 16);
      this.labelY9.TabIndex = 32;
      this.labelY9.Text = "1991:";
      // 
      // labelLANBEREXList
      // 
      this.labelLANBEREXList.Location = new System.Drawing.Point(4, 176);
      this.labelLANBEREXList.Name = "labelLANBEREXList";
      this.labelLANBEREXList.Size = new System.Drawing.Size(64, 16);
      this.labelLANBEREXList.TabIndex = 53;
      this.labelLANBEREXList.Text = "LANBEREX Price:";
      // 
      // editLANBEREXList
      // 
      this.editLANBEREXList.AcceptsReturn = true;
      this.editLANBEREXList.BackColor = System.Drawing.SystemColors.Info;
      this.editLANBEREXList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editLANBEREXList.Location = new System.Drawing.Point(68, 172);
      this.editLANBEREXList.MaxLength = 0;
      this.editLANBEREXList.Name = "editLANBEREXList";
      this.editLANBEREXList.Size = new System.Drawing.Size(72, 21);
      this.editLANBEREXList.TabIndex = 31;
      this.editLANBEREXList.Text = "99999.99";
      this.editLANBEREXList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.editLANBEREXList.Leave += new System.EventHandler(this.editLANBEREXList_leave);
      // 
      // editLANBEREXCost
      // 
      this.editLANBEREXCost.BackColor = System.Drawing.SystemColors.Info;
      this.editLANBEREXCost.Enabled = false;
      this.editLANBEREXCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editLANBEREXCost.Location = new System.Drawing.Point(208, 172);
      this.editLANBEREXCost.MaxLength = 0;
      this.editLANBEREXCost.Name = "editLANBEREXCost";
      this.editLANBEREXCost.ReadOnly = true;
      this.editLANBEREXCost.Size = new System.Drawing.Size(72, 21);
      this.editLANBEREXCost.TabIndex = 99;
      this.editLANBEREXCost.TabStop = false;
      this.editLANBEREXCost.Text = "99999.99";
      this.editLANBEREXCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labelLANBEREXCost
      // 
      this.labelLANBEREXCost.Location = new System.Drawing.Point(148, 176);
      this.labelLANBEREXCost.Name = "labelLANBEREXCost";
      this.labelLANBEREXCost.Size = new System.Drawing.Size(60, 16);
      this.labelLANBEREXCost.TabIndex = 51;
      this.labelLANBEREXCost.Text = "LANBEREX Cost:";
      // 
      // labelAvgCost
      // 
      this.labelAvgCost.Location = new System.Drawing.Point(284, 176);
      this.labelAvgCost.Name = "labelAvgCost";
      this.labelAvgCost.Size = new System.Drawing.Size(60, 16);
      this.labelAvgCost.TabIndex = 49;
      this.labelAvgCost.Text = "Avg Cost:";
      // 
      // editAvgCost
      // 
      this.editAvgCost.AcceptsReturn = true;
      this.editAvgCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editAvgCost.Location = new System.Drawing.Point(344, 172);
      this.editAvgCost.MaxLength = 0;
      this.editAvgCost.Name = "editAvgCost";
      this.editAvgCost.Size = new System.Drawing.Size(72, 21);
      this.editAvgCost.TabIndex = 15;
      this.editAvgCost.Text = "99999.99";
      this.editAvgCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.editAvgCost.Leave += new System.EventHandler(this.editAvgCost_leave);
      // 
      // labelLastChange
      // 
      this.labelLastChange.Location = new System.Drawing.Point(424, 176);
      this.labelLastChange.Name = "labelLastChange";
      this.labelLastChange.Size = new System.Drawing.Size(52, 16);
      this.labelLastChange.TabIndex = 47;
      this.labelLastChange.Text = "Change:";
      // 
      // editLastChange
      // 
      this.editLastChange.AcceptsReturn = true;
      this.editLastChange.Enabled = false;
      this.editLastChange.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editLastChange.Location = new System.Drawing.Point(476, 172);
      this.editLastChange.MaxLength = 0;
      this.editLastChange.Name = "editLastChange";
      this.editLastChange.Size = new System.Drawing.Size(144, 21);
      this.editLastChange.TabIndex = 60;
      this.editLastChange.TabStop = false;
      this.editLastChange.Text = "09/21/2000 11:11:11";
      this.editLastChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // labelMin
      // 
      this.labelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.labelMin.Location = new System.Drawing.Point(2, 210);
      this.labelMin.Name = "labelMin";
      this.labelMin.Size = new System.Drawing.Size(28, 16);
      this.labelMin.TabIndex = 52;
      this.labelMin.Text = "Min:";
      // 
      // editMin
      // 
      this.editMin.AcceptsReturn = true;
      this.editMin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editMin.Location = new System.Drawing.Point(30, 206);
      this.editMin.MaxLength = 0;
      this.editMin.Name = "editMin";
      this.editMin.Size = new System.Drawing.Size(44, 21);
      this.editMin.TabIndex = 16;
      this.editMin.Text = "12345";
      this.editMin.Leave += new System.EventHandler(this.editMin_leave);
      // 
      // editMax
      // 
      this.editMax.AcceptsReturn = true;
      this.editMax.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editMax.Location = new System.Drawing.Point(114, 206);
      this.editMax.MaxLength = 0;
      this.editMax.Name = "editMax";
      this.editMax.Size = new System.Drawing.Size(44, 21);
      this.editMax.TabIndex = 17;
      this.editMax.Text = "12345";
      this.editMax.Leave += new System.EventHandler(this.editMax_leave);
      // 
      // labelMax
      // 
      this.labelMax.Location = new System.Drawing.Point(82, 210);
      this.labelMax.Name = "labelMax";
      this.labelMax.Size = new System.Drawing.Size(32, 16);
      this.labelMax.TabIndex = 50;
      this.labelMax.Text = "Max:";
      // 
      // labelOrderQty
      // 
      this.labelOrderQty.Location = new System.Drawing.Point(174, 210);
      this.labelOrderQty.Name = "labelOrderQty";
      this.labelOrderQty.Size = new System.Drawing.Size(76, 16);
      this.labelOrderQty.TabIndex = 48;
      this.labelOrderQty.Text = "Qty on Order:";
      // 
      // editOrderQty
      // 
      this.editOrderQty.AcceptsReturn = true;
      this.editOrderQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editOrderQty.Location = new System.Drawing.Point(250, 206);
      this.editOrderQty.MaxLength = 0;
      this.editOrderQty.Name = "editOrderQty";
      this.editOrderQty.Size = new System.Drawing.Size(44, 21);
      this.editOrderQty.TabIndex = 18;
      this.editOrderQty.Text = "12345";
      this.editOrderQty.Leave += new System.EventHandler(this.editOrderQty_leave);
      // 
      // labelPurchaseOrder
      // 
      this.labelPurchaseOrder.Location = new System.Drawing.Point(314, 210);
      this.labelPurchaseOrder.Name = "labelPurchaseOrder";
      this.labelPurchaseOrder.Size = new System.Drawing.Size(91, 16);
      this.labelPurchaseOrder.TabIndex = 46;
      this.labelPurchaseOrder.Text = "Purchase Order:";
      // 
      // editPO
      // 
      this.editPO.AcceptsReturn = true;
      this.editPO.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editPO.Location = new System.Drawing.Point(406, 206);
      this.editPO.MaxLength = 0;
      this.editPO.Name = "editPO";
      this.editPO.Size = new System.Drawing.Size(64, 21);
      this.editPO.TabIndex = 19;
      this.editPO.Text = "PO123456";
      this.editPO.Leave += new System.EventHandler(this.editPO_leave);
      // 
      // labelOrderDate
      // 
      this.labelOrderDate.Location = new System.Drawing.Point(490, 210);
      this.labelOrderDate.Name = "labelOrderDate";
      this.labelOrderDate.Size = new System.Drawing.Size(68, 16);
      this.labelOrderDate.TabIndex = 45;
      this.labelOrderDate.Text = "Order Date:";
      // 
      // editOrderDate
      // 
      this.editOrderDate.AcceptsReturn = true;
      this.editOrderDate.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editOrderDate.Location = new System.Drawing.Point(554, 206);
      this.editOrderDate.MaxLength = 0;
      this.editOrderDate.Name = "editOrderDate";
      this.editOrderDate.Size = new System.Drawing.Size(64, 21);
      this.editOrderDate.TabIndex = 20;
      this.editOrderDate.Text = "09/21/00";
      this.editOrderDate.Leave += new System.EventHandler(this.editOrderDate_leave);
      // 
      // buttonSave
      // 
      this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.buttonSave.Location = new System.Drawing.Point(236, 312);
     this.buttonSave.Name = "buttonSave";
     this.buttonSave.Size = new System.Drawing.Size(72, 20);
     this.buttonSave.TabIndex = 21;
     this.buttonSave.Text = "Save";
     this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
     // 
     // buttonQuit
     // 
     this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
     this.buttonQuit.FlatStyle = System.Windows.Forms.FlatStyle.System;
     this.buttonQuit.Location = new System.Drawing.Point(332, 312);
     this.buttonQuit.Name = "buttonQuit";
     this.buttonQuit.Size = new System.Drawing.Size(72, 20);
     this.buttonQuit.TabIndex = 22;
     this.buttonQuit.Text = "Quit";
     this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
     // 
     // buttonDefault
     // 
     this.buttonDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
     this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
     this.buttonDefault.Location = new System.Drawing.Point(420, 236);
     this.buttonDefault.Name = "buttonDefault";
     this.buttonDefault.Size = new System.Drawing.Size(0, 0);
     this.buttonDefault.TabIndex = 62;
     this.buttonDefault.TabStop = false;
     this.buttonDefault.Text = "Default Button";
     this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_click);
     // 
     // buttonDelete
     // 
     this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
     this.buttonDelete.Location = new System.Drawing.Point(512, 312);
     this.buttonDelete.Name = "buttonDelete";
     this.buttonDelete.Size = new System.Drawing.Size(108, 20);
     this.buttonDelete.TabIndex = 23;
     this.buttonDelete.Text = "Delete this part";
     this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_click);
     // 
     // editSupersede
     // 
     this.editSupersede.AcceptsReturn = true;
     this.editSupersede.BackColor = System.Drawing.SystemColors.Info;
     this.editSupersede.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
     this.editSupersede.Location = new System.Drawing.Point(564, 280);
     this.editSupersede.MaxLength = 0;
     this.editSupersede.Name = "editSupersede";
     this.editSupersede.Size = new System.Drawing.Size(56, 21);
     this.editSupersede.TabIndex = 36;
     this.editSupersede.Text = "1234567";
     this.editSupersede.Leave += new System.EventHandler(this.editSupersede_leave);
     // 
     // labelSupersede
     // 
     this.labelSupersede.Location = new System.Drawing.Point(486, 284);
     this.labelSupersede.Name = "labelSupersede";
     this.labelSupersede.Size = new System.Drawing.Size(78, 16);
     this.labelSupersede.TabIndex = 56;
     this.labelSupersede.Text = "Supersede to:";
     // 
     // labelEditTitle
     // 
     this.labelEditTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
     this.labelEditTitle.Location = new System.Drawing.Point(4, 4);
     this.labelEditTitle.Name = "labelEditTitle";
     this.labelEditTitle.Size = new System.Drawing.Size(616, 28);
     this.labelEditTitle.TabIndex = 0;
     this.labelEditTitle.Text = "Edit Part Information";
     this.labelEditTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
     // 
     // editQB1Cost
     // 
     this.editQB1Cost.AcceptsReturn = true;
     this.editQB1Cost.BackColor = System.Drawing.SystemColors.Info;
     this.editQB1Cost.Enabled = false;
     this.editQB1Cost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
     this.editQB1Cost.Location = new System.Drawing.Point(138, 254);
     this.editQB1Cost.MaxLength = 0;
     this.editQB1Cost.Name = "editQB1Cost";
     this.editQB1Cost.Size = new System.Drawing.Size(62, 21);
     this.editQB1Cost.TabIndex = 32;
     this.editQB1Cost.Text = "11111.11";
     this.editQB1Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     // 
     // editQtyDiscount
     // 
     this.editQtyDiscount.AcceptsReturn = true;
     this.editQtyDiscount.BackColor = System.Drawing.SystemColors.Info;
     this.editQtyDiscount.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
     this.editQtyDiscount.Location = new System.Drawing.Point(4, 254);
     this.editQtyDiscount.MaxLength = 0;
     this.editQtyDiscount.Name = "editQtyDiscount";
     this.editQtyDiscount.Size = new System.Drawing.Size(34, 21);
     this.editQtyDiscount.TabIndex = 34;
     this.editQtyDiscount.Text = "1234";
     this.editQtyDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     this.editQtyDiscount.Leave += new System.EventHandler(this.editQtyDiscount_leave);
     // 
     // editQB1
     // 
     this.editQB1.AcceptsReturn = true;
     this.editQB1.BackColor = System.Drawing.SystemColors.Info;
     this.editQB1.Enabled = false;
     this.editQB1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
     this.editQB1.Location = new System.Drawing.Point(70, 254);
    this.editQB1.MaxLength = 0;
    this.editQB1.Name = "editQB1";
    this.editQB1.Size = new System.Drawing.Size(26, 21);
    this.editQB1.TabIndex = 31;
    this.editQB1.Text = "111";
    this.editQB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // labelQB1
    // 
    this.labelQB1.Location = new System.Drawing.Point(68, 238);
    this.labelQB1.Name = "labelQB1";
    this.labelQB1.Size = new System.Drawing.Size(30, 16);
    this.labelQB1.TabIndex = 66;
    this.labelQB1.Text = "QB1";
    this.labelQB1.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQtyDsc
    // 
    this.labelQtyDsc.Location = new System.Drawing.Point(4, 238);
    this.labelQtyDsc.Name = "labelQtyDsc";
    this.labelQtyDsc.Size = new System.Drawing.Size(54, 16);
    this.labelQtyDsc.TabIndex = 67;
    this.labelQtyDsc.Text = "QD Code";
    // 
    // labelQB1Cost
    // 
    this.labelQB1Cost.Location = new System.Drawing.Point(142, 238);
    this.labelQB1Cost.Name = "labelQB1Cost";
    this.labelQB1Cost.Size = new System.Drawing.Size(58, 16);
    this.labelQB1Cost.TabIndex = 68;
    this.labelQB1Cost.Text = "QB1 Cost";
    this.labelQB1Cost.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQuantity
    // 
    this.labelQuantity.Location = new System.Drawing.Point(236, 44);
    this.labelQuantity.Name = "labelQuantity";
    this.labelQuantity.Size = new System.Drawing.Size(26, 16);
    this.labelQuantity.TabIndex = 69;
    this.labelQuantity.Text = "Pkg";
    this.labelQuantity.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // editPkgQty
    // 
    this.editPkgQty.AcceptsReturn = true;
    this.editPkgQty.BackColor = System.Drawing.SystemColors.Info;
    this.editPkgQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editPkgQty.Location = new System.Drawing.Point(236, 60);
    this.editPkgQty.MaxLength = 0;
    this.editPkgQty.Name = "editPkgQty";
    this.editPkgQty.Size = new System.Drawing.Size(26, 21);
    this.editPkgQty.TabIndex = 29;
    this.editPkgQty.Text = "999";
    this.editPkgQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.editPkgQty.Leave += new System.EventHandler(this.editPkgQty_leave);
    // 
    // editDiscount
    // 
    this.editDiscount.AcceptsReturn = true;
    this.editDiscount.BackColor = System.Drawing.SystemColors.Info;
    this.editDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.editDiscount.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editDiscount.Location = new System.Drawing.Point(18, 60);
    this.editDiscount.MaxLength = 0;
    this.editDiscount.Name = "editDiscount";
    this.editDiscount.Size = new System.Drawing.Size(14, 21);
    this.editDiscount.TabIndex = 25;
    this.editDiscount.Text = "M";
    this.editDiscount.Leave += new System.EventHandler(this.editDiscount_leave);
    // 
    // editStockCode
    // 
    this.editStockCode.AcceptsReturn = true;
    this.editStockCode.BackColor = System.Drawing.SystemColors.Info;
    this.editStockCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.editStockCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editStockCode.Location = new System.Drawing.Point(32, 60);
    this.editStockCode.MaxLength = 0;
    this.editStockCode.Name = "editStockCode";
    this.editStockCode.Size = new System.Drawing.Size(14, 21);
    this.editStockCode.TabIndex = 26;
    this.editStockCode.Text = "D";
    this.editStockCode.Leave += new System.EventHandler(this.editStockCode_leave);
    // 
    // labelDiscount
    // 
    this.labelDiscount.Location = new System.Drawing.Point(18, 44);
    this.labelDiscount.Name = "labelDiscount";
    this.labelDiscount.Size = new System.Drawing.Size(12, 16);
    this.labelDiscount.TabIndex = 74;
    this.labelDiscount.Text = "D";
    // 
    // labelStockCode
    // 
    this.labelStockCode.Location = new System.Drawing.Point(32, 44);
    this.labelStockCode.Name = "labelStockCode";
    this.labelStockCode.Size = new System.Drawing.Size(12, 16);
    this.labelStockCode.TabIndex = 75;
    this.labelStockCode.Text = "C";
    // 
    // editQB2Cost
    // 
    this.editQB2Cost.AcceptsReturn = true;
    this.editQB2Cost.BackColor = System.Drawing.SystemColors.Info;
    this.editQB2Cost.Enabled = false;
    this.editQB2Cost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB2Cost.Location = new System.Drawing.Point(278, 254);
    this.editQB2Cost.MaxLength = 0;
    this.editQB2Cost.Name = "editQB2Cost";
    this.editQB2Cost.Size = new System.Drawing.Size(62, 21);
    this.editQB2Cost.TabIndex = 76;
    this.editQB2Cost.Text = "22222.22";
    this.editQB2Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQB3Cost
    // 
    this.editQB3Cost.AcceptsReturn = true;
    this.editQB3Cost.BackColor = System.Drawing.SystemColors.Info;
    this.editQB3Cost.Enabled = false;
    this.editQB3Cost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB3Cost.ForeColor = System.Drawing.SystemColors.WindowText;
    this.editQB3Cost.Location = new System.Drawing.Point(418, 254);
    this.editQB3Cost.MaxLength = 0;
    this.editQB3Cost.Name = "editQB3Cost";
    this.editQB3Cost.Size = new System.Drawing.Size(62, 21);
    this.editQB3Cost.TabIndex = 77;
    this.editQB3Cost.Text = "33333.33";
    this.editQB3Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQB4Cost
    // 
    this.editQB4Cost.AcceptsReturn = true;
    this.editQB4Cost.BackColor = System.Drawing.SystemColors.Info;
    this.editQB4Cost.Enabled = false;
    this.editQB4Cost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB4Cost.Location = new System.Drawing.Point(558, 254);
    this.editQB4Cost.MaxLength = 0;
    this.editQB4Cost.Name = "editQB4Cost";
    this.editQB4Cost.Size = new System.Drawing.Size(62, 21);
    this.editQB4Cost.TabIndex = 78;
    this.editQB4Cost.Text = "44444.44";
    this.editQB4Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // labelQD1
    // 
    this.labelQD1.Location = new System.Drawing.Point(102, 238);
    this.labelQD1.Name = "labelQD1";
    this.labelQD1.Size = new System.Drawing.Size(36, 16);
    this.labelQD1.TabIndex = 79;
    this.labelQD1.Text = "QD1";
    this.labelQD1.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // editQD1
    // 
    this.editQD1.AcceptsReturn = true;
    this.editQD1.BackColor = System.Drawing.SystemColors.Info;
    this.editQD1.Enabled = false;
    this.editQD1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQD1.Location = new System.Drawing.Point(96, 254);
    this.editQD1.MaxLength = 0;
    this.editQD1.Name = "editQD1";
    this.editQD1.Size = new System.Drawing.Size(42, 21);
    this.editQD1.TabIndex = 80;
    this.editQD1.Text = "11.11";
    this.editQD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQB2
    // 
    this.editQB2.AcceptsReturn = true;
    this.editQB2.BackColor = System.Drawing.SystemColors.Info;
    this.editQB2.Enabled = false;
    this.editQB2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB2.Location = new System.Drawing.Point(210, 254);
    this.editQB2.MaxLength = 0;
    this.editQB2.Name = "editQB2";
    this.editQB2.Size = new System.Drawing.Size(26, 21);
    this.editQB2.TabIndex = 81;
    this.editQB2.Text = "222";
    this.editQB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQD2
    // 
    this.editQD2.AcceptsReturn = true;
    this.editQD2.BackColor = System.Drawing.SystemColors.Info;
    this.editQD2.Enabled = false;
    this.editQD2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQD2.Location = new System.Drawing.Point(236, 254);
    this.editQD2.MaxLength = 0;
    this.editQD2.Name = "editQD2";
    this.editQD2.Size = new System.Drawing.Size(42, 21);
    this.editQD2.TabIndex = 82;
    this.editQD2.Text = "22.22";
    this.editQD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQB3
    // 
    this.editQB3.AcceptsReturn = true;
    this.editQB3.BackColor = System.Drawing.SystemColors.Info;
    this.editQB3.Enabled = false;
    this.editQB3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB3.Location = new System.Drawing.Point(350, 254);
    this.editQB3.MaxLength = 0;
    this.editQB3.Name = "editQB3";
    this.editQB3.Size = new System.Drawing.Size(26, 21);
    this.editQB3.TabIndex = 83;
    this.editQB3.Text = "333";
    this.editQB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQD3
    // 
    this.editQD3.AcceptsReturn = true;
    this.editQD3.BackColor = System.Drawing.SystemColors.Info;
    this.editQD3.Enabled = false;
    this.editQD3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQD3.Location = new System.Drawing.Point(376, 254);
    this.editQD3.MaxLength = 0;
    this.editQD3.Name = "editQD3";
    this.editQD3.Size = new System.Drawing.Size(42, 21);
    this.editQD3.TabIndex = 84;
    this.editQD3.Text = "33.33";
    this.editQD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQB4
    // 
    this.editQB4.AcceptsReturn = true;
    this.editQB4.BackColor = System.Drawing.SystemColors.Info;
    this.editQB4.Enabled = false;
    this.editQB4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQB4.Location = new System.Drawing.Point(490, 254);
    this.editQB4.MaxLength = 0;
    this.editQB4.Name = "editQB4";
    this.editQB4.Size = new System.Drawing.Size(26, 21);
    this.editQB4.TabIndex = 85;
    this.editQB4.Text = "444";
    this.editQB4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // editQD4
    // 
    this.editQD4.AcceptsReturn = true;
    this.editQD4.BackColor = System.Drawing.SystemColors.Info;
    this.editQD4.Enabled = false;
    this.editQD4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editQD4.Location = new System.Drawing.Point(516, 254);
    this.editQD4.MaxLength = 0;
    this.editQD4.Name = "editQD4";
    this.editQD4.Size = new System.Drawing.Size(42, 21);
    this.editQD4.TabIndex = 86;
    this.editQD4.Text = "44.44";
    this.editQD4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    // 
    // labelQB2
    // 
    this.labelQB2.Location = new System.Drawing.Point(208, 238);
    this.labelQB2.Name = "labelQB2";
    this.labelQB2.Size = new System.Drawing.Size(30, 16);
    this.labelQB2.TabIndex = 87;
    this.labelQB2.Text = "QB2";
    this.labelQB2.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQD2
    // 
    this.labelQD2.Location = new System.Drawing.Point(242, 238);
    this.labelQD2.Name = "labelQD2";
    this.labelQD2.Size = new System.Drawing.Size(36, 16);
    this.labelQD2.TabIndex = 88;
    this.labelQD2.Text = "QD2";
    this.labelQD2.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQB2Cost
    // 
    this.labelQB2Cost.Location = new System.Drawing.Point(282, 238);
    this.labelQB2Cost.Name = "labelQB2Cost";
    this.labelQB2Cost.Size = new System.Drawing.Size(58, 16);
    this.labelQB2Cost.TabIndex = 89;
    this.labelQB2Cost.Text = "QB2 Cost";
    this.labelQB2Cost.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQB3
    // 
    this.labelQB3.Location = new System.Drawing.Point(348, 238);
    this.labelQB3.Name = "labelQB3";
    this.labelQB3.Size = new System.Drawing.Size(30, 16);
    this.labelQB3.TabIndex = 90;
    this.labelQB3.Text = "QB3";
    this.labelQB3.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQB4
    // 
    this.labelQB4.Location = new System.Drawing.Point(488, 238);
    this.labelQB4.Name = "labelQB4";
    this.labelQB4.Size = new System.Drawing.Size(30, 16);
    this.labelQB4.TabIndex = 91;
    this.labelQB4.Text = "QB4";
    this.labelQB4.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQD3
    // 
    this.labelQD3.Location = new System.Drawing.Point(382, 238);
    this.labelQD3.Name = "labelQD3";
    this.labelQD3.Size = new System.Drawing.Size(36, 16);
    this.labelQD3.TabIndex = 92;
    this.labelQD3.Text = "QD3";
    this.labelQD3.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQD4
    // 
    this.labelQD4.Location = new System.Drawing.Point(522, 238);
    this.labelQD4.Name = "labelQD4";
    this.labelQD4.Size = new System.Drawing.Size(36, 16);
    this.labelQD4.TabIndex = 93;
    this.labelQD4.Text = "QD4";
    this.labelQD4.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQB3Cost
    // 
    this.labelQB3Cost.Location = new System.Drawing.Point(422, 238);
    this.labelQB3Cost.Name = "labelQB3Cost";
    this.labelQB3Cost.Size = new System.Drawing.Size(58, 16);
    this.labelQB3Cost.TabIndex = 94;
    this.labelQB3Cost.Text = "QB3 Cost";
    this.labelQB3Cost.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelQB4Cost
    // 
    this.labelQB4Cost.Location = new System.Drawing.Point(562, 238);
    this.labelQB4Cost.Name = "labelQB4Cost";
    this.labelQB4Cost.Size = new System.Drawing.Size(58, 16);
    this.labelQB4Cost.TabIndex = 95;
    this.labelQB4Cost.Text = "QB4 Cost";
    this.labelQB4Cost.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // labelUnitOfMeasure
    // 
    this.labelUnitOfMeasure.Location = new System.Drawing.Point(324, 44);
    this.labelUnitOfMeasure.Name = "labelUnitOfMeasure";
    this.labelUnitOfMeasure.Size = new System.Drawing.Size(14, 16);
    this.labelUnitOfMeasure.TabIndex = 96;
    this.labelUnitOfMeasure.Text = "U";
    // 
    // editUnitOfMeasure
    // 
    this.editUnitOfMeasure.AcceptsReturn = true;
    this.editUnitOfMeasure.BackColor = System.Drawing.SystemColors.Info;
    this.editUnitOfMeasure.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    this.editUnitOfMeasure.Location = new System.Drawing.Point(324, 60);
    this.editUnitOfMeasure.MaxLength = 0;
    this.editUnitOfMeasure.Name = "editUnitOfMeasure";
    this.editUnitOfMeasure.Size = new System.Drawing.Size(14, 21);
    this.editUnitOfMeasure.TabIndex = 30;
    this.editUnitOfMeasure.Text = "E";
    // 
    // LANBEREX_Edit
    // 
    this.AcceptButton = this.buttonDefault;
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.CancelButton = this.buttonQuit;
    this.ClientSize = new System.Drawing.Size(622, 339);
    this.Controls.Add(this.editUnitOfMeasure);
    this.Controls.Add(this.labelUnitOfMeasure);
    this.Controls.Add(this.labelQB4Cost);
    this.Controls.Add(this.labelQB3Cost);
    this.Controls.Add(this.labelQD4);
    this.Controls.Add(this.labelQD3);
    this.Controls.Add(this.labelQB4);
    this.Controls.Add(this.labelQB3);
    this.Controls.Add(this.labelQB2Cost);
    this.Controls.Add(this.labelQD2);
    this.Controls.Add(this.labelQB2);
    this.Controls.Add(this.editQD4);
    this.Controls.Add(this.editQB4);
    this.Controls.Add(this.editQD3);
    this.Controls.Add(this.editQB3);
    this.Controls.Add(this.editQD2);
    this.Controls.Add(this.editQB2);
    this.Controls.Add(this.editQD1);
    this.Controls.Add(this.labelQD1);
    this.Controls.Add(this.editQB4Cost);
    this.Controls.Add(this.editQB3Cost);
    this.Controls.Add(this.editQB2Cost);
    this.Controls.Add(this.labelStockCode);
    this.Controls.Add(this.labelDiscount);
    this.Controls.Add(this.editStockCode);
    this.Controls.Add(this.editDiscount);
    this.Controls.Add(this.editPkgQty);
    this.Controls.Add(this.labelQuantity);
    this.Controls.Add(this.labelQB1Cost);
    this.Controls.Add(this.labelQtyDsc);
    this.Controls.Add(this.labelQB1);
    this.Controls.Add(this.editQB1);
    this.Controls.Add(this.editQtyDiscount);
    this.Controls.Add(this.editQB1Cost);
    this.Controls.Add(this.editSupersede);
    this.Controls.Add(this.editOrderDate);
    this.Controls.Add(this.editPO);
    this.Controls.Add(this.editOrderQty);
    this.Controls.Add(this.editMax);
    this.Controls.Add(this.editMin);
    this.Controls.Add(this.editLastChange);
    this.Controls.Add(this.editAvgCost);
    this.Controls.Add(this.editLANBEREXCost);
    this.Controls.Add(this.editLANBEREXList);
    this.Controls.Add(this.editY9);
    this.Controls.Add(this.editY8);
    this.Controls.Add(this.editY7);
    this.Controls.Add(this.editY6);
    this.Controls.Add(this.editY5);
    this.Controls.Add(this.editY4);
    this.Controls.Add(this.editY3);
    this.Controls.Add(this.editY2);
    this.Controls.Add(this.editY1);
    this.Controls.Add(this.editInfo);
    this.Controls.Add(this.editYtd);
    this.Controls.Add(this.editNotes);
    this.Controls.Add(this.editQuantity);
    this.Controls.Add(this.editBin);
    this.Controls.Add(this.editSellingPrice);
    this.Controls.Add(this.editCaptive);
    this.Controls.Add(this.editIxvovo);
    this.Controls.Add(this.editPartNumber);
    this.Controls.Add(this.editDescription);
    this.Controls.Add(this.labelSupersede);
    this.Controls.Add(this.buttonDelete);
    this.Controls.Add(this.buttonDefault);
    this.Controls.Add(this.buttonQuit);
    this.Controls.Add(this.buttonSave);
    this.Controls.Add(this.labelOrderDate);
    this.Controls.Add(this.labelPurchaseOrder);
    this.Controls.Add(this.labelOrderQty);
    this.Controls.Add(this.labelMax);
    this.Controls.Add(this.labelMin);
    this.Controls.Add(this.labelLastChange);
    this.Controls.Add(this.labelAvgCost);
    this.Controls.Add(this.labelLANBEREXCost);
    this.Controls.Add(this.labelLANBEREXList);
    this.Controls.Add(this.labelY9);
    this.Controls.Add(this.labelY8);
    this.Controls.Add(this.labelY7);
    this.Controls.Add(this.labelY6);
    this.Controls.Add(this.labelY5);
    this.Controls.Add(this.labelY4);
    this.Controls.Add(this.labelY3);
    this.Controls.Add(this.labelY2);
    this.Controls.Add(this.labelY1);
    this.Controls.Add(this.labelSalesHistory);
    this.Controls.Add(this.labelInfo);
    this.Controls.Add(this.labelYtd);
    this.Controls.Add(this.labelNotes);
    this.Controls.Add(this.labelQty);
    this.Controls.Add(this.labelBin);
    this.Controls.Add(this.labelSellingPrice);
    this.Controls.Add(this.labelDescription);
    this.Controls.Add(this.labelPartNumber);
    this.Controls.Add(this.labelCaptive);
    this.Controls.Add(this.labelDisp);
    this.Controls.Add(this.labelEditTitle);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.Location = new System.Drawing.Point(2000, 2000);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "LANBEREX_Edit";
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "Edit Evinrude / Johnson Part Information";
    this.Move += new System.EventHandler(this.LANBEREX_Edit_move);
    this.ResumeLayout(false);

   }
   
	/// <summary>
	/// Runs the form built by the parameterless constructor, so no bin or part is loaded and every
	/// box keeps its designer text.
	/// </summary>
	public static void main(string[] args) {
		System.Windows.Forms.Application.Run(new LANBEREX_Edit());
	}

}
