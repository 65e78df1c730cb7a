using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;


/// <summary>
/// This is the GUI for the Windows Version
/// Written for the Evinrude/OMC/Johnson Inventory Spec Price Book.
/// This class provides the main component for the windows GUI.
/// </summary>

public partial class LANBEREX_GUI : System.Windows.Forms.Form
{
    /// <summary>
    /// normalLookup method handles room for pictures delay, size of DataDisplayListBox
    /// </summary>
    /// <param name="inPartnumber">Partnumber to lookup</param>
    /// <param name="inCommand">Command from command bar "=", "+", "++", "-", or "--"</param>
    private void normalLookup(String inPartnumber, String inCommand)
    {
        myVector = myLANBEREX.lookup(inPartnumber, inCommand);
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add(HeaderString);
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add("Part Number Lookup");
        displayVector(myVector);
        if(DataDisplayListbox.Items.Count > 200)
        {
            // more than a few, don't pause to center...
            hidePictures();
            DataDisplayListbox.BeginUpdate();
            DataDisplayListbox.SelectedIndex = myVector.Count/2;
            int topIndex = DataDisplayListbox.TopIndex;
            int numPartsOfDifference = myVector.Count/2-topIndex;
            DataDisplayListbox.SelectedIndex = myVector.Count/2 + numPartsOfDifference/2;
            DataDisplayListbox.SelectedIndex = myVector.Count/2;
            DataDisplayListbox.EndUpdate();
        }
        else
        {
            // pause & show the pictures 
            displayPictures(myVector);
        }
        EnterPartnumberEdit.Focus();
    }



    /// <summary>
    /// Hashes a string, used for the unlock codes
    /// </summary>
    /// <param name="inStr"></param>
    int myHash(String inStr)
    {
        byte[] tmp = ascii.GetBytes(inStr);
        int result = 0;
        for(int i=0;i<inStr.Length;i++)
        {
            result = result*37 + tmp[i];
        }
        return result;
    }

    private void myLookupMethod(System.Object source, System.EventArgs e)
    {
        if(EnterPartnumberEdit.Text.Trim().Length != 0)
        {
            // the c# switch statement doesn't cut it since
            // cost isn't a constant... oh well.
            if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("COST"))
            {
                toggleDetails(source, e);
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("="))
            {
                normalLookup(prevPartnumber, "=");
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("HELP"))
            {
                menuItemHelpReference_click(source, e);
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("?"))
            {
                EnterPartnumberEdit.Text = prevPartnumber;
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("B"))
            {
                menuItemRevSS_click(source, e);
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("--"))
            {
                normalLookup(prevPartnumber, "--");
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("-"))
            {
                normalLookup(prevPartnumber, "-");
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("++"))
            {
                normalLookup(prevPartnumber, "++");
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().Equals("+"))
            {
                normalLookup(prevPartnumber, "+");
                EnterPartnumberEdit.Clear();
            }
            else if(EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT"))
            {
                if(EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT?"))
                {
                    EnterPartnumberEdit.Text = LANBEREX_Files.Directory;
                }
                else
                {
                    LANBEREX_Files.Directory = EnterPartnumberEdit.Text.ToUpper().Substring(12).Trim();
                    EnterPartnumberEdit.Clear();
                }
            }
            else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM"))
            {
                if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAMNOW"))
                {
                    double tmp = myRandom.NextDouble();
                    int result = Math.Abs(myHash(tmp.ToString()));
                    RandomString = Convert.ToString(result).Substring(0, 6);
                    MessageBox.Show("Please tell Ixvovo support your unlock code is " + RandomString, "Buy Program Now", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EnterPartnumberEdit.Text = "buyprogram ";
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM@"))
                {
                    MessageBox.Show("For unlock code " + EnterPartnumberEdit.Text.Substring(11).Trim() + " they type buyprogram " + Convert.ToString(Math.Abs(myHash(EnterPartnumberEdit.Text.Substring(11).Trim()))).Substring(0, 6), "Unlock code", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs(myHash(RandomString))).Substring(0, 6)))
                {
                    LANBEREX_Files.unlock();
                    MessageBox.Show("This program has been licensed for unlimited use.", "Program License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs(myHash(RandomString + "50"))).Substring(0, 6)))
                {
                    LANBEREX_Files.unlock50();
                    MessageBox.Show("This program has been licensed for 50 more lookups.", "Program License + 50", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs(myHash(RandomString + "P"))).Substring(0, 6)))
                {
                    LANBEREX_Files.unlockPictures();
                    MessageBox.Show("The Picture program has been licensed for unlimited use.", "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs(myHash(RandomString + "50P"))).Substring(0, 6)))
                {
                    LANBEREX_Files.unlockPictures50();
                    MessageBox.Show("The Picture program has been licensed for 50 more lookups.", "Picture License + 50", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnterPartnumberEdit.Clear();
                }
                else
                {
                    MessageBox.Show("The unlock code failed.  You typed " + EnterPartnumberEdit.Text.Substring(Math.Min(11, EnterPartnumberEdit.Text.Length)) + ".\nPlease type the unlock code exactly.  ", "Unlock code failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (LANBEREX_Files.lookupExceeded())
            {
                double tmp = myRandom.NextDouble();
                int result = Math.Abs(myHash(tmp.ToString()));
                RandomString = Convert.ToString(result).Substring(0, 6);
                MessageBox.Show("This program is limited to " + Convert.ToString(LANBEREX_Files.getRegPartLookupCountLimit()) + " lookups.\nCall Ixvovo Outboard at (555) 010-0199 to increase this limit.\nPlease tell Ixvovo support your unlock code is " + RandomString, "Program Lookup Limit Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                EnterPartnumberEdit.Text = "buyprogram ";
            }
            else
            {
                LANBEREX_Files.incRegPartLookupCount();
                prevPartnumber = EnterPartnumberEdit.Text;
                normalLookup(prevPartnumber, "=");
                EnterPartnumberEdit.Clear();
            }
                
        }
        else
        {
            DataDisplayListbox_doubleClick(source, e);
        }
        GUIDateUpdate();
    }

    /// <summary>
    /// Export the lookup to a LANBEREX_out.txt, then call notepad.
    /// DataDisplayListbox must have some items for this call to work.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemFileExport_click(System.Object source, System.EventArgs e)
    {
        try
        {
            StreamWriter sw = File.CreateText(LANBEREX_Files.Directory + @"LANBEREX_out.txt");
            sw.WriteLine(@"Ixvovo Outboard Computer Programs, Inc.  (555) 010-0199");
            sw.WriteLine(@"http://www.vendor-web.example");
            sw.WriteLine(@"http://www.vendor-support.example");
            sw.WriteLine(@"mailto:support@vendor-web.example");
            sw.WriteLine();
	    String desc = "";
	    if(HeaderListbox.Items.Count > 2)
	    {
		desc = HeaderListbox.Items[2].ToString();
		if(desc[1] == '.')
		    desc = desc.Substring(2).Trim();
	    }
	    sw.WriteLine(desc);
            sw.WriteLine();
            sw.WriteLine(HeaderListbox.Items[0]);
            string s = (string)HeaderListbox.Items[0];
            char[] headerChar = s.ToCharArray();
            for (Int32 i = 0; i < s.Length; i++) 
            {
                if (headerChar[i] != ' ') 
                {
                    headerChar[i] = '-';
                }    
            }
            sw.WriteLine(headerChar);

            for (Int32 i = 0; i < DataDisplayListbox.Items.Count; i++) 
            {
                sw.WriteLine(DataDisplayListbox.Items[i]);
            }
            sw.Close();
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("WinIOException creating LANBEREX_out.txt");
            // The editor is not started on a file that was not written.
            return;
        }

        try
        {
            Process.Start("notepad.exe", LANBEREX_Files.Directory + @"LANBEREX_out.txt");
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("IOException running notepad.exe");
        }
    }

    /// <summary>
    /// View the LANBEREX_PICK.txt file
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemFileExportPickList_click(System.Object source, System.EventArgs e)
    {
        try
        {
            Process.Start("notepad.exe", LANBEREX_Files.Directory + @"LANBEREX_PICK.TXT");
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("IOException running notepad.exe");
        }
    }

    /// <summary>
    /// One can start a pick list to begin building a pick list from DataDisplayListbox
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemFileStartPickList_click(System.Object source, System.EventArgs e)
    {
        try
        {
            DialogResult result1 = MessageBox.Show("Do you want to start a new pick list?", "Pick List", MessageBoxButtons.YesNo);
            if(result1 == DialogResult.Yes)
            {
                StreamWriter sw = File.CreateText(LANBEREX_Files.Directory + @"LANBEREX_PICK.TXT");
                sw.WriteLine(HeaderListbox.Items[0]);
                string s = (string)HeaderListbox.Items[0];
                char[] headerChar = s.ToCharArray();
                for (Int32 i = 0; i < s.Length; i++) 
                {
                    if (headerChar[i] != ' ') 
                    {
                        headerChar[i] = '-';
                    }    
                }
                sw.WriteLine(headerChar);
                for (Int32 i = 0; i < DataDisplayListbox.Items.Count; i++) 
                {
                    sw.WriteLine(DataDisplayListbox.Items[i]);
                }
                sw.WriteLine();
                sw.Close();
            }
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("WinIOException creating LANBEREX_pick.txt");
        }
    }

    /// <summary>
    /// exit call LANBEREX.exit
    /// </summary>
    public virtual void exit()
    {
        myLANBEREX.exit();
        // This isn't ideal, but we don't keep the instance around
        // That is LANBEREX_GUI is a true window class.  So we can do it
        // all here when the application ends.
        Application.Exit();
    }

    /// <summary>
    /// Center a string as close to the middle of a column with inWidth
    /// as possible.
    /// </summary>
    /// <param name="inString"></param>
    /// <param name="inWidth"></param>
    /// <returns></returns>
    private String center(String inString, int inWidth)
    {
        return (inString).PadLeft((inWidth + inString.Length) / 2);
    }

    /// <summary>
    /// Center a String within 80 characters
    /// </summary>
    /// <param name="inString"></param>
    /// <returns></returns>
    private String center80(String inString)
    {
        return (inString).PadLeft((80 + inString.Length) / 2);
    }
    
    /// <summary>
    /// Called when File>>Print on the menu bar is clicked.
    /// Set everything up to print, and then call print.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuItemFilePrint_Click(System.Object sender, System.EventArgs e)
    {
        if (DataDisplayListbox.Items.Count > 0)
        {
            PrintDialog dlg = new PrintDialog();
            try
            {
                header[0] = center80(LANBEREX_Files.CompanyName);
                header[1] = center80("Evinrude/Johnson Inventory Program");
		String desc = "Print";
		if(HeaderListbox.Items.Count > 2)
		{
		    desc = HeaderListbox.Items[2].ToString();
		    if(desc[1] == '.')
			desc = desc.Substring(2).Trim();
		}
		header[2] = center80(desc);
                header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                header[4] = "Price Date: " + LANBEREX.PriceFileDate() +
                             "                                Price Count:" + LANBEREX.PriceFileCount() + " Part numbers";
                header[5] = "Stock Date: " + LANBEREX.StockFileDate() +
                             "                                Stock Count:" + LANBEREX.StockFileCount() + " Part numbers";
                header[6] = HeaderListbox.Items[0].ToString();
                String s = (string)HeaderListbox.Items[0];
                char[] headerChar = s.ToCharArray();
                for (Int32 i = 0; i < s.Length; i++) 
                {
                    if (headerChar[i] != ' ') 
                    {
                        headerChar[i] = '-';
                    }    
                }
                header[7] = new string(headerChar);
                
                m_al.Clear();
                for (Int32 i = 0; i < DataDisplayListbox.Items.Count; i++) 
                {
                    m_al.Add(DataDisplayListbox.Items[i].ToString());
                }
                
                // For the generic letter
                m_nPageLineLimit = 70;
                m_nPageItemLimit = 62;
                m_nMaximumItemLimit = m_al.Count;
                
                // Assigning the document property of the PrintDialog to our
                // PrintDocument ( m_pd ) will enble you to set the page from
                // and to properties. A fresh controller sends the pages to the printer, whatever
                // an earlier print preview left on the document.
                m_pd.PrintController                = new StandardPrintController();
                dlg.Document                        = m_pd;

                // The following three properties enable you to print some pages
                // of a document, instead of the entire document
                dlg.AllowSomePages                  = true;
                dlg.ShowHelp                        = false;
                dlg.ShowNetwork                     = false;
                
                // set properties of the document object
                m_pd.DocumentName                   = "Evinrude/Johnson Inventory Program-" + desc;
                m_pd.PrinterSettings.MinimumPage    = 1; 
                // if there are less than 62, we need at least 1 page
                m_pd.PrinterSettings.MaximumPage    = (int)Math.Ceiling((double)m_nMaximumItemLimit/(float)m_nPageItemLimit); 
                m_pd.PrinterSettings.FromPage       = 1;
                m_pd.PrinterSettings.ToPage         = (int)Math.Ceiling((double)m_nMaximumItemLimit/(float)m_nPageItemLimit);
                
                // Call the ShowDialog method.
                if(dlg.ShowDialog()==DialogResult.OK)
                {
                    // Use the PrinterSettings property of the PrintDialog
                    // (dlg) to set print-time options.
                    if(m_pd.PrinterSettings.PrintRange.Equals
                        (PrintRange.SomePages))
                    {
                        // -1 adjusts for 0-index item limits
                        m_nCurrentItem=
                            (m_pd.PrinterSettings.FromPage-1)*m_nPageItemLimit;
                        
                        m_nTotalItemLimit=
                            m_pd.PrinterSettings.ToPage*m_nPageItemLimit;
                        
            
                        if(m_nTotalItemLimit>m_nMaximumItemLimit)
                        {
                            m_nTotalItemLimit=m_nMaximumItemLimit;
                        }
                        
                    }
                    else
                    {
                        m_nCurrentItem = 0;
                        m_nTotalItemLimit = m_nMaximumItemLimit;
                    }
                    m_pd.Print();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Print Exception");
            }
        }
        else
        {
            MessageBox.Show(this, "You have to have some information on the screen to print anything.", "Nothing To Print");
        }
    }
    
    /// <summary>
    /// This is the handler for the File>>Print Preview menu bar click.
    /// This creates everything needed for the print preview event
    /// handling.  It is essentially the same as the PrintHandler.
    /// One could take out the setup of the variables and disable the
    /// setup logic in the PrintHandler, but that isn't feasible, since
    /// we can be doing both at any one time.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuItemPrintPreview_Click(System.Object sender, System.EventArgs e)
    {
        try
        {
                header[0] = center80(LANBEREX_Files.CompanyName);
                header[1] = center80("Evinrude/Johnson Inventory Program");
		String desc = "Print";
		if(HeaderListbox.Items.Count > 2)
		{
		    desc = HeaderListbox.Items[2].ToString();
		    if(desc[1] == '.')
			desc = desc.Substring(2).Trim();
		}
		header[2] = center80(desc);
                header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                header[4] = "Price Date: " + LANBEREX.PriceFileDate() +
                             "                                Price Count:" + LANBEREX.PriceFileCount() + " Part numbers";
                header[5] = "Stock Date: " + LANBEREX.StockFileDate() +
                             "                                Stock Count:" + LANBEREX.StockFileCount() + " Part numbers";
                header[6] = HeaderListbox.Items[0].ToString();
                String s = (string)HeaderListbox.Items[0];
                char[] headerChar = s.ToCharArray();
                for (Int32 i = 0; i < s.Length; i++) 
                {
                    if (headerChar[i] != ' ') 
                    {
                        headerChar[i] = '-';
                    }    
                }
                header[7] = new string(headerChar);
                
                m_al.Clear();
                for (Int32 i = 0; i < DataDisplayListbox.Items.Count; i++) 
                {
                    m_al.Add(DataDisplayListbox.Items[i].ToString());
                }

                m_nPageLineLimit = 70;
                m_nPageItemLimit = 62;
                m_nCurrentItem = 0;
                m_nTotalItemLimit = m_al.Count;
                m_nMaximumItemLimit = m_al.Count;
                
                // set properties of the document object
                m_pd.DocumentName                   = "Evinrude/Johnson Inventory Program-" + desc;
                m_pd.PrinterSettings.FromPage       = 1;
                m_pd.PrinterSettings.ToPage         = (int)Math.Ceiling((double)m_nMaximumItemLimit/(float)m_nPageItemLimit);                
                
                PrintPreviewDialog objPPdialog = new PrintPreviewDialog();

                // A fresh controller lets the preview draw the pages, whatever an earlier print left.
                m_pd.PrintController = new StandardPrintController();
                objPPdialog.Document = m_pd;
        
                // Call the ShowDialog method. This will trigger the document's
                //  PrintPage event.
                objPPdialog.ShowDialog();
                objPPdialog.Dispose();
        }
        catch(Exception ex)
        {
            MessageBox.Show(this, ex.Message, "Print Exception");
        }
    }
    
    /// <summary>
    /// the PrintPageHandler is the key to printing.  It is where the
    /// original setup of variables takes place in the PrintHandler.
    /// It is a loop that is called until System.Drawing.Printing will
    /// let it exit by sending HasMorePages=false.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PrintPageHandler(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        /*
            initialize local variables:
            i               - for loop index and local variable for row number
            sTmp            - current string element of the private field array
        */
        int i = 0;
        String sTmp = "";
        
        /*
            Begin setting print preferences
            e - a graphics element
            
            Font Height is relative to the current setting of print preferences.
        */
        fHeight = font.GetHeight(e.Graphics);
        
        /*
            Begin the printing of the page
            Print the header and footer
            Header lines 0 to 3, header lines 4 to 5, header 6-7.
            Footer (page count of * / * )
            
            Works regardless of font size or font style, however, if the row 
            limit is exceeded, it won't print it.
            For optimal printing, keep HeaderListbox.items.count and row limits same.
        */
        
        for(; i < 4; i++)
        {
            sTmp = header[i];
            fPosition = fTopMargin+(i*fHeight);
            e.Graphics.DrawString(sTmp, font, Brushes.Black, fLeftMargin,
                fPosition, new StringFormat());
        }
        
        for(; i < 6; i++)
        {
            sTmp = header[i];
            fPosition = fTopMargin+(i*fHeight);
            e.Graphics.DrawString(sTmp, fontS, Brushes.Black,
                fLeftMargin, fPosition, new StringFormat());
        }
        
        for(; i < 8; i++)
        {
            sTmp = header[i];
            fPosition = fTopMargin+(i*fHeight);
            e.Graphics.DrawString(sTmp, fontB, Brushes.Black,
                fLeftMargin, fPosition, new StringFormat());
        }
        
        while((i < (m_nPageLineLimit)) && (m_nCurrentItem < m_nTotalItemLimit))
        {
            sTmp = m_al[m_nCurrentItem].ToString();
            fPosition = fTopMargin+(i * fHeight);
            e.Graphics.DrawString(sTmp, font, Brushes.Black, fLeftMargin,
                fPosition, new StringFormat());
            i++;
            m_nCurrentItem++;
        }
        
        // now, pad with blanks to keep page count constant
        if(m_nCurrentItem == m_nTotalItemLimit)
        {
            for(; i < m_nPageLineLimit; i++)
            {
                sTmp = "";
                fPosition = fTopMargin+(i*fHeight);
                e.Graphics.DrawString(sTmp, font, Brushes.Black, fLeftMargin,
                    fPosition, new StringFormat());
            }
        }

        // write a blank line
        sTmp = "";
        fPosition = fTopMargin+(i*fHeight);
        e.Graphics.DrawString(sTmp, font, Brushes.Black, fLeftMargin,
            fPosition, new StringFormat());
        i++;
        
        sTmp = center("Page " + Math.Ceiling((float)m_nCurrentItem/m_nPageItemLimit) + " of " + Math.Ceiling((double)m_nMaximumItemLimit / m_nPageItemLimit), 96);
        fPosition = fTopMargin+(i*fHeight);
        e.Graphics.DrawString(sTmp, fontS, Brushes.Black, fLeftMargin,
            fPosition, new StringFormat());
        i++;
        
        // This is for the generic letter... or, for when
        // you change your paper inside the printer.
        if(m_nCurrentItem < m_nTotalItemLimit)
        {
            e.HasMorePages = true;
        }
        else
        {
            e.HasMorePages = false;
            m_nCurrentItem = 0; // in case the whole job went away
                                // rather than starting the print job over.
        }

    // localized printing code ends.
    }
   
    /// <summary>
    /// Exits the application, by calling exit.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemFileExit_click(System.Object source, System.EventArgs e)
    {
        exit();
    }

    /// <summary>
    /// Called when the Cost Button is pressed, this toggles the details 
    /// between showing cost, and not showing the cost.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void toggleDetails(System.Object source, System.EventArgs e)
    {
        menuItemOptionsDetails.Checked = !menuItemOptionsDetails.Checked;
        displayVector(myVector);
        EnterPartnumberEdit.Focus();
        updateShowDetails();
        LANBEREX_Files.setRegShowDetails(menuItemOptionsDetails.Checked);
    }

    /// <summary>
    /// menuItemHelpUser_click is called when the user presses F1
    /// or the help menu item:  LANBEREX Help
    /// starts an Internet Explorer showing the help file (BRPhelpu.htm)
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemHelpUser_click(System.Object source, System.EventArgs e)
    {
        try
        {
            Process.Start("IExplore.exe", LANBEREX_Files.Directory + @"BRPhelpu.htm");
        }
        catch(System.ComponentModel.Win32Exception Ex)
        {
            if (Ex.NativeErrorCode == 2) 
            { 
                System.Console.WriteLine(Ex.Message + ".  The help file could not be found."); 
            } 
            else if (Ex.NativeErrorCode == 5) 
            { 
                System.Console.WriteLine(Ex.Message + ". You do not have permission to view the help file."); 
            }
        }
    }

    /// <summary>
    /// menuItemHelpReference_click is called when the HELP button is pressed
    /// essentially redirects to the help user explanation.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemHelpReference_click(System.Object source, System.EventArgs e)
    {
        try
        {
            Process.Start("IExplore.exe", LANBEREX_Files.Directory + @"BRPhelpu.htm");
        }
        catch(System.ComponentModel.Win32Exception Ex)
        {
            if (Ex.NativeErrorCode == 2) 
            { 
                System.Console.WriteLine(Ex.Message + ".  The help file could not be found."); 
            } 
            else if (Ex.NativeErrorCode == 5) 
            { 
                System.Console.WriteLine(Ex.Message + ". You do not have permission to view the help file."); 
            }
        }
    }

     /// <summary>
    /// menuItemHelpHugWeb_click is called when the company website item is pressed on the Help menu.
    /// starts a browser showing the Web page
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemHelpHugWeb_click(System.Object source, System.EventArgs e)
    {
        try
        {
            Process.Start("http://www.vendor-web.example");
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("IOException running browser");
        }
    }

     /// <summary>
    /// menuItemHelpHug911_click is called when the support website item is pressed on the Help menu.
    /// starts a browser showing the Web page
    /// </summary>
    /// <param name="source"></param>
    /// <param name="e"></param>
    private void menuItemHelpHug911_click(System.Object source, System.EventArgs e)
    {
        try
        {
            Process.Start("http://www.vendor-support.example");
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("IOException running browser");
        }
    }

    
     void menuItemHelpUpdates_Click(object sender, System.EventArgs e)
    {
        try
        {
            Process.Start("http://www.vendor-support.example/brpwin");
        }
        catch(System.IO.IOException)
        {
            System.Console.Out.WriteLine("IOException running browser");
        }
    }

    private void menuItemHelpAbout_click(System.Object source, System.EventArgs e)
    {
        double tmp = myRandom.NextDouble();
        int result = Math.Abs(myHash(tmp.ToString()));
        RandomString = Convert.ToString(result).Substring(0, 6);
        LANBEREX_AboutGUI objAboutDialog = new LANBEREX_AboutGUI(myLANBEREX.Dates, myLANBEREX.Dates2, RandomString, this);
        objAboutDialog.Visible = true;
    }

    /// <summary>
    /// HelpAboutCallBack is called by LANBEREX_AboutGUI dialog on the possibility of
    /// an upgrade from the program with the password.  It checks for the password
    /// to see if we should upgrade the user.
    /// </summary>
    /// <param name="Key"></param>
    public void HelpAboutCallBack(String Key)
    {
        if (Key.Equals(Convert.ToString(Math.Abs(myHash(RandomString))).Substring(0, 6)))
        {
            LANBEREX_Files.unlock();
            MessageBox.Show("The program has been licensed for unlimited use.", "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        if (Key.Equals(Convert.ToString(Math.Abs(myHash(RandomString + "P"))).Substring(0, 6)))
        {
            LANBEREX_Files.unlockPictures();
            MessageBox.Show("The Picture program has been licensed for unlimited use.", "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
