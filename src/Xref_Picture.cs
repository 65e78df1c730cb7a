/*
 * Shows a part picture in a small window that remembers its location and size for each instance
 * under a current-user registry key. The constructor loads the stored bounds and setImage loads a
 * bitmap. A sizeImage overload then fits the picture box to the bitmap's shape and moves the
 * window to the stored bounds. After sizing has run, the Move and Resize handlers write changed
 * bounds back to the registry. Every Resize refits the picture through Image_resize. Dispose only
 * hides the window.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public class Xref_Picture : System.Windows.Forms.Form
{


    #region "Windows Form Designer generated code "

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool Disposing)
    {
        // Hides the window and skips base.Dispose, so the form and its bitmap are not released
        // here.
        this.Hide();
    }

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.
    //Do not modify it using the code editor.
    internal System.Windows.Forms.PictureBox pictureBox1;
    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    internal int ProgramMoveCount;
    /// <summary>
    /// Stays false until a sizeImage overload has run. While it is false, Move and Resize events
    /// write nothing to the registry.
    /// </summary>
    internal bool rememberChanges;
    /// <summary>
    /// Set by sizeImage(bool). When it is true, Image_resize also shrinks the window around the
    /// fitted picture.
    /// </summary>
    internal bool cropPictureWindows;


    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Xref_Picture));
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
        this.SuspendLayout();
        //
        //pictureBox1
        //
        this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(150, 150);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        this.pictureBox1.Text = "pictureBox1";
        //
        //Xref_Picture
        //
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(152, 152);
        this.Controls.Add(this.pictureBox1);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Location = new System.Drawing.Point(2000, 2000);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Xref_Picture";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Part Picture";
        this.Move += new System.EventHandler(this.Xref_Picture_move);
        this.Resize += new System.EventHandler(this.Xref_Picture_resize);
        ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
    public static void main(string[] args)
    {
        Application.Run(new Xref_Picture());
    }
    public Xref_Picture()
    {
        // Stores the caption height, which the sizing code adds to or subtracts from window
        // heights. The field is static and shared by all instances.
        Xref_Picture.titleBarHeight = SystemInformation.CaptionHeight;

        //This call is required by the Windows Form Designer.
        InitializeComponent();

        //Add any constructor code after InitializeComponent call

    }

    internal string instanceString;
    internal static int titleBarHeight;
    internal string myRegStr;
    internal int RegLocationX;
    internal int RegLocationY;
    /// <summary>
    /// Registry value names get the instance number appended; for example, instance 3 reads
    /// "Location X3".
    /// </summary>
    internal string myRegLocationXStr = "Location X";
    internal string myRegLocationYStr = "Location Y";
    internal string myRegSizeXStr = "Size X";
    internal string myRegSizeYStr = "Size Y";
    internal int RegSizeX = 300;
    internal int RegSizeY = 300 + Xref_Picture.titleBarHeight;
    /// <summary>
    /// Bounds at or under these minimums are not saved. A window 50 wide or 69 high or less
    /// therefore does not overwrite the stored values.
    /// </summary>
    internal int RegMinSizeX = 50;
    internal int RegMinSizeY = 69;
    internal int BitmapWidth = 200;
    internal int BitmapHeight = 200;
    private System.Drawing.Bitmap myBitmap;

    public Xref_Picture(int instanceNumber, string inRegStr)
    {
        Xref_Picture.titleBarHeight = SystemInformation.CaptionHeight;

        //This call is required by the Windows Form Designer.
        InitializeComponent();

        //Add any constructor code after InitializeComponent call

        instanceString = System.Convert.ToString(instanceNumber);

        myRegStr = inRegStr;
        // Opened for writing because missing or unreadable values are rewritten below.
        RegistryKey myRegistry = Registry.CurrentUser.OpenSubKey(myRegStr, true);

        try
        {
            // If a stored value is missing or not a number, all four values are rewritten from the
            // fields. Values parsed before the bad one are kept, and the rest get their defaults.
            int i = System.Int32.Parse((string)myRegistry.GetValue(myRegLocationXStr + instanceString));
            RegLocationX = i;
            i = System.Int32.Parse((string)myRegistry.GetValue(myRegLocationYStr + instanceString));
            RegLocationY = i;
            i = System.Int32.Parse((string)myRegistry.GetValue(myRegSizeXStr + instanceString));
            RegSizeX = i;
            i = System.Int32.Parse((string)myRegistry.GetValue(myRegSizeYStr + instanceString));
            RegSizeY = i;
        }
        catch (System.Exception e) when (e is System.FormatException || e is System.ArgumentNullException)
        {
            System.Console.Out.WriteLine("NumberFormatException reading Registry");
            myRegistry.SetValue(myRegLocationXStr + instanceString, System.Convert.ToString(RegLocationX));
            myRegistry.SetValue(myRegLocationYStr + instanceString, System.Convert.ToString(RegLocationY));
            myRegistry.SetValue(myRegSizeXStr + instanceString, System.Convert.ToString(RegSizeX));
            myRegistry.SetValue(myRegSizeYStr + instanceString, System.Convert.ToString(RegSizeY));
        }

        myRegistry.Close();

    }

    /// <summary>
    /// Replaces the shown bitmap with the file's image and records its pixel size for Image_resize.
    /// Any load error is swallowed, and BitmapWidth and BitmapHeight then keep their old values.
    /// </summary>
    public virtual void setImage(string inFileName, string altFileName)
    {
        try
        {
            if (!(this.myBitmap == null))
            {
                // The box lets go of the bitmap first, so a failed load leaves it empty.
                pictureBox1.Image = null;
                this.myBitmap.Dispose();
            }

            this.myBitmap = new System.Drawing.Bitmap(inFileName);
            BitmapWidth = new System.Drawing.Point(this.myBitmap.Size).X;
            BitmapHeight = new System.Drawing.Point(this.myBitmap.Size).Y;
            pictureBox1.Image = this.myBitmap;
        }
        catch (System.Exception e)
        {
        }

    }

    /// <summary>
    /// Grows the stored size to a square client area using the larger side. With a 20-pixel
    /// caption, 300 by 250 becomes 300 by 320, and 300 by 400 becomes 380 by 400. It then fits the
    /// picture at the current location and moves the window to the stored bounds.
    /// </summary>
    public virtual void sizeImage(bool crop)
    {
        cropPictureWindows = crop;
        if (RegSizeY - Xref_Picture.titleBarHeight > RegSizeX)
        {
            RegSizeX = RegSizeY - Xref_Picture.titleBarHeight;
        }
        else
        {
            RegSizeY = RegSizeX + Xref_Picture.titleBarHeight;
        }

        this.SetDesktopBounds(this.DesktopLocation.X, this.DesktopLocation.Y, RegSizeX, RegSizeY);
        this.Image_resize();
        this.SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);
        // Set last, so on a first call the bound changes made above are not saved to the registry.
        rememberChanges = true;

    }
    /// <summary>
    /// Fits the picture to a window of the given size, then returns the window to the stored
    /// bounds. Crop mode stays as sizeImage(bool) last set it.
    /// </summary>
    public virtual void sizeImage(int width, int height)
    {
        this.SetDesktopBounds(this.DesktopLocation.X, this.DesktopLocation.Y, width, height);
        this.Image_resize();
        this.SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);
        rememberChanges = true;
    }
    public virtual void sizeImage(int x, int y, int width, int height)
    {
        this.SetDesktopBounds(x, y, width, height);
        this.Image_resize();
        this.SetDesktopBounds(RegLocationX, RegLocationY, RegSizeX, RegSizeY);
        rememberChanges = true;

    }

    /// <summary>
    /// Fits the picture box to the bitmap's aspect ratio inside a square whose side is the larger
    /// of the window width and the window height minus the caption. Both sides are then equal, so
    /// the test reduces to whether the bitmap is wider than tall, and ties take the height branch.
    /// Example: a 200 by 100 bitmap in a 300 by 320 window with a 20-pixel caption gives side 300,
    /// width 300 and height 100 + 100 * 100/200 = 150.
    /// </summary>
    private void Image_resize()
    {
        int Width;
        int Height;
        int Bigger;
        int Smaller;
        int ImageBufferSpace;
        int WidthExtraRoom;
        int HeightExtraRoom;

        Bigger = this.DesktopBounds.Height - Xref_Picture.titleBarHeight;
        Smaller = this.DesktopBounds.Width;
        // Border width, taken as the gap between the window width and the client width; it is
        // subtracted from both picture sides.
        ImageBufferSpace = Smaller - this.DisplayRectangle.Width;
        if (Smaller > Bigger)
        {
            Bigger = Smaller;
        }
        else
        {
            Smaller = Bigger;
        }
        if (((float)BitmapWidth / ((float)Smaller)) > ((float)BitmapHeight / (float)Bigger))
        {
            Width = Smaller;
            WidthExtraRoom = Smaller - BitmapWidth;
            Height = (int)(BitmapHeight + (BitmapHeight * (((float)WidthExtraRoom) / ((float)BitmapWidth))));
        }
        else
        {
            Height = Bigger;
            HeightExtraRoom = Bigger - BitmapHeight;
            Width = (int)(BitmapWidth + (BitmapWidth * (((float)HeightExtraRoom) / ((float)BitmapHeight))));
        }
        pictureBox1.Size = new System.Drawing.Size(Width - ImageBufferSpace, Height - ImageBufferSpace);
        if (cropPictureWindows)
        {
            // Shrinks the window around the fitted picture, for example to 300 by 170 in the case
            // above. When the size changes this raises Resize, which calls this method again.
            this.SetDesktopBounds(this.DesktopBounds.X, this.DesktopBounds.Y, Width, Height + Xref_Picture.titleBarHeight);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        }

    } //image_resize()

    /// <summary>
    /// Saves the new size only after sizing has run, the window is in the normal state and both
    /// sides exceed the minimums. The size fields change even when the size is too small to save.
    /// The picture is refitted on every resize.
    /// </summary>
    private void Xref_Picture_resize(System.Object source, System.EventArgs e)
    {
        if (rememberChanges == true)
        {
            RegistryKey thisRegistry = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            //allow resizing when not Minimized or Maximized
            if (!((this.WindowState == System.Windows.Forms.FormWindowState.Maximized) | (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)))
            {
                RegSizeX = this.DesktopBounds.Width;
                RegSizeY = this.DesktopBounds.Height;
                if (RegSizeX > RegMinSizeX & RegSizeY > RegMinSizeY)
                {
                    thisRegistry.SetValue(myRegSizeXStr + instanceString, System.Convert.ToString(RegSizeX));
                    thisRegistry.SetValue(myRegSizeYStr + instanceString, System.Convert.ToString(RegSizeY));
                }
            }
            thisRegistry.Close();
        }
        Image_resize();
    }
    /// <summary>
    /// Saves only the location. The size fields are refreshed, and the location is read and
    /// written, only when the window is larger than the minimums and is neither maximized nor
    /// minimized.
    /// </summary>
    private void Xref_Picture_move(System.Object source, System.EventArgs e)
    {
        if (rememberChanges == true)
        {
            RegistryKey thisRegistry = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            if (!((this.WindowState == System.Windows.Forms.FormWindowState.Maximized) | (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)))
            {

                RegSizeX = this.DesktopBounds.Width;
                RegSizeY = this.DesktopBounds.Height;

                if (RegSizeX > RegMinSizeX & RegSizeY > RegMinSizeY)
                {

                    RegLocationX = this.DesktopLocation.X;
                    RegLocationY = this.DesktopLocation.Y;

                    thisRegistry.SetValue(myRegLocationXStr + instanceString, System.Convert.ToString(RegLocationX));
                    thisRegistry.SetValue(myRegLocationYStr + instanceString, System.Convert.ToString(RegLocationY));
                }
            }
            thisRegistry.Close();
        }
    }
}
