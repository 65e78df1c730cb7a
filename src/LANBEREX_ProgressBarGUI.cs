/*
 * Shows a small, always-on-top window with two progress bars that a long job advances from
 * outside, as sortParts does. The bars are driven only through the setters and step methods, which
 * pass their values straight to progressBar1 and progressBar2. The second bar stays hidden until
 * Visible2 is set to true.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public class LANBEREX_ProgressBarGUI : System.Windows.Forms.Form
{

    #region "Windows Form Designer generated code "

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // Disposes the component container only when managed resources are being disposed; the
        // base call runs in every case.
        if (disposing)
        {
            if (!(components == null))
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.
    //Do not modify it using the code editor.
    internal System.Windows.Forms.ProgressBar progressBar1;
    internal System.Windows.Forms.ProgressBar progressBar2;
    internal System.ComponentModel.Container components = new System.ComponentModel.Container();

    private void InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_ProgressBarGUI));
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.progressBar2 = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        //
        //progressBar1
        //
        this.progressBar1.Location = new System.Drawing.Point(4, 4);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(616, 28);
        this.progressBar1.TabIndex = 1;
        this.progressBar1.Text = "progressBar1";
        //
        //progressBar2
        //
        this.progressBar2.Location = new System.Drawing.Point(4, 36);
        this.progressBar2.Name = "progressBar2";
        this.progressBar2.Size = new System.Drawing.Size(616, 28);
        this.progressBar2.TabIndex = 0;
        this.progressBar2.Text = "progressBar1";
        this.progressBar2.Visible = false;
        //
        //LANBEREX_ProgressBarGUI
        //
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(622, 67);
        this.Controls.Add(this.progressBar2);
        this.Controls.Add(this.progressBar1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LANBEREX_ProgressBarGUI";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Working...";
        this.TopMost = true;
        this.ResumeLayout(false);
    }

    #endregion
    /// <summary>
    /// Runs the form in its own message loop. Because the name is lower case, the runtime does not
    /// treat it as the program's entry point.
    /// </summary>
    public static void main(string[] args)
    {
        Application.Run(new LANBEREX_ProgressBarGUI());
    }

    public LANBEREX_ProgressBarGUI()
    {

        //This call is required by the Windows Form Designer.
        InitializeComponent();

    }

    /// <summary>
    /// These setters only pass values to the bars, so ProgressBar's own range checks apply to them.
    /// </summary>
    public virtual int Minimum
    {
        set
        {
            progressBar1.Minimum = value;
        }
    }
    public virtual int Minimum2
    {
        set
        {
            progressBar2.Minimum = value;
        }
    }
    public virtual int Maximum
    {
        set
        {
            progressBar1.Maximum = value;
        }
    }
    public virtual int Maximum2
    {
        set
        {
            progressBar2.Maximum = value;
        }
    }
    /// <summary>
    /// Setting a value outside the bar's Minimum to Maximum range makes ProgressBar throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public virtual int Value
    {
        get
        {
            return progressBar1.Value;
        }
        set
        {
            progressBar1.Value = value;
        }
    }
    public virtual int Value2
    {
        get
        {
            return progressBar2.Value;
        }
        set
        {
            progressBar2.Value = value;
        }
    }
    public virtual string Title
    {
        set
        {
            this.Text = value;
        }
    }
    public virtual int Step
    {
        set
        {
            progressBar1.Step = value;
        }
    }
    public virtual int Step2
    {
        set
        {
            progressBar2.Step = value;
        }
    }
    public virtual bool Visible2
    {
        set
        {
            progressBar2.Visible = value;
        }
    }

    /// <summary>
    /// Adds the bar's Step value. ProgressBar.Increment stops at Maximum, so extra steps just leave
    /// the bar full.
    /// </summary>
    public virtual void step()
    {
        progressBar1.Increment(progressBar1.Step);
    }
    public virtual void step2()
    {
        progressBar2.Increment(progressBar2.Step);
    }
    /// <summary>
    /// Moves bar 1 by any amount instead of its Step value; increment2 does the same for bar 2.
    /// </summary>
    public virtual void increment(int inInt)
    {
        progressBar1.Increment(inInt);
    }
    public virtual void increment2(int inInt)
    {
        progressBar2.Increment(inInt);
    }
}
