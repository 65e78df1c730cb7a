/*
 * Lays out the main form and handles its view menus, function buttons and keys. The resize handler
 * picks a font size, either from the window width or from the stored LANBEREX_Files.FontSize, and
 * derives the height and placement of the two list boxes and ten function buttons from the button
 * font. It then stores the window size and shows or hides the picture windows. Tile and
 * window-size menu items rearrange the picture windows through tilesize, which reads the stored
 * picture size and stores the tile count. Function keys pass the previous part number or the first
 * shown row to myLANBEREX, and the option toggles flip their check mark, redisplay myVector and
 * store the setting through LANBEREX_Files.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

public partial class LANBEREX_GUI : Form
{
 /// <summary>
 /// Every layout value here is recomputed from DesktopBounds and the chosen button font, so the
 /// handler can run again at any time and end in the same layout for the same window size and
 /// settings.
 /// </summary>
 private void LANBEREX_GUI_resize(object source, EventArgs e)
  {
    System.Drawing.Font buttonFont;
    System.Drawing.Font listFont;
    System.Drawing.Font myBoldFont;
    int y;

	// All twelve font items are cleared first because every branch below checks exactly one, which
	// leaves the menu showing only the size in effect.
	menuItemFont09.Checked = false;
	menuItemFont08.Checked = false;
	menuItemFont10.Checked = false;
	menuItemFont11.Checked = false;
	menuItemFont12.Checked = false;
	menuItemFont13.Checked = false;
	menuItemFont14.Checked = false;
	menuItemFont15.Checked = false;
	menuItemFont16.Checked = false;
	menuItemFont17.Checked = false;
	menuItemFont18.Checked = false;
	menuItemFont19.Checked = false;

	// All four names are Courier New, so the fonts differ only in size and style, except that
	// sizes 8 and 9 hard-code Arial and Microsoft Sans Serif for the buttons.
	String labelFontName = "Courier New";
	String buttonFontName = "Courier New";
	String listFontName = "Courier New";
	String boldFontName = "Courier New";
	int size = 8;

	int x;
	// In automatic mode the size comes from the width and is written back to FontSize. Otherwise
	// the stored FontSize decides, and the width is left alone. The font table is written out
	// twice, here and in the switch below, so any change to one size must be made in both.
	if (menuItemAutomaticFontSize.Checked == true)
	{
      x = this.DesktopBounds.Width;
      // The ladder picks the first band the width falls below. A width under Size09 gives 8, a
      // width from Size09 up to Size10 gives 9, and any width of at least Size19 gives 19. In
      // every band the label uses the size itself in bold, and the header font equals the list
      // font. The buttons use size minus 2, except at size 8, where they use Arial 6.
      if (x < Size09)
        { 
		  size = 8;
		  EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 8, System.Drawing.FontStyle.Bold);
		  buttonFont = new System.Drawing.Font("Arial", 6);
		  listFont = new System.Drawing.Font(listFontName, 8-1);
		  myBoldFont = new System.Drawing.Font(boldFontName, 7, System.Drawing.FontStyle.Bold);
		  menuItemFont08.Checked = true;
		}
        else
        {
          if (x < Size10)
          { 
			size = 9; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 9, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font("Microsoft Sans Serif", 9-2); listFont = new System.Drawing.Font(listFontName, 9-1.25f); myBoldFont = new System.Drawing.Font(boldFontName, 9-1.25f, System.Drawing.FontStyle.Bold);
			menuItemFont09.Checked = true;
		  }
          else
          {
            if (x < Size11)
            { 
			  size = 10; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 10, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 10-2); listFont = new System.Drawing.Font(listFontName, 10-1); myBoldFont = new System.Drawing.Font(boldFontName, 10-1, System.Drawing.FontStyle.Bold);
			menuItemFont10.Checked = true;
			}
            else
            {
              if (x < Size12)
              { 
				size = 11; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 11, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName,11-2); listFont = new System.Drawing.Font(listFontName, 11-1); myBoldFont = new System.Drawing.Font(boldFontName, 11-1, System.Drawing.FontStyle.Bold);
				menuItemFont11.Checked = true;
			  }
              else
              {
                if (x < Size13)
                { 
					size = 12; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 12, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName,10); listFont = new System.Drawing.Font(listFontName, 11); myBoldFont = new System.Drawing.Font(boldFontName, 11, System.Drawing.FontStyle.Bold);
					menuItemFont12.Checked = true;
				}
                else
                {
                  if (x < Size14)
                  { 
					size = 13; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 13, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 11); listFont = new System.Drawing.Font(listFontName, 12); myBoldFont = new System.Drawing.Font(boldFontName, 12, System.Drawing.FontStyle.Bold);
					menuItemFont13.Checked = true;
				  }
                  else
                  { 
                    if (x < Size15)
                    { 
						size = 14; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 14, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 12); listFont = new System.Drawing.Font(listFontName, 14); myBoldFont = new System.Drawing.Font(boldFontName, 14, System.Drawing.FontStyle.Bold);
						menuItemFont14.Checked = true;
					}
                    else
                    { 
                      if (x < Size16)
                      { 
						  size = 15; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 15, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 13); listFont = new System.Drawing.Font(listFontName, 15); myBoldFont = new System.Drawing.Font(boldFontName, 15, System.Drawing.FontStyle.Bold);
						  menuItemFont15.Checked = true;
						}
                      else
                      { 
                        if (x < Size17)
                        { 
							size = 16; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 16, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 14); listFont = new System.Drawing.Font(listFontName, 16); myBoldFont = new System.Drawing.Font(boldFontName, 16, System.Drawing.FontStyle.Bold);
							menuItemFont16.Checked = true;
						}
                      else
                      { 
                        if (x < Size18)
                        { 
							size = 17; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 17, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 15); listFont = new System.Drawing.Font(listFontName, 18); myBoldFont = new System.Drawing.Font(boldFontName, 18, System.Drawing.FontStyle.Bold);
							menuItemFont17.Checked = true;
						}
                        else
                        { 
                          if (x < Size19)
                          { 
							  size = 18; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 18, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 16); listFont = new System.Drawing.Font(listFontName, 19); myBoldFont = new System.Drawing.Font(boldFontName, 19, System.Drawing.FontStyle.Bold);
							  menuItemFont18.Checked = true;
						  }
                          else
                          { 
							  size = 19; EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 19, System.Drawing.FontStyle.Bold); buttonFont = new System.Drawing.Font(buttonFontName, 17); listFont = new System.Drawing.Font(listFontName, 20); myBoldFont = new System.Drawing.Font(boldFontName, 20, System.Drawing.FontStyle.Bold);
							  menuItemFont19.Checked = true;
							  }
	                    }
	                  }
	                }
	              }
	            }
              }
            }
          }
        }
      }
      // Storing the size here lets the manual branch reproduce the same fonts if automatic sizing
      // is later switched off.
      LANBEREX_Files.FontSize = size;
	}
	else
	{
	  // The cases copy the automatic table size by size, so a stored size shows the same fonts
	  // whichever branch chose it.
	  switch (LANBEREX_Files.FontSize)
	  {
        case 08:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 8, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font("Arial", 6);
		    listFont = new System.Drawing.Font(listFontName, 8-1);
			myBoldFont = new System.Drawing.Font(boldFontName, 7, System.Drawing.FontStyle.Bold);
		    menuItemFont08.Checked = true;
			break;
        case 09:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 9, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font("Microsoft Sans Serif", 9-2);
		    listFont = new System.Drawing.Font(listFontName, 9-1.25f);
			myBoldFont = new System.Drawing.Font(boldFontName, 9-1.25f, System.Drawing.FontStyle.Bold);
		    menuItemFont09.Checked = true;
			break;
        case 10:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 10, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName, 10-2);
		    listFont = new System.Drawing.Font(listFontName, 10-1);
			myBoldFont = new System.Drawing.Font(boldFontName, 10-1, System.Drawing.FontStyle.Bold);
		    menuItemFont10.Checked = true;
			break;
        case 11:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 11, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,11-2);
		    listFont = new System.Drawing.Font(listFontName, 11-1);
			myBoldFont = new System.Drawing.Font(boldFontName, 11-1, System.Drawing.FontStyle.Bold);
		    menuItemFont11.Checked = true;
			break;
        case 12:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 12, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,10);
		    listFont = new System.Drawing.Font(listFontName, 11);
			myBoldFont = new System.Drawing.Font(boldFontName, 11, System.Drawing.FontStyle.Bold);
		    menuItemFont12.Checked = true;
			break;
        case 13:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 13, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,11);
		    listFont = new System.Drawing.Font(listFontName, 12);
			myBoldFont = new System.Drawing.Font(boldFontName, 12, System.Drawing.FontStyle.Bold);
		    menuItemFont13.Checked = true;
			break;
        case 14:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 14, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,12);
		    listFont = new System.Drawing.Font(listFontName, 14);
			myBoldFont = new System.Drawing.Font(boldFontName, 14, System.Drawing.FontStyle.Bold);
		    menuItemFont14.Checked = true;
			break;
        case 15:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 15, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,13);
		    listFont = new System.Drawing.Font(listFontName, 15);
			myBoldFont = new System.Drawing.Font(boldFontName, 15, System.Drawing.FontStyle.Bold);
		    menuItemFont15.Checked = true;
			break;
        case 16:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 16, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,14);
		    listFont = new System.Drawing.Font(listFontName, 16);
			myBoldFont = new System.Drawing.Font(boldFontName, 16, System.Drawing.FontStyle.Bold);
		    menuItemFont16.Checked = true;
			break;
        case 17:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 17, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,15);
		    listFont = new System.Drawing.Font(listFontName, 18);
			myBoldFont = new System.Drawing.Font(boldFontName, 18, System.Drawing.FontStyle.Bold);
		    menuItemFont17.Checked = true;
			break;
        case 18:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 18, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,16);
		    listFont = new System.Drawing.Font(listFontName, 19);
			myBoldFont = new System.Drawing.Font(boldFontName, 19, System.Drawing.FontStyle.Bold);
		    menuItemFont18.Checked = true;
			break;
        case 19:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 19, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName,17);
		    listFont = new System.Drawing.Font(listFontName, 20);
			myBoldFont = new System.Drawing.Font(boldFontName, 20, System.Drawing.FontStyle.Bold);
		    menuItemFont19.Checked = true;
			break;
        // Any stored value outside 8 to 19 gets the size-11 fonts and check mark, but FontSize
        // itself is not corrected.
        default:
			EnterPartnumberLabel.Font = new System.Drawing.Font(labelFontName, 11, System.Drawing.FontStyle.Bold);
			buttonFont = new System.Drawing.Font(buttonFontName, 9);
		    listFont = new System.Drawing.Font(listFontName, 10);
			myBoldFont = new System.Drawing.Font(boldFontName, 10, System.Drawing.FontStyle.Bold);
		    menuItemFont11.Checked = true;
			break;
	  };
    }

	int left = 1;
	// 17 pixels are taken off both list boxes' widths, and the data list starts 121 pixels below
	// the top plus the button font size.
	int scrollbar = 17;
    HeaderListbox.Location = new System.Drawing.Point(left, 110);
	// Font.Size is a float and the cast truncates. At size 9 the button font is 7, so the data
	// list starts at y = 128. At size 8 the button font is Arial 6, giving 127.
	y = (int)buttonFont.Size + 121;
	DataDisplayListbox.Location = new System.Drawing.Point(left, y);
	// The label fills roughly the left half and the edit box starts at the exact middle. With a
	// width of 800, the label is 340 wide and the edit box sits at x = 400 with a width of 310.
	EnterPartnumberLabel.Width = (this.DesktopBounds.Width/2)-60;
    EnterPartnumberEdit.Width = this.DesktopBounds.Width/2-90;
    EnterPartnumberEdit.Location = new System.Drawing.Point(this.DesktopBounds.Width/2, 80);
    HeaderListbox.Width = this.DesktopBounds.Width - (scrollbar);
    DataDisplayListbox.Width = this.DesktopBounds.Width - (scrollbar);
    // bh drives button height, the bottom offset of the button row and the data list height. With
    // bh = 10, buttons are 22 high, bv is 39 and the button row's top is the window height minus
    // 85.
    int bh = (int)buttonFont.Size;
    int h = bh * 2 + 2;
    int bv = bh*2 + 19;
    buttonF1.Font = buttonFont; buttonF1.Height = h;
    buttonF2.Font = buttonFont; buttonF2.Height = h;
    buttonF3.Font = buttonFont; buttonF3.Height = h;
    buttonF4.Font = buttonFont; buttonF4.Height = h;
    buttonF5.Font = buttonFont; buttonF5.Height = h;
    buttonF6.Font = buttonFont; buttonF6.Height = h;
    buttonF7.Font = buttonFont; buttonF7.Height = h;
    buttonF8.Font = buttonFont; buttonF8.Height = h;
    buttonF9.Font = buttonFont; buttonF9.Height = h;
    buttonF10.Font = buttonFont;buttonF10.Height = h;
	EnterPartnumberEdit.Font = listFont;
    HeaderListbox.Font = myBoldFont;
    DataDisplayListbox.Font = listFont;

	// buttonsbarh is four times the button font size. The larger it is, the narrower the buttons,
	// and stepMargin drops by one pixel for every 10 pixels of it.
	int buttonsbarh = bh * 4;

	int buttonLeft = 2;
	// Buttons are spaced by (W - stepMargin)/10 but sized by (W - bh*4)/10, which leaves a small gap
	// between them. With W = 800 and bh = 10, each button is (800-40)/10 = 76 wide and the step is
	// (800-16)/10 = 78, so the gap is 2 pixels and button ten spans 704 to 780. The step is
	// divided before it is multiplied, so every button moves by the same whole number of pixels.
	int stepMargin = 20-(buttonsbarh/10);
	// All ten buttons share one top edge measured up from the bottom of the window, so they follow
	// the window height as it changes.
	buttonF1.Location = new System.Drawing.Point(buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF1.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF2.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF2.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF3.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*2+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF3.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF4.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*3+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF4.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF5.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*4+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF5.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF6.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*5+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF6.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF7.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*6+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF7.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF8.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*7+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF8.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF9.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*8+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF9.Width = (this.DesktopBounds.Width-buttonsbarh)/10;
    buttonF10.Location = new System.Drawing.Point((this.DesktopBounds.Width-stepMargin)/10*9+buttonLeft, this.DesktopBounds.Height-(46 + bv));
    buttonF10.Width = (this.DesktopBounds.Width-buttonsbarh)/10;

	// The data list height is the window height minus 188 and three button-font heights. With bh =
	// 10 and a height of 600, it is 352.
	y = 188;
	DataDisplayListbox.Height = this.DesktopBounds.Height-(y + bh*3);

	// The size is stored only for a normal window, so maximized or minimized bounds never replace
	// the stored normal size.
	if ((WindowState != FormWindowState.Maximized) && (WindowState != FormWindowState.Minimized))
	{
		x = this.DesktopBounds.Width;
		y = this.DesktopBounds.Height;
		// Both dimensions must be strictly above the stored minimums. A window exactly at the
		// minimum is not saved.
		if ((x > LANBEREX_Files.getRegMinSizeX()) && (y > LANBEREX_Files.getRegMinSizeY()))
		{
			LANBEREX_Files.setRegSize(x, y);
		}
	}
	// Minimizing hides the picture windows. Any other state brings back each existing one, but
	// only while the View Pictures item is checked.
	if (WindowState == FormWindowState.Minimized)
	{
		hidePictures();
	}
	else
	{
	  if (menuItemViewPictures.Checked == true)
	  {
		// Null slots in myPicture are skipped, so gaps left by closed pictures do no harm.
		for (int i=0; i<=windowCount; i++)
		{
			if (myPicture[i] != null)
			{
				myPicture[i].Visible = true;
			}
		}
	  }
	}
  }

//---------------------------------------------------------------------------

  private void menuItemTileUncheck()
  {
    // Clears every tile check mark so each tile handler can check only its own.
    menuItemTilex1.Checked = false;
    menuItemTilex2.Checked = false;
    menuItemTilex3.Checked = false;
    menuItemTilex4.Checked = false;
    menuItemTilex5.Checked = false;
    menuItemTilex6.Checked = false;
    menuItemTilex7.Checked = false;
    menuItemTilex8.Checked = false;
    menuItemTilex9.Checked = false;
    menuItemTilex10.Checked = false;
  }

//------------------------------------------
  private void tilesize(int inTile)
  {
	// Each slot's grid cell comes from its array index, not from a count of live pictures. Null
	// slots are skipped but still hold their cell, so the grid can have holes.
	for (int i=0; i<windowMax; i++)
	{
		if (myPicture[i] != null)
		{
			// Column is i % inTile and row is i / inTile, and each cell is one picture size wide
			// and one picture size plus the title bar high. With inTile = 3 and a picture size of
			// 160, slot 4 lands in column 1, row 1, at x = 160 and y = 160 + titleBarHeight.
			myPicture[i].sizeImage(
				(i % inTile) * LANBEREX_Files.getRegPictureSize(),
				(i / inTile) * (LANBEREX_Files.getRegPictureSize() + titleBarHeight),
				LANBEREX_Files.getRegPictureSize(),
				LANBEREX_Files.getRegPictureSize() + titleBarHeight
			);
		}
	}
	// The tile count is stored after layout so the window-size handlers can re-tile with the same
	// column count.
	LANBEREX_Files.setRegTilePictures(inTile);
  }

//---- tile ----

  private void menuItemTilex1_click(object source, EventArgs e)
  {
    // Each tile handler follows the same order: clear all marks, check its own item, then lay out
    // that many columns and store the count.
    menuItemTileUncheck();
    menuItemTilex1.Checked = true;
    tilesize(1);
  }

  private void menuItemTilex2_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex2.Checked = true;
    tilesize(2);
  }

  private void menuItemTilex3_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex3.Checked = true;
    tilesize(3);
  }

  private void menuItemTilex4_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex4.Checked = true;
    tilesize(4);
  }

  private void menuItemTilex5_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex5.Checked = true;
    tilesize(5);
  }

  private void menuItemTilex6_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex6.Checked = true;
    tilesize(6);
  }

  private void menuItemTilex7_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex7.Checked = true;
    tilesize(7);
  }

  private void menuItemTilex8_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex8.Checked = true;
    tilesize(8);
  }

  private void menuItemTilex9_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex9.Checked = true;
    tilesize(9);
  }

  private void menuItemTilex10_click(object source, EventArgs e)
  {
    menuItemTileUncheck();
    menuItemTilex10.Checked = true;
    tilesize(10);
  }
//---------------------------------
  //-----------------------------

  private void menuItemWindowSizeUncheck()
  {
	menuItemWindowSize130.Checked = false;
	menuItemWindowSize160.Checked = false;
	menuItemWindowSize190.Checked = false;
	menuItemWindowSize220.Checked = false;
	menuItemWindowSize250.Checked = false;
	menuItemWindowSize280.Checked = false;
	menuItemWindowSize310.Checked = false;
	menuItemWindowSize340.Checked = false;
	menuItemWindowSize370.Checked = false;
	menuItemWindowSize400.Checked = false;
  }

  private void menuItemWindowSize130_click(object source, EventArgs e)
  {
	// Each window-size handler clears every size mark, checks its own item, stores the new picture
	// size, then re-tiles with the stored column count so the grid spacing matches the new size.
	menuItemWindowSizeUncheck();
    menuItemWindowSize130.Checked = true;
	LANBEREX_Files.setRegPictureSize(130);
	// The size is stored before re-tiling because tilesize reads it back from LANBEREX_Files.
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize160_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize160.Checked = true;
	LANBEREX_Files.setRegPictureSize(160);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize190_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize190.Checked = true;
	LANBEREX_Files.setRegPictureSize(190);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize220_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize220.Checked = true;
	LANBEREX_Files.setRegPictureSize(220);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize250_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize250.Checked = true;
	LANBEREX_Files.setRegPictureSize(250);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize280_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize280.Checked = true;
	LANBEREX_Files.setRegPictureSize(280);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize310_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize310.Checked = true;
	LANBEREX_Files.setRegPictureSize(310);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize340_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize340.Checked = true;
	LANBEREX_Files.setRegPictureSize(340);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize370_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize370.Checked = true;
	LANBEREX_Files.setRegPictureSize(370);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  private void menuItemWindowSize400_click(object source, EventArgs e)
  {
	menuItemWindowSizeUncheck();
    menuItemWindowSize400.Checked = true;
	LANBEREX_Files.setRegPictureSize(400);
	tilesize(LANBEREX_Files.getRegTilePictures());
  }

  //-----------------------------
  private void myF1Method(object source, EventArgs e)
  {
	// Focus goes back to the part-number box before the action runs, as it does in most of the
	// function handlers here.
	EnterPartnumberEdit.Focus();
	myLANBEREX.F1(prevPartnumber);
  }

  private void myF2Method(object source, EventArgs e)
  {
	try
	{
		// The path is built by plain concatenation, so Directory must end with a path separator
		// for the file to land inside it. AppendText creates the file if it is missing and
		// otherwise adds to its end.
		StreamWriter sw = File.AppendText(LANBEREX_Files.Directory+"LANBEREX_PICK.TXT");
		for (int i=0; i<DataDisplayListbox.Items.Count; i++)
		{
			// Each row is written with its ToString text, and the blank line after the loop
			// separates one pick from the next in the file.
			sw.WriteLine(DataDisplayListbox.Items[i]);
		}
		sw.WriteLine();
		sw.Close();
	}
	catch (IOException)
	{
		// Only IOException is caught. It is logged to the console and the start-pick-list menu
		// action runs with the same arguments, while any other exception propagates to the caller.
		System.Console.Out.WriteLine("WinIOException creating LANBEREX_pick.txt");
		menuItemFileStartPickList_click(source, e);     
	}
	EnterPartnumberEdit.Focus();
  }

  private void myF3Method(object source, EventArgs e)
  {
	exit();
  }

//-----------------------------
  void menuItemReportsMenu_Select(System.Object sender, System.EventArgs e)
  {
    MessageBox.Show("You selected the Reports menu.",
    "The Event Information");
  }

  private void myF4Method(object source, EventArgs e)
  {
	// SendKeys treats % as Alt, so this sends Alt+R to the active window and activates whatever
	// menu uses R as its access key.
	SendKeys.Send("%R");
  }

  private void myF5Method(object source, EventArgs e)
  {
	// Nothing happens with an empty list, so F5 and F6 need at least one displayed row.
	if (DataDisplayListbox.Items.Count != 0)
	{
		if (LANBEREX_Files.Sounds)
		{
			// The tone plays only when Sounds is set. F5 passes 400 and F6 passes 800 as the first
			// argument, so the two keys can be told apart by ear.
			Beep(400, 100);
		}
		// The part number is read from characters 4 to 10 of the first row, so that row must be at
		// least 11 characters long or Substring throws. The -1 here and the +1 in F6 are the only
		// difference in what is passed to F5andF6.
		myLANBEREX.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(4, 7), -1);
	}
  }

  private void myF6Method(object source, EventArgs e)
  {
	if (DataDisplayListbox.Items.Count != 0)
	{
		if (LANBEREX_Files.Sounds)
		{
			Beep(800, 100);
		}
		myLANBEREX.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(4, 7), 1);
	}
  }

  private void myF7Method(object source, EventArgs e)
  {
	// The header is rebuilt with three rows before the lookup, so it shows the parts-list title
	// even while the wait cursor is up.
	HeaderListbox.Items.Clear();
	HeaderListbox.Items.Add(F7HeaderString);
	HeaderListbox.Items.Add("");
	HeaderListbox.Items.Add("Parts List");
	this.Cursor = Cursors.WaitCursor;
	// The result is kept in myVector, so the option toggles below redisplay this list rather than
	// an earlier one.
	myVector = myLANBEREX.F7();
	this.Cursor = Cursors.Default;
	displayVector(myVector);
    hidePictures();
	EnterPartnumberEdit.Focus();
  }

  private void myF9Method(object source, EventArgs e)
  {
	EnterPartnumberEdit.Focus();
	myLANBEREX.F9();
  }

  private void myF10Method(object source, EventArgs e)
  {
	// prevPartnumber must not be null here, because Equals is called on it.
	string newpart = myLANBEREX.lookupSS(prevPartnumber);
	// A new lookup runs only when lookupSS returns a different part number. If it returns the same
	// one, the display stays as it is and only focus moves.
	if (!prevPartnumber.Equals(newpart))
	{
        prevPartnumber = newpart;
	    normalLookup(prevPartnumber, "=");
	}
	EnterPartnumberEdit.Focus();
  }

//-----------------------------
  private void myFunctionKeyMethod(Object source, KeyEventArgs e)
  {
	// Only F4, F5, F6, F10, F11, F12 and the arrow keys are routed here. KeyCode holds one key, so
	// at most one branch runs.
	if (e.KeyCode == Keys.F4)
	{
		myF4Method(source, e);
	}
	if (e.KeyCode == Keys.F5)
	{
		myF5Method(source, e);
	}
	if (e.KeyCode == Keys.F6)
	{
		myF6Method(source, e);
	}
	if (e.KeyCode == Keys.F10)
	{
		myF10Method(source, e);
	}
	if (e.KeyCode == Keys.F11)
	{
		demo11();
	}
	if (e.KeyCode == Keys.F12)
	{
		demo12();
	}
	// Up stops at the first row. With no selection the index is -1 and nothing changes.
	if ((e.KeyCode == Keys.Up) && (DataDisplayListbox.SelectedIndex > 0))
	{
		DataDisplayListbox.SelectedIndex--;
	}
	// Down stops at the last row; with no row selected it selects the first.
	if ((e.KeyCode == Keys.Down) &&
		(DataDisplayListbox.SelectedIndex < DataDisplayListbox.Items.Count-1))
	{
		DataDisplayListbox.SelectedIndex++;
	}
  }
//-----------------------------
  private void menuItemAftermarket_click(object source, EventArgs e)
  {
    // Only this toggle also redraws the pictures, because the aftermarket setting affects the
    // picture windows as well as the list.
    menuItemOptionsAftermarket.Checked = !menuItemOptionsAftermarket.Checked;
    displayVector(myVector);
    // Both redisplays use the stored myVector, so toggling does not repeat the lookup.
    displayPictures(myVector);
    LANBEREX_Files.setRegShowAftermarket(menuItemOptionsAftermarket.Checked);
  }

//-----------------------------
  private void menuItemRevSS_click(object source, EventArgs e)
  {
    menuItemOptionsRevSS.Checked = !menuItemOptionsRevSS.Checked;
    displayVector(myVector);
    LANBEREX_Files.setRegShowRevSS(menuItemOptionsRevSS.Checked);
  }

  private void menuItemAutomaticFontSize_Click(object sender, EventArgs e)
  {
	// This handler only records the mode and does not recompute fonts. The new mode takes effect
	// the next time the resize handler runs.
	menuItemAutomaticFontSize.Checked = !menuItemAutomaticFontSize.Checked;
	LANBEREX_Files.setRegAutomaticFontSize(menuItemAutomaticFontSize.Checked);
	// The manual font-size submenu is enabled exactly while automatic sizing is on.
	menuItemFontSize.Enabled = menuItemAutomaticFontSize.Checked;
  }
//-----------------------------
  private void menuItemInfoLine_click(object source, EventArgs e)
  {
    // Each detail toggle flips its mark, redraws the stored list with the new setting, then stores
    // the setting for later sessions.
    menuItemInfoLine.Checked = !menuItemInfoLine.Checked;
    displayVector(myVector);
    LANBEREX_Files.setRegShowDetailsInfo(menuItemInfoLine.Checked);
  }

  private void menuItemHistory_click(object source, EventArgs e)
  {
    menuItemHistory.Checked = !menuItemHistory.Checked;
    displayVector(myVector);
    LANBEREX_Files.setRegShowDetailsHistory(menuItemHistory.Checked);
  }

  private void menuItemPrices_click(object source, EventArgs e)
  {
    menuItemPrices.Checked = !menuItemPrices.Checked;
    displayVector(myVector);
    LANBEREX_Files.setRegShowDetailsPrices(menuItemPrices.Checked);
  }

  private void menuItemMinMax_click(object source, EventArgs e)
  {
    menuItemMinMax.Checked = !menuItemMinMax.Checked;
    displayVector(myVector);
    LANBEREX_Files.setRegShowDetailsMinMax(menuItemMinMax.Checked);
  }

  //-----------------------------

  private void menuItemFont08_click(object source, EventArgs e)
  {
    // The font items set only the form width. In automatic mode, a width of exactly Size12 falls
    // at the bottom of the Size12 band, so the resize ladder picks size 12. In manual mode the
    // stored FontSize still decides the fonts, and only the width changes.
    this.Width = Size08;
  }

  private void menuItemFont09_click(object source, EventArgs e)
  {
    this.Width = Size09;
  }

  private void menuItemFont10_click(object source, EventArgs e)
  {
    this.Width = Size10;
  }

  private void menuItemFont11_click(object source, EventArgs e)
  {
    this.Width = Size11;
  }

  private void menuItemFont12_click(object source, EventArgs e)
  {
    this.Width = Size12;
  }

  private void menuItemFont13_click(object source, EventArgs e)
  {
    this.Width = Size13;
  }

  private void menuItemFont14_click(object source, EventArgs e)
  {
    this.Width = Size14;
  }

  private void menuItemFont15_click(object source, EventArgs e)
  {
    this.Width = Size15;
  }

  private void menuItemFont16_click(object source, EventArgs e)
  {
    this.Width = Size16;
  }

  private void menuItemFont17_click(object source, EventArgs e)
  {
    this.Width = Size17;
  }

  private void menuItemFont18_click(object source, EventArgs e)
  {
    this.Width = Size18;
  }

  private void menuItemFont19_click(object source, EventArgs e)
  {
    // Size08, set by the first font item, is not read by the automatic ladder, which gives size 8
    // to any width below Size09.
    this.Width = Size19;
  }
}
