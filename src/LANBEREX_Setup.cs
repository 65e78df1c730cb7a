/*
 * Windows Forms dialog for editing the program's stored setup: the data folder and file names, the
 * dealer details, the F5/F6 options, and a ten-tier custom price table with a minimum and a
 * rounding amount. The constructor copies values from static LANBEREX_Files members into the
 * boxes. Every box except the password box starts disabled, and passwordEntered enables them
 * together with Save and the two preset buttons once the password matches. Each box has a Leave
 * handler that checks and reformats its text and offers to restore the stored value on bad input.
 * Save copies every box back, points the data classes at the new paths, calls writeSetup and
 * closes the form; Quit closes without copying anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
/// <summary>
/// Holds one field per control. The settings themselves live in static members of LANBEREX_Files,
/// so until Save the only copy of an edit is the text in its box.
/// </summary>
public class LANBEREX_Setup :Form
{
    /// <summary>
    /// Settings object handed in by the caller. It is read nowhere else in this form and is only
    /// passed to LANBEREX_Files.writeSetup on save, because all other reads and writes go through
    /// static members. It stays null when the parameterless constructor is used.
    /// </summary>
    internal LANBEREX_Files myLANBEREX_Files;
    /// <summary>
    /// Its DialogResult is Cancel, and its click handler disposes the form without copying any box
    /// into the stored settings.
    /// </summary>
    internal Button buttonQuit;
    /// <summary>
    /// Starts disabled in the designer and is enabled only by a matching password, so its Enabled
    /// state also serves as the unlocked flag that editPassword_leave reads when deciding what to
    /// restore.
    /// </summary>
    internal Button buttonSave;
    /** Required designer variable. */
    internal Container components = new Container();
    /// <summary>
    /// First tab, titled File Setup, holding the password, folder, file name, dealer and option
    /// controls.
    /// </summary>
    internal TabPage tabPage1;
    /// <summary>
    /// Holds four dealer types in a fixed order. The selected index is stored, not the text, so the
    /// item order fixes what each saved number means.
    /// </summary>
    private ComboBox comboBoxDealerType;
    internal TextBox editQdiscfile;
    internal Label labelQtyDiscountfile;
    internal TextBox editFolder;
    internal Label labelFolder;
    /// <summary>
    /// Hidden, disabled mirror of the masked password box. A wrong password or a click on the
    /// Password label copies the typed text here, and the label click also toggles its visibility
    /// so the entry can be read in clear.
    /// </summary>
    internal TextBox editPassword2;
    internal Label labelDealernumberexample;
    internal CheckBox checkBoxSecurity;
    internal CheckBox checkBoxSound;
    internal TextBox editDealernumber;
    internal TextBox editCompanyname;
    internal TextBox editDealerPortpath;
    internal TextBox editStockfile;
    internal TextBox editInverfile;
    internal TextBox editAfterfile;
    internal TextBox editSuperfile;
    internal TextBox editPricefile;
    internal Label labelSecurity;
    internal Label labelSounds;
    internal Label labelDealernumber;
    internal Label labelCompanyname;
    internal Label labelDealerType;
    internal Label labelDealerPortpath;
    internal Label labelStockfile;
    internal Label labelInver;
    internal Label labelAfterfile;
    internal Label labelSuperfile;
    internal Label labelPricefile;
    internal TextBox editPassword;
    internal Label labelPassword;
    /// <summary>
    /// Second tab, titled Custom Price Setup, holding the ten tier rows, the cost/list choice,
    /// minimum, rounding and the two preset buttons.
    /// </summary>
    internal TabPage tabPage2;
    internal Label labelCustom6;
    internal Label labelCustom7;
    /// <summary>
    /// Disabled until the password matches. Its handler applies the Retail preset first and then
    /// overrides a few tiers.
    /// </summary>
    internal Button buttonIxvovo;
    /// <summary>
    /// Disabled until the password matches. Its handler rewrites the whole price tab to one fixed
    /// set of values.
    /// </summary>
    internal Button buttonRetail;
    internal Label labelCustom5;
    /// <summary>
    /// Tier flat amounts, shown after the ", plus" labels with two decimals. Box edit1p pairs with
    /// index 0 of getCustomFlat and setCustomFlat, and edit10p with index 9.
    /// </summary>
    internal TextBox edit10p;
    internal TextBox edit9p;
    internal TextBox edit8p;
    internal TextBox edit7p;
    internal TextBox edit6p;
    internal TextBox edit5p;
    internal TextBox edit4p;
    internal TextBox edit3p;
    internal TextBox edit2p;
    internal TextBox edit1p;
    internal Label label10p;
    internal Label label9p;
    internal Label label8p;
    internal Label label7p;
    internal Label label6p;
    internal Label label5p;
    internal Label label4p;
    internal Label label3p;
    internal Label label2p;
    internal Label label1p;
    /// <summary>
    /// Tier divisors, shown after the "/" labels with one decimal. On screen a tier reads as
    /// multiplier / divisor, so 110.0 / 100.0 displays a factor of 1.1.
    /// </summary>
    internal TextBox edit10d;
    internal TextBox edit9d;
    internal TextBox edit8d;
    internal TextBox edit7d;
    internal TextBox edit6d;
    internal TextBox edit5d;
    internal TextBox edit4d;
    internal TextBox edit3d;
    internal TextBox edit2d;
    internal TextBox edit1d;
    internal Label label10d;
    internal Label label9d;
    internal Label label8d;
    internal Label label7d;
    internal Label label6d;
    internal Label label5d;
    internal Label label4d;
    internal Label label3d;
    internal Label label2d;
    internal Label label1d;
    /// <summary>
    /// Tier multipliers, shown after "multiply list times" or "multiply cost times" with one
    /// decimal. They pair with getCustomPercent and setCustomPercent at index tier minus one.
    /// </summary>
    internal TextBox edit10n;
    internal TextBox edit9n;
    internal TextBox edit8n;
    internal TextBox edit7n;
    internal TextBox edit6n;
    internal TextBox edit5n;
    internal TextBox edit4n;
    internal TextBox edit3n;
    internal TextBox edit2n;
    internal TextBox edit1n;
    internal Label labelRange10Multiply;
    internal Label labelRange9Multiply;
    internal Label labelRange8Multiply;
    internal Label labelRange7Multiply;
    internal Label labelRange6Multiply;
    internal Label labelRange5Multiply;
    internal Label labelRange4Multiply;
    internal Label labelRange3Multiply;
    internal Label labelRange2Multiply;
    /// <summary>
    /// Derived upper bounds for tiers 2 to 10. There is no edit1t because tier 1 is labelled "and
    /// up". These boxes are disabled, have TabStop off and are never enabled. Only the lower-bound
    /// helpers write them: edit(N+1)t is always edit Nr minus 0.01.
    /// </summary>
    internal TextBox edit10t;
    internal TextBox edit9t;
    internal TextBox edit8t;
    internal TextBox edit7t;
    internal TextBox edit6t;
    internal TextBox edit5t;
    internal TextBox edit4t;
    internal TextBox edit3t;
    internal TextBox edit2t;
    internal Label labelRange1Multiply;
    internal Label labelRange10to;
    internal Label labelRange9to;
    internal Label labelRange8to;
    internal Label labelRange7to;
    internal Label labelRange6to;
    internal Label labelRange5to;
    internal Label labelRange4to;
    internal Label labelRange3to;
    internal Label labelRange2to;
    internal Label labelRange1to;
    /// <summary>
    /// Rounding step, two decimals. The on-screen example describes 0.05 as rounding up to the
    /// nickel and 0.10 as rounding up to the next dime.
    /// </summary>
    internal TextBox editRounding;
    /// <summary>
    /// Minimum price, two decimals. The on-screen example describes 1.00 as raising every lower
    /// price to 1.00.
    /// </summary>
    internal TextBox editMinimum;
    /// <summary>
    /// Tier lower bounds, two decimals. Tier 1 runs from edit1r upward, and each later tier ends
    /// one cent below the previous tier's lower bound. The ranges therefore only line up when the
    /// values descend from tier 1 to tier 10.
    /// </summary>
    internal TextBox edit10r;
    internal TextBox edit9r;
    internal TextBox edit8r;
    internal TextBox edit7r;
    internal TextBox edit6r;
    internal TextBox edit5r;
    internal TextBox edit4r;
    internal TextBox edit3r;
    internal TextBox edit2r;
    internal TextBox edit1r;
    internal Label labelRounding;
    internal Label labelMinimum;
    internal Label labelRange10;
    internal Label labelRange9;
    internal Label labelRange8;
    internal Label labelRange7;
    internal Label labelRange6;
    internal Label labelRange5;
    internal Label labelRange4;
    internal Label labelRange3;
    internal Label labelRange2;
    internal Label labelRange1;
    internal Label labelCustom4;
    internal Label labelCustom3;
    /// <summary>
    /// Chooses list-based pricing. Save stores its Checked state as ListBased, and its
    /// CheckedChanged handler rewrites the ten multiply labels. radioButtonCost sits in the same
    /// tab page, so checking one clears the other.
    /// </summary>
    internal RadioButton radioButtonList;
    internal RadioButton radioButtonCost;
    internal Label labelCustom2;
    internal Label labelCustom1;
    /// <summary>
    /// Contains both tab pages. Its SelectedIndexChanged is wired to a handler with an empty body.
    /// </summary>
    internal TabControl tabControl1;
    /// <summary>
    /// Zero-size button set as the form's AcceptButton. Pressing Enter in any box clicks it and
    /// runs buttonNextField_click, which moves focus forward. TabStop is off, so Tab never lands on
    /// it.
    /// </summary>
    internal Button buttonNextField;
    /// <summary>
    /// Builds the controls only and loads no settings. The boxes keep their designer text: edit10r
    /// shows 0.01 and the others are empty. myLANBEREX_Files stays null. main uses this
    /// constructor.
    /// </summary>
    public LANBEREX_Setup()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
    } //LANBEREX_Setup constructor
    /*
    * Summary:
    *	Constructor: Sets up and initializes variables and user interface items.
    *
    * Paramaters:
    *	LANBEREX_Files		inLANBEREX_Files
    */
    public LANBEREX_Setup(LANBEREX_Files inLANBEREX_Files)
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        // Keeps the passed object for writeSetup on save. Every value loaded below comes from
        // static LANBEREX_Files members, not from this object.
        myLANBEREX_Files = inLANBEREX_Files;
        // The folder is shown as stored. Save adds a trailing backslash, so a folder saved by this
        // form comes back here ending in one.
        editFolder.Text = LANBEREX_Files.Directory;
        editPricefile.Text = LANBEREX_Files.PriceName;
        editQdiscfile.Text = LANBEREX_Files.QdiscName;
        editSuperfile.Text = LANBEREX_Files.SuperName;
        editAfterfile.Text = LANBEREX_Files.AfterName;
        editInverfile.Text = LANBEREX_Files.InverName;
        editStockfile.Text = LANBEREX_Files.StockName;
        // The DealerPort path is handled like a file name: its Leave handler applies the same
        // 60-character limit and trim.
        editDealerPortpath.Text = LANBEREX_Files.DealerPortDrive;
        // The company name is trimmed on load, and its Leave handler trims as well, so stored
        // padding does not count toward the 80-character limit.
        editCompanyname.Text = LANBEREX_Files.CompanyName.Trim();
        // The stored dealer number is shown untrimmed. Its Leave handler pads accepted numbers to
        // six characters, so a number saved here comes back six characters long.
        editDealernumber.Text = LANBEREX_Files.DealerNumber;
        // DealerType is stored as index text written by buttonSave_click. It must parse as an
        // integer from 0 to 3, because Int32.Parse throws on other text and SelectedIndex rejects
        // values outside the four items.
        comboBoxDealerType.SelectedIndex = Int32.Parse(LANBEREX_Files.DealerType);
        // The sound option is a plain bool and maps straight onto the check box.
        checkBoxSound.Checked = LANBEREX_Files.Sounds;
        // Security is stored as a character. Only 'Y' checks the box, and any other value leaves
        // it clear.
        checkBoxSecurity.Checked = (LANBEREX_Files.getSecurity() == 'Y');
        // Setting these two raises CheckedChanged on whichever button changes. The handler of the
        // button that becomes checked rewrites the multiply labels to "cost" or "list" to match
        // the stored mode.
        radioButtonCost.Checked = !LANBEREX_Files.ListBased;
        radioButtonList.Checked = LANBEREX_Files.ListBased;
        // Each tier's lower bound is loaded and then passed through its leave helper, which
        // reformats it and fills the next tier's upper bound. edit1r_leave fills edit2t, and so on
        // down to edit9r_leave filling edit10t. Example: a stored tier-1 bound of 100.01 gives
        // edit1r "100.01" and edit2t "100.00".
        edit1r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(0));
        edit1r_leave();
        // Multipliers and divisors load with one decimal and flat amounts with two. These widths
        // match what their Leave handlers produce, so an untouched box saves the same text it
        // showed.
        edit1n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(0));
        edit1d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(0));
        edit1p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(0));
        edit2r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(1));
        edit2r_leave();
        edit2n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(1));
        edit2d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(1));
        edit2p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(1));
        edit3r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(2));
        edit3r_leave();
        edit3n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(2));
        edit3d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(2));
        edit3p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(2));
        edit4r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(3));
        edit4r_leave();
        edit4n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(3));
        edit4d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(3));
        edit4p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(3));
        edit5r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(4));
        edit5r_leave();
        edit5n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(4));
        edit5d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(4));
        edit5p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(4));
        edit6r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(5));
        edit6r_leave();
        edit6n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(5));
        edit6d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(5));
        edit6p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(5));
        edit7r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(6));
        edit7r_leave();
        edit7n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(6));
        edit7d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(6));
        edit7p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(6));
        edit8r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(7));
        edit8r_leave();
        edit8n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(7));
        edit8d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(7));
        edit8p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(7));
        edit9r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(8));
        edit9r_leave();
        edit9n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(8));
        edit9d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(8));
        edit9p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(8));
        // Tier 10 is the last tier, so its bound is formatted here directly. There is no later
        // upper-bound box for a helper to fill.
        edit10r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(9));
        edit10n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(9));
        edit10d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(9));
        edit10p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(9));
        // The minimum and rounding amounts load with two decimals, matching the widths their Leave
        // handlers write.
        editMinimum.Text = FloatWtoString(2, LANBEREX_Files.getMinimumPrice());
        editRounding.Text = FloatWtoString(2, LANBEREX_Files.getRoundCents());
        // Show comes before Focus because a control on a form that is not yet visible cannot take
        // focus. The user starts in the password box, the only enabled text box.
        Show();
        editPassword.Focus();
    } //LANBEREX_Setup constructor
    /*
    * Summary:
    *	Put a float in String format with a certain number of decimal points.
    *
    * Parameters:
    *	inDig 		number of decimal points desired
    *	inFloat		float to be formatted
    *
    * Returns: String with inFloat formatted correctly.
    */
    public virtual String FloatWtoString(int inDig, float inFloat)
    {
        // Any inDig other than 1, such as 0 or 3, gives two decimals. Formatting uses the current
        // culture, as float.Parse does in the leave handlers, so text written here parses back
        // there. Examples: (1, 100f) gives "100.0" and (2, 10f) gives "10.00".
        if (inDig == 1)
        {
            return String.Format("{0:F1}", inFloat);

        } //if
        else
        {
            return String.Format("{0:F2}", inFloat);

        } //else
    } //FloatWtoString
    /*
    * Summary:
    *	Checks the password.
    */
    public virtual void passwordEntered()
    {
        // The comparison ignores case by upper-casing both sides. On a match, every editable
        // setting, Save and both preset buttons are enabled, while the derived upper-bound boxes
        // stay disabled. No branch disables them again, so after one match a later wrong entry
        // leaves the form unlocked.
        if ((editPassword.Text.ToUpper().Equals(LANBEREX_Files.Password.ToUpper())))
        {
            // Enabling follows the tab order used by buttonNextField_click: first the File Setup
            // controls, then the four boxes of each tier, then minimum and rounding.
            editFolder.Enabled = true;
            editPricefile.Enabled = true;
            editQdiscfile.Enabled = true;
            editSuperfile.Enabled = true;
            editAfterfile.Enabled = true;
            editInverfile.Enabled = true;
            editStockfile.Enabled = true;
            editDealerPortpath.Enabled = true;
            editCompanyname.Enabled = true;
            editDealernumber.Enabled = true;
            comboBoxDealerType.Enabled = true;
            checkBoxSound.Enabled = true;
            checkBoxSecurity.Enabled = true;
            radioButtonCost.Enabled = true;
            radioButtonList.Enabled = true;
            edit1r.Enabled = true;
            edit1n.Enabled = true;
            edit1d.Enabled = true;
            edit1p.Enabled = true;
            edit2r.Enabled = true;
            edit2n.Enabled = true;
            edit2d.Enabled = true;
            edit2p.Enabled = true;
            edit3r.Enabled = true;
            edit3n.Enabled = true;
            edit3d.Enabled = true;
            edit3p.Enabled = true;
            edit4r.Enabled = true;
            edit4n.Enabled = true;
            edit4d.Enabled = true;
            edit4p.Enabled = true;
            edit5r.Enabled = true;
            edit5n.Enabled = true;
            edit5d.Enabled = true;
            edit5p.Enabled = true;
            edit6r.Enabled = true;
            edit6n.Enabled = true;
            edit6d.Enabled = true;
            edit6p.Enabled = true;
            edit7r.Enabled = true;
            edit7n.Enabled = true;
            edit7d.Enabled = true;
            edit7p.Enabled = true;
            edit8r.Enabled = true;
            edit8n.Enabled = true;
            edit8d.Enabled = true;
            edit8p.Enabled = true;
            edit9r.Enabled = true;
            edit9n.Enabled = true;
            edit9d.Enabled = true;
            edit9p.Enabled = true;
            edit10r.Enabled = true;
            edit10n.Enabled = true;
            edit10d.Enabled = true;
            edit10p.Enabled = true;
            editMinimum.Enabled = true;
            editRounding.Enabled = true;
            buttonSave.Enabled = true;
            buttonRetail.Enabled = true;
            buttonIxvovo.Enabled = true;
        } //if
        else
        {
            // A wrong entry is copied into the hidden mirror box, which a click on the Password
            // label can reveal.
            editPassword2.Text = editPassword.Text;
        } //else
    } //passwordEntered
    // Summary:
    //	Clean Dispose.
    protected override void Dispose(bool disposing)
    {
        //Clean up any resources being used.
        if (disposing)
        {
            // components holds designer-created items that need disposing. base.Dispose then
            // releases the form and its child controls.
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);

    } //Dispose
    private void  editPassword_leave(Object source, EventArgs e)
    {

        // Entries over 60 characters ask whether to restore the previous value: the stored password
        // once the settings are unlocked, an empty box before. Answering No puts focus back on the
        // box so the user can shorten it.
        if ((editPassword.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The password you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editPassword.Text = buttonSave.Enabled ? LANBEREX_Files.Password : "";
            } //if
            else
            {
                editPassword.Focus();
            } //else
        } //if
        else
        {
            // Entries of 60 characters or fewer are trimmed and upper-cased before the check, so "
            // abc " is compared as "ABC". This normalized text is also what Save later stores as
            // the password.
            editPassword.Text = editPassword.Text.Trim().ToUpper();
            passwordEntered();
        } //else
    } //editPassword_leave

    private void  editFolder_leave(Object source, EventArgs e)
    {
        DialogResult response;

        // Existence is tested on the trimmed text, and an empty box fails the test like a missing
        // folder. Yes restores the stored folder, and No returns focus with the typed text kept.
        if (!((System.IO.Directory.Exists(editFolder.Text.Trim()))))
        {
            response = MessageBox.Show("The folder name you typed does not exist. \n\nIf you are trying access a backup folder, please create the backup folder first and then change your folder setting second.  \n\nIf you are trying to access a folder on a network drive,please map the network drive first and then change your folder setting second.  \n\nDo you want your folder setting changed back to the previous value?", "Folder does not exist", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editFolder.Text = LANBEREX_Files.Directory;
            } //if
            else
            {
                editFolder.Focus();
            } //else
        } //if
        else
        {
            // A changed folder only triggers a warning; nothing is reloaded until Save. The text
            // is trimmed only in this branch, so an entry that matches the stored folder after
            // trimming is left as typed.
            if (editFolder.Text.Trim() != LANBEREX_Files.Directory.Trim())
            {
                MessageBox.Show("Any windows you currently have open have data from the old folder. \n\nAny work you do after you save your setup changes will use the new folder.\n\nPlease close any open windows before you save these setup changes.", "Please close any open windows", MessageBoxButtons.OK);
                editFolder.Text = editFolder.Text.Trim();
            } //if
        } //else
    } //editFolder_leave

    private void  editPricefile_leave(Object source, EventArgs e)
    {
        // The 60-character limit counts the untrimmed text, so trailing spaces can push an entry
        // over it. Over the limit, Yes restores the stored name and No returns focus with the long
        // text kept; otherwise the name is trimmed. The following file name and DealerPort
        // handlers repeat these steps, each with its own stored value.
        if ((editPricefile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The price file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editPricefile.Text = LANBEREX_Files.PriceName;
            } //if
            else
            {
                editPricefile.Focus();
            } //else
        } //if
        else
        {
            editPricefile.Text = editPricefile.Text.Trim();
        } //else
    } //editPricefile_leave

    private void  editQdiscfile_leave(Object source, EventArgs e)
    {
        // Same limit and steps as the price file name, restoring QdiscName.
        if ((editQdiscfile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The quantity discount file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editQdiscfile.Text = LANBEREX_Files.QdiscName;
            } //if
            else
            {
                editQdiscfile.Focus();
            } //else
        } //if
        else
        {
            editQdiscfile.Text = editQdiscfile.Text.Trim();
        } //else
    } //editQdiscfile_leave

    private void  editSuperfile_leave(Object source, EventArgs e)
    {
        // Same steps, restoring SuperName.
        if ((editSuperfile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The Super file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editSuperfile.Text = LANBEREX_Files.SuperName;
            } //if
            else
            {
                editSuperfile.Focus();
            } //else
        } //if
        else
        {
            editSuperfile.Text = editSuperfile.Text.Trim();
        } //else
    } //editSuperfile_leave

    private void  editAfterfile_leave(Object source, EventArgs e)
    {
        // Same steps, restoring AfterName.
        if ((editAfterfile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The After file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editAfterfile.Text = LANBEREX_Files.AfterName;
            } //if
            else
            {
                editAfterfile.Focus();
            } //else
        } //if
        else
        {
            editAfterfile.Text = editAfterfile.Text.Trim();
        } //else
    } //editAfterfile_leave

    private void  editInverfile_leave(Object source, EventArgs e)
    {
        // Same steps, restoring InverName.
        if ((editInverfile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The Inver file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editInverfile.Text = LANBEREX_Files.InverName;
            } //if
            else
            {
                editInverfile.Focus();
            } //else
        } //if
        else
        {
            editInverfile.Text = editInverfile.Text.Trim();
        } //else
    } //editInverfile_leave

    private void  editStockfile_leave(Object source, EventArgs e)
    {
        // Same steps, restoring StockName.
        if ((editStockfile.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The Stock file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editStockfile.Text = LANBEREX_Files.StockName;
            } //if
            else
            {
                editStockfile.Focus();
            } //else
        } //if
        else
        {
            editStockfile.Text = editStockfile.Text.Trim();
        } //else
    } //editStockfile_leave

    private void  editDealerPortpath_leave(Object source, EventArgs e)
    {
        // Same steps, restoring DealerPortDrive, so the path box is treated exactly like a file
        // name box.
        if ((editDealerPortpath.Text.Length) > 60)
        {
            DialogResult response;

            response = MessageBox.Show("The DealerPort path you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editDealerPortpath.Text = LANBEREX_Files.DealerPortDrive;
            } //if
            else
            {
                editDealerPortpath.Focus();
            } //else
        } //if
        else
        {
            editDealerPortpath.Text = editDealerPortpath.Text.Trim();
        } //else
    } //editDealerPortpath_leave

    private void  editCompanyname_leave(Object source, EventArgs e)
    {
        // The company name allows 80 characters rather than 60, still counted before trimming. Yes
        // restores the stored name, trimmed as on load.
        if ((editCompanyname.Text.Length) > 80)
        {
            DialogResult response;

            response = MessageBox.Show("The Company name you typed is longer than 80 characters.  Do you want it changed to the previous value?", "Company Name Too Long", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editCompanyname.Text = LANBEREX_Files.CompanyName.Trim();
            } //if
            else
            {
                editCompanyname.Focus();
            } //else
        } //if
        else
        {
            editCompanyname.Text = editCompanyname.Text.Trim();
        } //else
    } //editCompanyname_leave

    private void  editDealernumber_leave(Object source, EventArgs e)
    {
        // Unlike the other limits, this one counts the trimmed text. Example: "12-3456" is 7
        // characters and is refused, which matches the on-screen hint to type "123456" without the
        // dash.
        if ((editDealernumber.Text.Trim().Length) > 6)
        {
            DialogResult response;

            response = MessageBox.Show("The Dealer number cannot be longer than 6 characters.  Do you want it changed to the previous value?", "Dealer Number Error", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editDealernumber.Text = LANBEREX_Files.DealerNumber.Trim();
            } //if
            else
            {
                editDealernumber.Focus();
            } //else
        } //if
        else
        {
            // Accepted numbers are padded with trailing spaces to exactly six characters, so
            // "1234" becomes "1234  ", and this padded text is what Save stores.
            editDealernumber.Text = editDealernumber.Text.Trim().PadRight(6);
        } //else
    } //editDealernumber_leave

    /// <summary>
    /// Reformats tier 1's lower bound to two decimals and sets tier 2's upper bound one cent below
    /// it. It takes no event arguments so the constructor can call it. Example: "50" becomes
    /// "50.00" and edit2t shows "49.99". Empty or non-numeric text raises FormatException before
    /// edit2t is written, so edit2t keeps its previous value.
    /// </summary>
    private void  edit1r_leave()
    {
        try
        {
            edit1r.Text = FloatWtoString(2, float.Parse(edit1r.Text));
            //always calculate another from and another to
            edit2t.Text = FloatWtoString(2, float.Parse(edit1r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit1r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(0));
            } //if
            else
            {
                edit1r.Focus();
            } //else
        } //catch
    } //edit1r_leave

    /// <summary>
    /// Leave-event wrapper. The preset buttons also call it directly after writing a new tier-1
    /// bound.
    /// </summary>
    private void  edit1r_leave(Object source, EventArgs e)
    {
        edit1r_leave();
    } //edit1r_leave

    /// <summary>
    /// Multiplier boxes keep one decimal, so "110" becomes "110.0". Only FormatException is caught,
    /// which covers empty and non-numeric text. Yes restores getCustomPercent(0), and No refocuses
    /// with the typed text kept.
    /// </summary>
    private void  edit1n_leave(Object source, EventArgs e)
    {
        try
        {
            edit1n.Text = FloatWtoString(1, float.Parse(edit1n.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit1n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(0));
            } //if
            else
            {
                edit1n.Focus();
            } //else
        } //catch
    } //edit1n_leave

    /// <summary>
    /// Works like the multiplier handler but restores getCustomDivisor(0). Any number that parses,
    /// 0 included, is accepted and reformatted to one decimal.
    /// </summary>
    private void  edit1d_leave(Object source, EventArgs e)
    {
        try
        {
            edit1d.Text = FloatWtoString(1, float.Parse(edit1d.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit1d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(0));
            } //if
            else
            {
                edit1d.Focus();
            } //else
        } //catch
    } //edit1d_leave

    /// <summary>
    /// Flat amounts use two decimals like prices, so "10" becomes "10.00". Yes restores
    /// getCustomFlat(0).
    /// </summary>
    private void  edit1p_leave(Object source, EventArgs e)
    {
        try
        {
            edit1p.Text = FloatWtoString(2, float.Parse(edit1p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit1p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(0));
            } //if
            else
            {
                edit1p.Focus();
            } //else
        } //catch
    } //edit1p_leave

    /// <summary>
    /// Same as tier 1, but edit3t is set one cent below tier 2's bound. With the Ixvovo preset,
    /// 10.01 here gives edit3t "10.00".
    /// </summary>
    private void  edit2r_leave()
    {
        try
        {
            edit2r.Text = FloatWtoString(2, float.Parse(edit2r.Text));
            //always calculate another from and another to
            edit3t.Text = FloatWtoString(2, float.Parse(edit2r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit2r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(1));
            } //if
            else
            {
                edit2r.Focus();
            } //else
        } //catch
    } //edit2r_leave

    private void  edit2r_leave(Object source, EventArgs e)
    {
        edit2r_leave();
    } //edit2r_leave

    /// <summary>
    /// Tier 2 multiplier. Every tier handler restores from index tier minus one, here 1.
    /// </summary>
    private void  edit2n_leave(Object source, EventArgs e)
    {
        try
        {
            edit2n.Text = FloatWtoString(1, float.Parse(edit2n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit2n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(1));
            } //if
            else
            {
                edit2n.Focus();
            } //else
        } //catch
    } //edit2n_leave

    /// <summary>
    /// Tier 2 divisor, one decimal, restoring getCustomDivisor(1).
    /// </summary>
    private void  edit2d_leave(Object source, EventArgs e)
    {
        try
        {
            edit2d.Text = FloatWtoString(1, float.Parse(edit2d.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit2d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(1));
            } //if
            else
            {
                edit2d.Focus();
            } //else
        } //catch
    } //edit2d_leave

    /// <summary>
    /// Tier 2 flat amount, two decimals, restoring getCustomFlat(1).
    /// </summary>
    private void  edit2p_leave(Object source, EventArgs e)
    {
        try
        {
            edit2p.Text = FloatWtoString(2, float.Parse(edit2p.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit2p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(1));
            } //if
            else
            {
                edit2p.Focus();
            } //else
        } //catch
    } //edit2p_leave

    /// <summary>
    /// Tier 3 bound feeds edit4t one cent lower and restores from getCustomR(2) on a failed parse.
    /// </summary>
    private void  edit3r_leave()
    {
        try
        {
            edit3r.Text = FloatWtoString(2, float.Parse(edit3r.Text));
            //always calculate another from and another to
            edit4t.Text = FloatWtoString(2, float.Parse(edit3r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit3r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(2));
            } //if
            else
            {
                edit3r.Focus();
            } //else
        } //catch
    } //edit3r_leave

    private void  edit3r_leave(Object source, EventArgs e)
    {
        edit3r_leave();
    } //edit3r_leave

    /// <summary>
    /// Tier 3 multiplier; the same one-decimal handling restores index 2.
    /// </summary>
    private void  edit3n_leave(Object source, EventArgs e)
    {
        try
        {
            edit3n.Text = FloatWtoString(1, float.Parse(edit3n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit3n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(2));
            } //if
            else
            {
                edit3n.Focus();
            } //else
        } //catch
    } //edit3n_leave

    private void  edit3d_leave(Object source, EventArgs e)
    {
        try
        {
            edit3d.Text = FloatWtoString(1, float.Parse(edit3d.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit3d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(2));
            } //if
            else
            {
                edit3d.Focus();
            } //else
        } //catch
    } //edit3d_leave

    private void  edit3p_leave(Object source, EventArgs e)
    {
        try
        {
            edit3p.Text = FloatWtoString(2, float.Parse(edit3p.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit3p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(2));
            } //if
            else
            {
                edit3p.Focus();
            } //else
        } //catch
    } //edit3p_leave

    /// <summary>
    /// Tier 4 bound feeds edit5t; restore reads getCustomR(3).
    /// </summary>
    private void  edit4r_leave()
    {
        try
        {
            edit4r.Text = FloatWtoString(2, float.Parse(edit4r.Text));
            //always calculate another from and another to
            edit5t.Text = FloatWtoString(2, float.Parse(edit4r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit4r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(3));
            } //if
            else
            {
                edit4r.Focus();
            } //else
        } //catch
    } //edit4r_leave

    private void  edit4r_leave(Object source, EventArgs e)
    {
        edit4r_leave();
    } //edit4r_leave

    private void  edit4n_leave(Object source, EventArgs e)
    {
        try
        {
            edit4n.Text = FloatWtoString(1, float.Parse(edit4n.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit4n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(3));
            } //if
            else
            {
                edit4n.Focus();
            } //else
        } //catch
    } //edit4n_leave

    private void  edit4d_leave(Object source, EventArgs e)
    {
        try
        {
            edit4d.Text = FloatWtoString(1, float.Parse(edit4d.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit4d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(3));
            } //if
            else
            {
                edit4d.Focus();
            } //else
        } //catch
    } //edit4d_leave

    private void  edit4p_leave(Object source, EventArgs e)
    {
        try
        {
            edit4p.Text = FloatWtoString(2, float.Parse(edit4p.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit4p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(3));
            } //if
            else
            {
                edit4p.Focus();
            } //else
        } //catch
    } //edit4p_leave

    /// <summary>
    /// Tier 5 bound feeds edit6t; restore reads getCustomR(4).
    /// </summary>
    private void  edit5r_leave()
    {
        try
        {
            edit5r.Text = FloatWtoString(2, float.Parse(edit5r.Text));
            //always calculate another from and another to
            edit6t.Text = FloatWtoString(2, float.Parse(edit5r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit5r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(4));
            } //if
            else
            {
                edit5r.Focus();
            } //else
        } //catch
    } //edit5r_leave

    private void  edit5r_leave(Object source, EventArgs e)
    {
        edit5r_leave();
    } //edit5r_leave

    private void  edit5n_leave(Object source, EventArgs e)
    {
        try
        {
            edit5n.Text = FloatWtoString(1, float.Parse(edit5n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit5n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(4));
            } //if
            else
            {
                edit5n.Focus();
            } //else
        } //catch
    } //edit5n_leave

    private void  edit5d_leave(Object source, EventArgs e)
    {
        try
        {
            edit5d.Text = FloatWtoString(1, float.Parse(edit5d.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit5d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(4));
            } //if
            else
            {
                edit5d.Focus();
            } //else
        } //catch
    } //edit5d_leave

    private void  edit5p_leave(Object source, EventArgs e)
    {
        try
        {
            edit5p.Text = FloatWtoString(2, float.Parse(edit5p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit5p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(4));
            } //if
            else
            {
                edit5p.Focus();
            } //else
        } //catch
    } //edit5p_leave

    /// <summary>
    /// Tier 6 bound feeds edit7t; restore reads getCustomR(5).
    /// </summary>
    private void  edit6r_leave()
    {
        try
        {
            edit6r.Text = FloatWtoString(2, float.Parse(edit6r.Text));
            //always calculate another from and another to
            edit7t.Text = FloatWtoString(2, float.Parse(edit6r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit6r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(5));
            } //if
            else
            {
                edit6r.Focus();
            } //else
        } //catch
    } //edit6r_leave

    private void  edit6r_leave(Object source, EventArgs e)
    {
        edit6r_leave();
    } //edit6r_leave

    private void  edit6n_leave(Object source, EventArgs e)
    {
        try
        {
            edit6n.Text = FloatWtoString(1, float.Parse(edit6n.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit6n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(5));
            } //if
            else
            {
                edit6n.Focus();
            } //else
        } //catch
    } //edit6n_leave

    private void  edit6d_leave(Object source, EventArgs e)
    {
        try
        {
            edit6d.Text = FloatWtoString(1, float.Parse(edit6d.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit6d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(5));
            } //if
            else
            {
                edit6d.Focus();
            } //else
        } //catch
    } //edit6d_leave

    private void  edit6p_leave(Object source, EventArgs e)
    {
        try
        {
            edit6p.Text = FloatWtoString(2, float.Parse(edit6p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit6p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(5));
            } //if
            else
            {
                edit6p.Focus();
            } //else
        } //catch
    } //edit6p_leave

    /// <summary>
    /// Tier 7 bound feeds edit8t; restore reads getCustomR(6).
    /// </summary>
    private void  edit7r_leave()
    {
        try
        {
            edit7r.Text = FloatWtoString(2, float.Parse(edit7r.Text));
            //always calculate another from and another to
            edit8t.Text = FloatWtoString(2, float.Parse(edit7r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit7r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(6));
            } //if
            else
            {
                edit7r.Focus();
            } //else
        } //catch
    } //edit7r_leave

    private void  edit7r_leave(Object source, EventArgs e)
    {
        edit7r_leave();
    } //edit7r_leave

    private void  edit7n_leave(Object source, EventArgs e)
    {
        try
        {
            edit7n.Text = FloatWtoString(1, float.Parse(edit7n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit7n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(6));
            } //if
            else
            {
                edit7n.Focus();
            } //else
        } //catch
    } //edit7n_leave

    private void  edit7d_leave(Object source, EventArgs e)
    {
        try
        {
            edit7d.Text = FloatWtoString(1, float.Parse(edit7d.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit7d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(6));
            } //if
            else
            {
                edit7d.Focus();
            } //else
        } //catch
    } //edit7d_leave

    private void  edit7p_leave(Object source, EventArgs e)
    {
        try
        {
            edit7p.Text = FloatWtoString(2, float.Parse(edit7p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit7p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(6));
            } //if
            else
            {
                edit7p.Focus();
            } //else
        } //catch
    } //edit7p_leave

    /// <summary>
    /// Tier 8 bound feeds edit9t; restore reads getCustomR(7).
    /// </summary>
    private void  edit8r_leave()
    {
        try
        {
            edit8r.Text = FloatWtoString(2, float.Parse(edit8r.Text));
            //always calculate another from and another to
            edit9t.Text = FloatWtoString(2, float.Parse(edit8r.Text) - (float).01);
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit8r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(7));
            } //if
            else
            {
                edit8r.Focus();
            } //else
        } //catch
    } //edit8r_leave

    private void  edit8r_leave(Object source, EventArgs e)
    {
        edit8r_leave();
    } //edit8r_leave

    private void  edit8n_leave(Object source, EventArgs e)
    {
        try
        {
            edit8n.Text = FloatWtoString(1, float.Parse(edit8n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit8n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(7));
            } //if
            else
            {
                edit8n.Focus();
            } //else
        } //catch
    } //edit8n_leave

    private void  edit8d_leave(Object source, EventArgs e)
    {
        try
        {
            edit8d.Text = FloatWtoString(1, float.Parse(edit8d.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit8d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(7));
            } //if
            else
            {
                edit8d.Focus();
            } //else
        } //catch
    } //edit8d_leave

    private void  edit8p_leave(Object source, EventArgs e)
    {
        try
        {
            edit8p.Text = FloatWtoString(2, float.Parse(edit8p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit8p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(7));
            } //if
            else
            {
                edit8p.Focus();
            } //else
        } //catch
    } //edit8p_leave

    /// <summary>
    /// Tier 9 bound feeds edit10t, the last derived upper bound; restore reads getCustomR(8).
    /// </summary>
    private void  edit9r_leave()
    {
        try
        {
            edit9r.Text = FloatWtoString(2, float.Parse(edit9r.Text));
            //always calculate another from and another to
            edit10t.Text = FloatWtoString(2, float.Parse(edit9r.Text) - (float).01);
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit9r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(8));
            } //if
            else
            {
                edit9r.Focus();
            } //else
        } //catch
    } //edit9r_leave

    private void  edit9r_leave(Object source, EventArgs e)
    {
        edit9r_leave();
    } //edit9r_leave

    private void  edit9n_leave(Object source, EventArgs e)
    {
        try
        {
            edit9n.Text = FloatWtoString(1, float.Parse(edit9n.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit9n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(8));
            } //if
            else
            {
                edit9n.Focus();
            } //else
        } //catch
    } //edit9n_leave

    private void  edit9d_leave(Object source, EventArgs e)
    {
        try
        {
            edit9d.Text = FloatWtoString(1, float.Parse(edit9d.Text));
        } //try
        catch (FormatException)
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit9d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(8));
            } //if
            else
            {
                edit9d.Focus();
            } //else
        } //catch
    } //edit9d_leave

    private void  edit9p_leave(Object source, EventArgs e)
    {
        try
        {
            edit9p.Text = FloatWtoString(2, float.Parse(edit9p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit9p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(8));
            } //if
            else
            {
                edit9p.Focus();
            } //else
        } //catch
    } //edit9p_leave

    /// <summary>
    /// Only reformats. As the last tier, it has no following upper bound to update, and restore
    /// reads index 9.
    /// </summary>
    private void  edit10r_leave()
    {
        try
        {
            edit10r.Text = FloatWtoString(2, float.Parse(edit10r.Text));

        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit10r.Text = FloatWtoString(2, LANBEREX_Files.getCustomR(9));
            } //if
            else
            {
                edit10r.Focus();
            } //else
        } //catch
    } //edit10r_leave

    private void  edit10r_leave(Object source, EventArgs e)
    {
        edit10r_leave();
    } //edit10r_leave

    private void  edit10n_leave(Object source, EventArgs e)
    {
        try
        {
            edit10n.Text = FloatWtoString(1, float.Parse(edit10n.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit10n.Text = FloatWtoString(1, LANBEREX_Files.getCustomPercent(9));
            } //if
            else
            {
                edit10n.Focus();
            } //else
        } //catch
    } //edit10n_leave

    private void  edit10d_leave(Object source, EventArgs e)
    {
        try
        {
            edit10d.Text = FloatWtoString(1, float.Parse(edit10d.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit10d.Text = FloatWtoString(1, LANBEREX_Files.getCustomDivisor(9));
            } //if
            else
            {
                edit10d.Focus();
            } //else
        } //catch
    } //edit10d_leave

    private void  edit10p_leave(Object source, EventArgs e)
    {
        try
        {
            edit10p.Text = FloatWtoString(2, float.Parse(edit10p.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                edit10p.Text = FloatWtoString(2, LANBEREX_Files.getCustomFlat(9));
            } //if
            else
            {
                edit10p.Focus();
            } //else
        } //catch
    } //edit10p_leave

    /// <summary>
    /// The minimum price is kept at two decimals, and Yes restores getMinimumPrice.
    /// </summary>
    private void  editMinimum_leave(Object source, EventArgs e)
    {
        try
        {
            editMinimum.Text = FloatWtoString(2, float.Parse(editMinimum.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editMinimum.Text = FloatWtoString(2, LANBEREX_Files.getMinimumPrice());
            } //if
            else
            {
                editMinimum.Focus();
            } //else
        } //catch
    } //editMinimum_leave

    /// <summary>
    /// The rounding step is kept at two decimals, and Yes restores getRoundCents.
    /// </summary>
    private void  editRounding_leave(Object source, EventArgs e)
    {
        try
        {
            editRounding.Text = FloatWtoString(2, float.Parse(editRounding.Text));
        } //try
        catch (FormatException )
        {
            DialogResult response;

            response = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
            if (response == DialogResult.Yes)
            {
                editRounding.Text = FloatWtoString(2, LANBEREX_Files.getRoundCents());
            } //if
            else
            {
                editRounding.Focus();
            } //else
        } //catch
    } //editRounding_leave

    /// <summary>
    /// Moves focus one field forward. The checks run from the last field back to the first, so once
    /// a control gains focus its own test has already been passed and it cannot hop again in the
    /// same click. Example: with edit1r focused, only the edit1r test near the end matches, and
    /// focus goes to edit1n.
    /// </summary>
    private void  buttonNextField_click(Object source, EventArgs e)
    {
        // The File Setup chain ends at Save after the security check box.
        if ((checkBoxSecurity.Focused))
        {
            buttonSave.Focus();
        } //if

        if ((checkBoxSound.Focused))
        {
            checkBoxSecurity.Focus();
        } //if

        if ((comboBoxDealerType.Focused))
        {
            checkBoxSound.Focus();
        } //if

        if ((editDealernumber.Focused))
        {
            comboBoxDealerType.Focus();
        } //if

        if ((editCompanyname.Focused))
        {
            editDealernumber.Focus();
        } //if

        if ((editDealerPortpath.Focused))
        {
            editCompanyname.Focus();
        } //if

        if ((editStockfile.Focused))
        {
            editDealerPortpath.Focus();
        } //if

        if ((editInverfile.Focused))
        {
            editStockfile.Focus();
        } //if

        if ((editAfterfile.Focused))
        {
            editInverfile.Focus();
        } //if

        if ((editSuperfile.Focused))
        {
            editAfterfile.Focus();
        } //if

        if ((editQdiscfile.Focused))
        {
            editSuperfile.Focus();
        } //if

        if ((editPricefile.Focused))
        {
            editQdiscfile.Focus();
        } //if

        if ((editFolder.Focused))
        {
            editPricefile.Focus();
        } //if

        // Enter in the password box runs the check at once and then moves to the folder box. If
        // focus does move, editPassword_leave also fires, normalizes the text and checks it again.
        if ((editPassword.Focused))
        {
            passwordEntered();
            editFolder.Focus();
        } //if

        // The price tab chain also ends at Save. It starts at radioButtonList, which leads to the
        // first tier bound. radioButtonCost has no entry, so Enter there leaves focus in place.
        if ((editRounding.Focused))
        {
            buttonSave.Focus();
        } //if

        if ((editMinimum.Focused))
        {
            editRounding.Focus();
        } //if

        if ((edit10p.Focused))
        {
            editMinimum.Focus();
        } //if

        if ((edit10d.Focused))
        {
            edit10p.Focus();
        } //if

        if ((edit10n.Focused))
        {
            edit10d.Focus();
        } //if

        if ((edit10r.Focused))
        {
            edit10n.Focus();
        } //if

        if ((edit9p.Focused))
        {
            edit10r.Focus();
        } //if

        if ((edit9d.Focused))
        {
            edit9p.Focus();
        } //if

        if ((edit9n.Focused))
        {
            edit9d.Focus();
        } //if

        if ((edit9r.Focused))
        {
            edit9n.Focus();
        } //if

        if ((edit8p.Focused))
        {
            edit9r.Focus();
        } //if

        if ((edit8d.Focused))
        {
            edit8p.Focus();
        } //if

        if ((edit8n.Focused))
        {
            edit8d.Focus();
        } //if

        if ((edit8r.Focused))
        {
            edit8n.Focus();
        } //if

        if ((edit7p.Focused))
        {
            edit8r.Focus();
        } //if

        if ((edit7d.Focused))
        {
            edit7p.Focus();
        } //if

        if ((edit7n.Focused))
        {
            edit7d.Focus();
        } //if

        if ((edit7r.Focused))
        {
            edit7n.Focus();
        } //if

        if ((edit6p.Focused))
        {
            edit7r.Focus();
        } //if

        if ((edit6d.Focused))
        {
            edit6p.Focus();
        } //if

        if ((edit6n.Focused))
        {
            edit6d.Focus();
        } //if

        if ((edit6r.Focused))
        {
            edit6n.Focus();
        } //if

        if ((edit5p.Focused))
        {
            edit6r.Focus();
        } //if

        if ((edit5d.Focused))
        {
            edit5p.Focus();
        } //if

        if ((edit5n.Focused))
        {
            edit5d.Focus();
        } //if

        if ((edit5r.Focused))
        {
            edit5n.Focus();
        } //if

        if ((edit4p.Focused))
        {
            edit5r.Focus();
        } //if

        if ((edit4d.Focused))
        {
            edit4p.Focus();
        } //if

        if ((edit4n.Focused))
        {
            edit4d.Focus();
        } //if

        if ((edit4r.Focused))
        {
            edit4n.Focus();
        } //if

        if ((edit3p.Focused))
        {
            edit4r.Focus();
        } //if

        if ((edit3d.Focused))
        {
            edit3p.Focus();
        } //if

        if ((edit3n.Focused))
        {
            edit3d.Focus();
        } //if

        if ((edit3r.Focused))
        {
            edit3n.Focus();
        } //if

        if ((edit2p.Focused))
        {
            edit3r.Focus();
        } //if

        if ((edit2d.Focused))
        {
            edit2p.Focus();
        } //if

        if ((edit2n.Focused))
        {
            edit2d.Focus();
        } //if

        if ((edit2r.Focused))
        {
            edit2n.Focus();
        } //if

        if ((edit1p.Focused))
        {
            edit2r.Focus();
        } //if

        if ((edit1d.Focused))
        {
            edit1p.Focus();
        } //if

        if ((edit1n.Focused))
        {
            edit1d.Focus();
        } //if

        if ((edit1r.Focused))
        {
            edit1n.Focus();
        } //if

        if ((radioButtonList.Focused))
        {
            edit1r.Focus();
        } //if
    } //buttonNextField_click

    /// <summary>
    /// Resets the price tab to one fixed preset: list-based, every tier 100.0 / 100.0 plus 0.00,
    /// minimum 0.00 and rounding 0.01. All lower bounds become 0.01 and go through their helpers,
    /// so edit2t to edit10t each become "0.00". Text already in display form, such as "100.0", is
    /// written without a handler.
    /// </summary>
    private void  buttonRetail_click(Object source, EventArgs e)
    {
        // Checking List raises its CheckedChanged if it was not already checked, which relabels
        // every tier as "multiply list times".
        radioButtonList.Checked = true;

        edit1r.Text = "0.01";
        edit1r_leave(source, e);
        edit1n.Text = "100.0";
        edit1d.Text = "100.0";
        edit1p.Text = "0.00";

        edit2r.Text = "0.01";
        edit2r_leave(source, e);
        edit2n.Text = "100.0";
        edit2d.Text = "100.0";
        edit2p.Text = "0.00";

        edit3r.Text = "0.01";
        edit3r_leave(source, e);
        edit3n.Text = "100.0";
        edit3d.Text = "100.0";
        edit3p.Text = "0.00";

        edit4r.Text = "0.01";
        edit4r_leave(source, e);
        edit4n.Text = "100.0";
        edit4d.Text = "100.0";
        edit4p.Text = "0.00";

        edit5r.Text = "0.01";
        edit5r_leave(source, e);
        edit5n.Text = "100.0";
        edit5d.Text = "100.0";
        edit5p.Text = "0.00";

        edit6r.Text = "0.01";
        edit6r_leave(source, e);
        edit6n.Text = "100.0";
        edit6d.Text = "100.0";
        edit6p.Text = "0.00";

        edit7r.Text = "0.01";
        edit7r_leave(source, e);
        edit7n.Text = "100.0";
        edit7d.Text = "100.0";
        edit7p.Text = "0.00";

        edit8r.Text = "0.01";
        edit8r_leave(source, e);
        edit8n.Text = "100.0";
        edit8d.Text = "100.0";
        edit8p.Text = "0.00";

        edit9r.Text = "0.01";
        edit9r_leave(source, e);
        edit9n.Text = "100.0";
        edit9d.Text = "100.0";
        edit9p.Text = "0.00";

        // Tier 10 has no following upper bound, so its text is set without the helper; "0.01" is
        // already in two-decimal form.
        edit10r.Text = "0.01";
        edit10n.Text = "100.0";
        edit10d.Text = "100.0";
        edit10p.Text = "0.00";

        // Minimum and rounding are passed through their handlers, which keep the two-decimal text
        // as written.
        editMinimum.Text = "0.00";
        editMinimum_leave(source, e);

        editRounding.Text = "0.01";
        editRounding_leave(source, e);

    } //buttonRetail_click

    /// <summary>
    /// Ixvovo first applies Retail, then changes only the top tiers. Parts from 100.01 get a 10.00
    /// flat add. Tier 2 covers 10.01 to 100.00 at 110/100, so a 50.00 part becomes 55.00. Tier 3
    /// adds 1.00, and rounding goes to 0.05.
    /// </summary>
    private void  buttonIxvovo_click(Object source, EventArgs e)
    {
        // Retail runs first, so every field not named below keeps its retail value, and pricing is
        // switched to list.
        buttonRetail_click(source, e);

        // Through the helper, 100.01 here sets edit2t to "100.00", closing tier 2 at 100.00.
        edit1r.Text = "100.01";
        edit1r_leave(source, e);
        edit1p.Text = "10.00";

        edit2r.Text = "10.01";
        edit2r_leave(source, e);
        edit2n.Text = "110.0";

        // Tier 3's bound stays 0.01 from Retail, and edit3t became 10.00 from tier 2's bound, so
        // tier 3 covers 0.01 to 10.00 with 1.00 added.
        edit3p.Text = "1.00";

        editRounding.Text = "0.05";
        editRounding_leave(source, e);
    } //buttonIxvovo_click

    /// <summary>
    /// CheckedChanged also fires on the button losing its check, so only the button that became
    /// checked rewrites the labels. This keeps the two handlers from overwriting each other's text.
    /// </summary>
    private void  radioButtonCost_checkedChanged(Object source, EventArgs e)
    {
        if ((radioButtonCost.Checked))
        {
            labelRange1Multiply.Text = "multiply cost times";
            labelRange2Multiply.Text = "multiply cost times";
            labelRange3Multiply.Text = "multiply cost times";
            labelRange4Multiply.Text = "multiply cost times";
            labelRange5Multiply.Text = "multiply cost times";
            labelRange6Multiply.Text = "multiply cost times";
            labelRange7Multiply.Text = "multiply cost times";
            labelRange8Multiply.Text = "multiply cost times";
            labelRange9Multiply.Text = "multiply cost times";
            labelRange10Multiply.Text = "multiply cost times";
        } //if
    } //radioButtonCost_checkedChanged

    /// <summary>
    /// Mirror of the cost handler. It restores the "list" wording that the designer also uses as
    /// the initial label text.
    /// </summary>
    private void  radioButtonList_checkedChanged(Object source, EventArgs e)
    {
        if ((radioButtonList.Checked))
        {
            labelRange1Multiply.Text = "multiply list times";
            labelRange2Multiply.Text = "multiply list times";
            labelRange3Multiply.Text = "multiply list times";
            labelRange4Multiply.Text = "multiply list times";
            labelRange5Multiply.Text = "multiply list times";
            labelRange6Multiply.Text = "multiply list times";
            labelRange7Multiply.Text = "multiply list times";
            labelRange8Multiply.Text = "multiply list times";
            labelRange9Multiply.Text = "multiply list times";
            labelRange10Multiply.Text = "multiply list times";
        } //if
    } //radioButtonList_checkedChanged

    private void  buttonSave_click(Object source, EventArgs e)
    {
        // The password is saved as it stands in the box, which editPassword_leave has normally
        // trimmed and upper-cased already.
        LANBEREX_Files.Password = editPassword.Text;
        // Example: "C:\Data" is stored as "C:\Data\", while "C:\Data\" is kept as it is.
        LANBEREX_Files.Directory = editFolder.Text.EndsWith("\\") ? editFolder.Text : editFolder.Text + "\\";
        LANBEREX_Files.PriceName = editPricefile.Text;
        LANBEREX_Files.QdiscName = editQdiscfile.Text;
        LANBEREX_Files.SuperName = editSuperfile.Text;
        LANBEREX_Files.AfterName = editAfterfile.Text;
        LANBEREX_Files.InverName = editInverfile.Text;
        LANBEREX_Files.StockName = editStockfile.Text;

        // The data file paths are rebuilt by joining the folder and file name with nothing in
        // between, so the folder is stored ending with its separator.
        LANBEREX_Part.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.PriceName);
        LANBEREX_Qdisc.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.QdiscName);
        LANBEREX_Bin.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.StockName);
        LANBEREX_After.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.AfterName);
        LANBEREX_Inver.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.InverName);
        LANBEREX_Super.setFileName(LANBEREX_Files.Directory + LANBEREX_Files.SuperName);
        // The MGF name is not edited on this form. Its stored name is joined with the folder,
        // which may be new.
        Xref_MGF.setMGFName(LANBEREX_Files.Directory + LANBEREX_Files.MgfName);

        LANBEREX_Files.DealerPortDrive = editDealerPortpath.Text;
        LANBEREX_Files.CompanyName = editCompanyname.Text;
        LANBEREX_Files.DealerNumber = editDealernumber.Text;
        // Stored as the index text, for example "2" for Package Dealer, which the constructor
        // parses back with Int32.Parse.
        LANBEREX_Files.DealerType = comboBoxDealerType.SelectedIndex.ToString();
        LANBEREX_Files.Sounds = checkBoxSound.Checked;
        // Passed as a bool, while the constructor reads security back as a character compared with
        // 'Y'.
        LANBEREX_Files.setSecurity(checkBoxSecurity.Checked);
        LANBEREX_Files.ListBased = radioButtonList.Checked;

        // Tier values are passed as box text in the form the leave handlers produced, with index 0
        // for tier 1 through index 9 for tier 10. The upper-bound boxes are not saved, because
        // each is derived from the previous tier's lower bound.
        LANBEREX_Files.setCustomR(0, edit1r.Text);
        LANBEREX_Files.setCustomPercent(0, edit1n.Text);
        LANBEREX_Files.setCustomDivisor(0, edit1d.Text);
        LANBEREX_Files.setCustomFlat(0, edit1p.Text);

        LANBEREX_Files.setCustomR(1, edit2r.Text);
        LANBEREX_Files.setCustomPercent(1, edit2n.Text);
        LANBEREX_Files.setCustomDivisor(1, edit2d.Text);
        LANBEREX_Files.setCustomFlat(1, edit2p.Text);

        LANBEREX_Files.setCustomR(2, edit3r.Text);
        LANBEREX_Files.setCustomPercent(2, edit3n.Text);
        LANBEREX_Files.setCustomDivisor(2, edit3d.Text);
        LANBEREX_Files.setCustomFlat(2, edit3p.Text);

        LANBEREX_Files.setCustomR(3, edit4r.Text);
        LANBEREX_Files.setCustomPercent(3, edit4n.Text);
        LANBEREX_Files.setCustomDivisor(3, edit4d.Text);
        LANBEREX_Files.setCustomFlat(3, edit4p.Text);

        LANBEREX_Files.setCustomR(4, edit5r.Text);
        LANBEREX_Files.setCustomPercent(4, edit5n.Text);
        LANBEREX_Files.setCustomDivisor(4, edit5d.Text);
        LANBEREX_Files.setCustomFlat(4, edit5p.Text);

        LANBEREX_Files.setCustomR(5, edit6r.Text);
        LANBEREX_Files.setCustomPercent(5, edit6n.Text);
        LANBEREX_Files.setCustomDivisor(5, edit6d.Text);
        LANBEREX_Files.setCustomFlat(5, edit6p.Text);

        LANBEREX_Files.setCustomR(6, edit7r.Text);
        LANBEREX_Files.setCustomPercent(6, edit7n.Text);
        LANBEREX_Files.setCustomDivisor(6, edit7d.Text);
        LANBEREX_Files.setCustomFlat(6, edit7p.Text);

        LANBEREX_Files.setCustomR(7, edit8r.Text);
        LANBEREX_Files.setCustomPercent(7, edit8n.Text);
        LANBEREX_Files.setCustomDivisor(7, edit8d.Text);
        LANBEREX_Files.setCustomFlat(7, edit8p.Text);

        LANBEREX_Files.setCustomR(8, edit9r.Text);
        LANBEREX_Files.setCustomPercent(8, edit9n.Text);
        LANBEREX_Files.setCustomDivisor(8, edit9d.Text);
        LANBEREX_Files.setCustomFlat(8, edit9p.Text);

        LANBEREX_Files.setCustomR(9, edit10r.Text);
        LANBEREX_Files.setCustomPercent(9, edit10n.Text);
        LANBEREX_Files.setCustomDivisor(9, edit10d.Text);
        LANBEREX_Files.setCustomFlat(9, edit10p.Text);

        // Minimum and rounding are also passed as text, like the tier values.
        LANBEREX_Files.setMinimumPrice(editMinimum.Text);
        LANBEREX_Files.setRoundCents(editRounding.Text);

        // writeSetup runs after every static value is set, so it sees the full new setup. Dispose
        // then closes the form, and the static values keep their new settings in memory.
        LANBEREX_Files.writeSetup(myLANBEREX_Files);
        Dispose();
    } //buttonSave_click

    private void  buttonQuit_click(Object source, EventArgs e)
    {
        // Closes without writing. Typed values never reached LANBEREX_Files, because only Save
        // copies them, so the stored setup is unchanged.
        Dispose();
    } //buttonQuit_click

    /// <summary>
    /// Copies the current entry into the mirror box and toggles its visibility, so one click shows
    /// the typed password in clear and the next click hides it.
    /// </summary>
    private void  labelPassword_click(Object source, EventArgs e)
    {
        editPassword2.Text = editPassword.Text;
        editPassword2.Visible = !(editPassword2.Visible);
    } //labelPassword_click

    #region Windows Form Designer generated code
    /*
    * Summary:
    *  Required method for Designer support - do not modify
    *  the contents of this method with the code editor
    */
    private void  InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LANBEREX_Setup));
        this.buttonQuit = new Button();
        this.buttonSave = new Button();
        this.buttonNextField = new Button();
        this.tabPage1 = new TabPage();
        this.comboBoxDealerType = new ComboBox();
        this.editQdiscfile = new TextBox();
        this.labelQtyDiscountfile = new Label();
        this.editFolder = new TextBox();
        this.labelFolder = new Label();
        this.editPassword2 = new TextBox();
        this.labelDealernumberexample = new Label();
        this.checkBoxSecurity = new CheckBox();
        this.checkBoxSound = new CheckBox();
        this.editDealernumber = new TextBox();
        this.editCompanyname = new TextBox();
        this.editDealerPortpath = new TextBox();
        this.editStockfile = new TextBox();
        this.editInverfile = new TextBox();
        this.editAfterfile = new TextBox();
        this.editSuperfile = new TextBox();
        this.editPricefile = new TextBox();
        this.labelSecurity = new Label();
        this.labelSounds = new Label();
        this.labelDealernumber = new Label();
        this.labelCompanyname = new Label();
        this.labelDealerType = new Label();
        this.labelDealerPortpath = new Label();
        this.labelStockfile = new Label();
        this.labelInver = new Label();
        this.labelAfterfile = new Label();
        this.labelSuperfile = new Label();
        this.labelPricefile = new Label();
        this.editPassword = new TextBox();
        this.labelPassword = new Label();
        this.tabPage2 = new TabPage();
        this.labelCustom6 = new Label();
        this.labelCustom7 = new Label();
        this.buttonIxvovo = new Button();
        this.buttonRetail = new Button();
        this.labelCustom5 = new Label();
        this.edit10p = new TextBox();
        this.edit9p = new TextBox();
        this.edit8p = new TextBox();
        this.edit7p = new TextBox();
        this.edit6p = new TextBox();
        this.edit5p = new TextBox();
        this.edit4p = new TextBox();
        this.edit3p = new TextBox();
        this.edit2p = new TextBox();
        this.edit1p = new TextBox();
        this.label10p = new Label();
        this.label9p = new Label();
        this.label8p = new Label();
        this.label7p = new Label();
        this.label6p = new Label();
        this.label5p = new Label();
        this.label4p = new Label();
        this.label3p = new Label();
        this.label2p = new Label();
        this.label1p = new Label();
        this.edit10d = new TextBox();
        this.edit9d = new TextBox();
        this.edit8d = new TextBox();
        this.edit7d = new TextBox();
        this.edit6d = new TextBox();
        this.edit5d = new TextBox();
        this.edit4d = new TextBox();
        this.edit3d = new TextBox();
        this.edit2d = new TextBox();
        this.edit1d = new TextBox();
        this.label10d = new Label();
        this.label9d = new Label();
        this.label8d = new Label();
        this.label7d = new Label();
        this.label6d = new Label();
        this.label5d = new Label();
        this.label4d = new Label();
        this.label3d = new Label();
        this.label2d = new Label();
        this.label1d = new Label();
        this.edit10n = new TextBox();
        this.edit9n = new TextBox();
        this.edit8n = new TextBox();
        this.edit7n = new TextBox();
        this.edit6n = new TextBox();
        this.edit5n = new TextBox();
        this.edit4n = new TextBox();
        this.edit3n = new TextBox();
        this.edit2n = new TextBox();
        this.edit1n = new TextBox();
        this.labelRange10Multiply = new Label();
        this.labelRange9Multiply = new Label();
        this.labelRange8Multiply = new Label();
        this.labelRange7Multiply = new Label();
        this.labelRange6Multiply = new Label();
        this.labelRange5Multiply = new Label();
        this.labelRange4Multiply = new Label();
        this.labelRange3Multiply = new Label();
        this.labelRange2Multiply = new Label();
        this.edit10t = new TextBox();
        this.edit9t = new TextBox();
        this.edit8t = new TextBox();
        this.edit7t = new TextBox();
        this.edit6t = new TextBox();
        this.edit5t = new TextBox();
        this.edit4t = new TextBox();
        this.edit3t = new TextBox();
        this.edit2t = new TextBox();
        this.labelRange1Multiply = new Label();
        this.labelRange10to = new Label();
        this.labelRange9to = new Label();
        this.labelRange8to = new Label();
        this.labelRange7to = new Label();
        this.labelRange6to = new Label();
        this.labelRange5to = new Label();
        this.labelRange4to = new Label();
        this.labelRange3to = new Label();
        this.labelRange2to = new Label();
        this.labelRange1to = new Label();
        this.editRounding = new TextBox();
        this.editMinimum = new TextBox();
        this.edit10r = new TextBox();
        this.edit9r = new TextBox();
        this.edit8r = new TextBox();
        this.edit7r = new TextBox();
        this.edit6r = new TextBox();
        this.edit5r = new TextBox();
        this.edit4r = new TextBox();
        this.edit3r = new TextBox();
        this.edit2r = new TextBox();
        this.edit1r = new TextBox();
        this.labelRounding = new Label();
        this.labelMinimum = new Label();
        this.labelRange10 = new Label();
        this.labelRange9 = new Label();
        this.labelRange8 = new Label();
        this.labelRange7 = new Label();
        this.labelRange6 = new Label();
        this.labelRange5 = new Label();
        this.labelRange4 = new Label();
        this.labelRange3 = new Label();
        this.labelRange2 = new Label();
        this.labelRange1 = new Label();
        this.labelCustom4 = new Label();
        this.labelCustom3 = new Label();
        this.radioButtonList = new RadioButton();
        this.radioButtonCost = new RadioButton();
        this.labelCustom2 = new Label();
        this.labelCustom1 = new Label();
        this.tabControl1 = new TabControl();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.SuspendLayout();
        this.buttonQuit.DialogResult = DialogResult.Cancel;
        this.buttonQuit.FlatStyle = FlatStyle.System;
        this.buttonQuit.Location = new Point(280, 428);
        this.buttonQuit.Name = "buttonQuit";
        this.buttonQuit.Size = new Size(176, 20);
        this.buttonQuit.TabIndex = 2;
        this.buttonQuit.Text = "Quit without saving changes";
        this.buttonQuit.Click += new EventHandler(this.buttonQuit_click);
        this.buttonSave.Enabled = false;
        this.buttonSave.FlatStyle = FlatStyle.System;
        this.buttonSave.Location = new Point(76, 428);
        this.buttonSave.Name = "buttonSave";
        this.buttonSave.Size = new Size(176, 20);
        this.buttonSave.TabIndex = 1;
        this.buttonSave.Text = "Save changes";
        this.buttonSave.Click += new EventHandler(this.buttonSave_click);
        this.buttonNextField.FlatStyle = FlatStyle.System;
        this.buttonNextField.Location = new Point(468, 428);
        this.buttonNextField.Name = "buttonNextField";
        this.buttonNextField.Size = new Size(0, 0);
        this.buttonNextField.TabIndex = 3;
        this.buttonNextField.TabStop = false;
        this.buttonNextField.Text = "button1";
        this.buttonNextField.Click += new EventHandler(this.buttonNextField_click);
        this.tabPage1.Controls.Add(this.comboBoxDealerType);
        this.tabPage1.Controls.Add(this.editQdiscfile);
        this.tabPage1.Controls.Add(this.labelQtyDiscountfile);
        this.tabPage1.Controls.Add(this.editFolder);
        this.tabPage1.Controls.Add(this.labelFolder);
        this.tabPage1.Controls.Add(this.editPassword2);
        this.tabPage1.Controls.Add(this.labelDealernumberexample);
        this.tabPage1.Controls.Add(this.checkBoxSecurity);
        this.tabPage1.Controls.Add(this.checkBoxSound);
        this.tabPage1.Controls.Add(this.editDealernumber);
        this.tabPage1.Controls.Add(this.editCompanyname);
        this.tabPage1.Controls.Add(this.editDealerPortpath);
        this.tabPage1.Controls.Add(this.editStockfile);
        this.tabPage1.Controls.Add(this.editInverfile);
        this.tabPage1.Controls.Add(this.editAfterfile);
        this.tabPage1.Controls.Add(this.editSuperfile);
        this.tabPage1.Controls.Add(this.editPricefile);
        this.tabPage1.Controls.Add(this.labelSecurity);
        this.tabPage1.Controls.Add(this.labelSounds);
        this.tabPage1.Controls.Add(this.labelDealernumber);
        this.tabPage1.Controls.Add(this.labelCompanyname);
        this.tabPage1.Controls.Add(this.labelDealerType);
        this.tabPage1.Controls.Add(this.labelDealerPortpath);
        this.tabPage1.Controls.Add(this.labelStockfile);
        this.tabPage1.Controls.Add(this.labelInver);
        this.tabPage1.Controls.Add(this.labelAfterfile);
        this.tabPage1.Controls.Add(this.labelSuperfile);
        this.tabPage1.Controls.Add(this.labelPricefile);
        this.tabPage1.Controls.Add(this.editPassword);
        this.tabPage1.Controls.Add(this.labelPassword);
        this.tabPage1.Location = new Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new Size(520, 386);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "File Setup";
        this.comboBoxDealerType.Enabled = false;
        this.comboBoxDealerType.ItemHeight = 13; comboBoxDealerType.Items.AddRange(new Object[] {
    "Full Line",
    "Service Only",
    "Package Dealer",
    "Parts & Accessories Account Only (PAC)"});
        this.comboBoxDealerType.Location = new Point(112, 224);
        this.comboBoxDealerType.Name = "comboBoxDealerType";
        this.comboBoxDealerType.Size = new Size(340, 21);
        this.comboBoxDealerType.TabIndex = 12;
        this.comboBoxDealerType.Text = "Full Line";
        this.editQdiscfile.Enabled = false;
        this.editQdiscfile.Location = new Point(112, 64);
        this.editQdiscfile.MaxLength = 0;
        this.editQdiscfile.Name = "editQdiscfile";
        this.editQdiscfile.Size = new Size(344, 20);
        this.editQdiscfile.TabIndex = 4;
        this.editQdiscfile.Text = "";
        this.editQdiscfile.Leave += new EventHandler(this.editQdiscfile_leave);
        this.labelQtyDiscountfile.Location = new Point(12, 68);
        this.labelQtyDiscountfile.Name = "labelQtyDiscountfile";
        this.labelQtyDiscountfile.Size = new Size(96, 16);
        this.labelQtyDiscountfile.TabIndex = 39;
        this.labelQtyDiscountfile.Text = "Qty Discount file:";
        this.editFolder.Enabled = false;
        this.editFolder.Location = new Point(112, 24);
        this.editFolder.MaxLength = 0;
        this.editFolder.Name = "editFolder";
        this.editFolder.Size = new Size(344, 20);
        this.editFolder.TabIndex = 2;
        this.editFolder.Text = "";
        this.editFolder.Leave += new EventHandler(this.editFolder_leave);
        this.labelFolder.Location = new Point(12, 28);
        this.labelFolder.Name = "labelFolder";
        this.labelFolder.Size = new Size(96, 16);
        this.labelFolder.TabIndex = 38;
        this.labelFolder.Text = "Folder:";
        this.editPassword2.Enabled = false;
        this.editPassword2.Location = new Point(336, 4);
        this.editPassword2.MaxLength = 0;
        this.editPassword2.Name = "editPassword2";
        this.editPassword2.Size = new Size(120, 20);
        this.editPassword2.TabIndex = 0;
        this.editPassword2.TabStop = false;
        this.editPassword2.Text = "";
        this.editPassword2.Visible = false;
        this.labelDealernumberexample.Location = new Point(240, 208);
        this.labelDealernumberexample.Name = "labelDealernumberexample";
        this.labelDealernumberexample.Size = new Size(272, 16);
        this.labelDealernumberexample.TabIndex = 28;
        this.labelDealernumberexample.Text = "Example:  123456 for 12-3456 (without the dash)";
        this.checkBoxSecurity.Enabled = false;
        this.checkBoxSecurity.Location = new Point(112, 268);
        this.checkBoxSecurity.Name = "checkBoxSecurity";
        this.checkBoxSecurity.Size = new Size(404, 16);
        this.checkBoxSecurity.TabIndex = 14;
        this.checkBoxSecurity.Text = "Prompt for password before making changes to inventory using F5 and F6";
        this.checkBoxSound.Enabled = false;
        this.checkBoxSound.Location = new Point(112, 244);
        this.checkBoxSound.Name = "checkBoxSound";
        this.checkBoxSound.Size = new Size(344, 20);
        this.checkBoxSound.TabIndex = 13;
        this.checkBoxSound.Text = "Beep when F5 and F6 are pressed";
        this.editDealernumber.Enabled = false;
        this.editDealernumber.Location = new Point(112, 204);
        this.editDealernumber.MaxLength = 0;
        this.editDealernumber.Name = "editDealernumber";
        this.editDealernumber.Size = new Size(124, 20);
        this.editDealernumber.TabIndex = 11;
        this.editDealernumber.Text = "";
        this.editDealernumber.Leave += new EventHandler(this.editDealernumber_leave);
        this.editCompanyname.Enabled = false;
        this.editCompanyname.Location = new Point(112, 184);
        this.editCompanyname.MaxLength = 0;
        this.editCompanyname.Name = "editCompanyname";
        this.editCompanyname.Size = new Size(344, 20);
        this.editCompanyname.TabIndex = 10;
        this.editCompanyname.Text = "";
        this.editCompanyname.Leave += new EventHandler(this.editCompanyname_leave);
        this.editDealerPortpath.Enabled = false;
        this.editDealerPortpath.Location = new Point(112, 164);
        this.editDealerPortpath.MaxLength = 0;
        this.editDealerPortpath.Name = "editDealerPortpath";
        this.editDealerPortpath.Size = new Size(344, 20);
        this.editDealerPortpath.TabIndex = 8;
        this.editDealerPortpath.Text = "";
        this.editDealerPortpath.Leave += new EventHandler(this.editDealerPortpath_leave);
        this.editStockfile.Enabled = false;
        this.editStockfile.Location = new Point(112, 144);
        this.editStockfile.MaxLength = 0;
        this.editStockfile.Name = "editStockfile";
        this.editStockfile.Size = new Size(344, 20);
        this.editStockfile.TabIndex = 7;
        this.editStockfile.Text = "";
        this.editStockfile.Leave += new EventHandler(this.editStockfile_leave);
        this.editInverfile.Enabled = false;
        this.editInverfile.Location = new Point(112, 124);
        this.editInverfile.MaxLength = 0;
        this.editInverfile.Name = "editInverfile";
        this.editInverfile.Size = new Size(344, 20);
        this.editInverfile.TabIndex = 6;
        this.editInverfile.Text = "";
        this.editInverfile.Leave += new EventHandler(this.editInverfile_leave);
        this.editAfterfile.Enabled = false;
        this.editAfterfile.Location = new Point(112, 104);
        this.editAfterfile.MaxLength = 0;
        this.editAfterfile.Name = "editAfterfile";
        this.editAfterfile.Size = new Size(344, 20);
        this.editAfterfile.TabIndex = 5;
        this.editAfterfile.Text = "";
        this.editAfterfile.Leave += new EventHandler(this.editAfterfile_leave);
        this.editSuperfile.Enabled = false;
        this.editSuperfile.Location = new Point(112, 84);
        this.editSuperfile.MaxLength = 0;
        this.editSuperfile.Name = "editSuperfile";
        this.editSuperfile.Size = new Size(344, 20);
        this.editSuperfile.TabIndex = 4;
        this.editSuperfile.Text = "";
        this.editSuperfile.Leave += new EventHandler(this.editSuperfile_leave);
        this.editPricefile.Enabled = false;
        this.editPricefile.Location = new Point(112, 44);
        this.editPricefile.MaxLength = 0;
        this.editPricefile.Name = "editPricefile";
        this.editPricefile.Size = new Size(344, 20);
        this.editPricefile.TabIndex = 3;
        this.editPricefile.Text = "";
        this.editPricefile.Leave += new EventHandler(this.editPricefile_leave);
        this.labelSecurity.Location = new Point(12, 268);
        this.labelSecurity.Name = "labelSecurity";
        this.labelSecurity.Size = new Size(96, 16);
        this.labelSecurity.TabIndex = 20;
        this.labelSecurity.Text = "Security:";
        this.labelSounds.Location = new Point(12, 248);
        this.labelSounds.Name = "labelSounds";
        this.labelSounds.Size = new Size(96, 16);
        this.labelSounds.TabIndex = 27;
        this.labelSounds.Text = "F5 + F6 Sounds:";
        this.labelDealernumber.Location = new Point(12, 208);
        this.labelDealernumber.Name = "labelDealernumber";
        this.labelDealernumber.Size = new Size(116, 16);
        this.labelDealernumber.TabIndex = 29;
        this.labelDealernumber.Text = "LANBEREX Dealer number:";
        this.labelCompanyname.Location = new Point(12, 188);
        this.labelCompanyname.Name = "labelCompanyname";
        this.labelCompanyname.Size = new Size(96, 16);
        this.labelCompanyname.TabIndex = 30;
        this.labelCompanyname.Text = "Company name:";
        this.labelDealerType.Location = new Point(12, 228);
        this.labelDealerType.Name = "labelDealerType";
        this.labelDealerType.Size = new Size(96, 16);
        this.labelDealerType.TabIndex = 31;
        this.labelDealerType.Text = "LANBEREX Dealer type:";
        this.labelDealerPortpath.Location = new Point(12, 168);
        this.labelDealerPortpath.Name = "labelDealerPortpath";
        this.labelDealerPortpath.Size = new Size(96, 16);
        this.labelDealerPortpath.TabIndex = 32;
        this.labelDealerPortpath.Text = "DealerPort path:";
        this.labelStockfile.Location = new Point(12, 148);
        this.labelStockfile.Name = "labelStockfile";
        this.labelStockfile.Size = new Size(96, 16);
        this.labelStockfile.TabIndex = 33;
        this.labelStockfile.Text = "Stock file:";
        this.labelInver.Location = new Point(12, 128);
        this.labelInver.Name = "labelInver";
        this.labelInver.Size = new Size(96, 16);
        this.labelInver.TabIndex = 34;
        this.labelInver.Text = "Inver file:";
        this.labelAfterfile.Location = new Point(12, 108);
        this.labelAfterfile.Name = "labelAfterfile";
        this.labelAfterfile.Size = new Size(96, 16);
        this.labelAfterfile.TabIndex = 35;
        this.labelAfterfile.Text = "After file:";
        this.labelSuperfile.Location = new Point(12, 88);
        this.labelSuperfile.Name = "labelSuperfile";
        this.labelSuperfile.Size = new Size(96, 16);
        this.labelSuperfile.TabIndex = 36;
        this.labelSuperfile.Text = "Super file:";
        this.labelPricefile.Location = new Point(12, 48);
        this.labelPricefile.Name = "labelPricefile";
        this.labelPricefile.Size = new Size(96, 16);
        this.labelPricefile.TabIndex = 37;
        this.labelPricefile.Text = "Price file:";
        this.editPassword.Location = new Point(112, 4);
        this.editPassword.MaxLength = 0;
        this.editPassword.Name = "editPassword";
        this.editPassword.PasswordChar = '*';
        this.editPassword.Size = new Size(120, 20);
        this.editPassword.TabIndex = 1;
        this.editPassword.Text = "";
        this.editPassword.Leave += new EventHandler(this.editPassword_leave);
        this.labelPassword.Location = new Point(12, 8);
        this.labelPassword.Name = "labelPassword";
        this.labelPassword.Size = new Size(96, 16);
        this.labelPassword.TabIndex = 0;
        this.labelPassword.Text = "Password:";
        this.labelPassword.Click += new EventHandler(this.labelPassword_click);
        this.tabPage2.Controls.Add(this.labelCustom6);
        this.tabPage2.Controls.Add(this.labelCustom7);
        this.tabPage2.Controls.Add(this.buttonIxvovo);
        this.tabPage2.Controls.Add(this.buttonRetail);
        this.tabPage2.Controls.Add(this.labelCustom5);
        this.tabPage2.Controls.Add(this.edit10p);
        this.tabPage2.Controls.Add(this.edit9p);
        this.tabPage2.Controls.Add(this.edit8p);
        this.tabPage2.Controls.Add(this.edit7p);
        this.tabPage2.Controls.Add(this.edit6p);
        this.tabPage2.Controls.Add(this.edit5p);
        this.tabPage2.Controls.Add(this.edit4p);
        this.tabPage2.Controls.Add(this.edit3p);
        this.tabPage2.Controls.Add(this.edit2p);
        this.tabPage2.Controls.Add(this.edit1p);
        this.tabPage2.Controls.Add(this.label10p);
        this.tabPage2.Controls.Add(this.label9p);
        this.tabPage2.Controls.Add(this.label8p);
        this.tabPage2.Controls.Add(this.label7p);
        this.tabPage2.Controls.Add(this.label6p);
        this.tabPage2.Controls.Add(this.label5p);
        this.tabPage2.Controls.Add(this.label4p);
        this.tabPage2.Controls.Add(this.label3p);
        this.tabPage2.Controls.Add(this.label2p);
        this.tabPage2.Controls.Add(this.label1p);
        this.tabPage2.Controls.Add(this.edit10d);
        this.tabPage2.Controls.Add(this.edit9d);
        this.tabPage2.Controls.Add(this.edit8d);
        this.tabPage2.Controls.Add(this.edit7d);
        this.tabPage2.Controls.Add(this.edit6d);
        this.tabPage2.Controls.Add(this.edit5d);
        this.tabPage2.Controls.Add(this.edit4d);
        this.tabPage2.Controls.Add(this.edit3d);
        this.tabPage2.Controls.Add(this.edit2d);
        this.tabPage2.Controls.Add(this.edit1d);
        this.tabPage2.Controls.Add(this.label10d);
        this.tabPage2.Controls.Add(this.label9d);
        this.tabPage2.Controls.Add(this.label8d);
        this.tabPage2.Controls.Add(this.label7d);
        this.tabPage2.Controls.Add(this.label6d);
        this.tabPage2.Controls.Add(this.label5d);
        this.tabPage2.Controls.Add(this.label4d);
        this.tabPage2.Controls.Add(this.label3d);
        this.tabPage2.Controls.Add(this.label2d);
        this.tabPage2.Controls.Add(this.label1d);
        this.tabPage2.Controls.Add(this.edit10n);
        this.tabPage2.Controls.Add(this.edit9n);
        this.tabPage2.Controls.Add(this.edit8n);
        this.tabPage2.Controls.Add(this.edit7n);
        this.tabPage2.Controls.Add(this.edit6n);
        this.tabPage2.Controls.Add(this.edit5n);
        this.tabPage2.Controls.Add(this.edit4n);
        this.tabPage2.Controls.Add(this.edit3n);
        this.tabPage2.Controls.Add(this.edit2n);
        this.tabPage2.Controls.Add(this.edit1n);
        this.tabPage2.Controls.Add(this.labelRange10Multiply);
        this.tabPage2.Controls.Add(this.labelRange9Multiply);
        this.tabPage2.Controls.Add(this.labelRange8Multiply);
        this.tabPage2.Controls.Add(this.labelRange7Multiply);
        this.tabPage2.Controls.Add(this.labelRange6Multiply);
        this.tabPage2.Controls.Add(this.labelRange5Multiply);
        this.tabPage2.Controls.Add(this.labelRange4Multiply);
        this.tabPage2.Controls.Add(this.labelRange3Multiply);
        this.tabPage2.Controls.Add(this.labelRange2Multiply);
        this.tabPage2.Controls.Add(this.edit10t);
        this.tabPage2.Controls.Add(this.edit9t);
        this.tabPage2.Controls.Add(this.edit8t);
        this.tabPage2.Controls.Add(this.edit7t);
        this.tabPage2.Controls.Add(this.edit6t);
        this.tabPage2.Controls.Add(this.edit5t);
        this.tabPage2.Controls.Add(this.edit4t);
        this.tabPage2.Controls.Add(this.edit3t);
        this.tabPage2.Controls.Add(this.edit2t);
        this.tabPage2.Controls.Add(this.labelRange1Multiply);
        this.tabPage2.Controls.Add(this.labelRange10to);
        this.tabPage2.Controls.Add(this.labelRange9to);
        this.tabPage2.Controls.Add(this.labelRange8to);
        this.tabPage2.Controls.Add(this.labelRange7to);
        this.tabPage2.Controls.Add(this.labelRange6to);
        this.tabPage2.Controls.Add(this.labelRange5to);
        this.tabPage2.Controls.Add(this.labelRange4to);
        this.tabPage2.Controls.Add(this.labelRange3to);
        this.tabPage2.Controls.Add(this.labelRange2to);
        this.tabPage2.Controls.Add(this.labelRange1to);
        this.tabPage2.Controls.Add(this.editRounding);
        this.tabPage2.Controls.Add(this.editMinimum);
        this.tabPage2.Controls.Add(this.edit10r);
        this.tabPage2.Controls.Add(this.edit9r);
        this.tabPage2.Controls.Add(this.edit8r);
        this.tabPage2.Controls.Add(this.edit7r);
        this.tabPage2.Controls.Add(this.edit6r);
        this.tabPage2.Controls.Add(this.edit5r);
        this.tabPage2.Controls.Add(this.edit4r);
        this.tabPage2.Controls.Add(this.edit3r);
        this.tabPage2.Controls.Add(this.edit2r);
        this.tabPage2.Controls.Add(this.edit1r);
        this.tabPage2.Controls.Add(this.labelRounding);
        this.tabPage2.Controls.Add(this.labelMinimum);
        this.tabPage2.Controls.Add(this.labelRange10);
        this.tabPage2.Controls.Add(this.labelRange9);
        this.tabPage2.Controls.Add(this.labelRange8);
        this.tabPage2.Controls.Add(this.labelRange7);
        this.tabPage2.Controls.Add(this.labelRange6);
        this.tabPage2.Controls.Add(this.labelRange5);
        this.tabPage2.Controls.Add(this.labelRange4);
        this.tabPage2.Controls.Add(this.labelRange3);
        this.tabPage2.Controls.Add(this.labelRange2);
        this.tabPage2.Controls.Add(this.labelRange1);
        this.tabPage2.Controls.Add(this.labelCustom4);
        this.tabPage2.Controls.Add(this.labelCustom3);
        this.tabPage2.Controls.Add(this.radioButtonList);
        this.tabPage2.Controls.Add(this.radioButtonCost);
        this.tabPage2.Controls.Add(this.labelCustom2);
        this.tabPage2.Controls.Add(this.labelCustom1);
        this.tabPage2.Location = new Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new Size(520, 386);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Custom Price Setup";
        this.labelCustom6.Location = new Point(124, 344);
        this.labelCustom6.Name = "labelCustom6";
        this.labelCustom6.Size = new Size(380, 16);
        this.labelCustom6.TabIndex = 111;
        this.labelCustom6.Text = "Example:  1.00 to raise all prices under 1.00 up to 1.00.";
        this.labelCustom7.Location = new Point(124, 364);
        this.labelCustom7.Name = "labelCustom7";
        this.labelCustom7.Size = new Size(380, 16);
        this.labelCustom7.TabIndex = 112;
        this.labelCustom7.Text = "Example:  0.05 to round up to the nickel, 0.10 to round up to the next dime.";
        this.buttonIxvovo.Enabled = false;
        this.buttonIxvovo.FlatStyle = FlatStyle.System;
        this.buttonIxvovo.Location = new Point(396, 104);
        this.buttonIxvovo.Name = "buttonIxvovo";
        this.buttonIxvovo.Size = new Size(116, 24);
        this.buttonIxvovo.TabIndex = 53;
        this.buttonIxvovo.Text = "Ixvovo";
        this.buttonIxvovo.Click += new EventHandler(this.buttonIxvovo_click);
        this.buttonRetail.Enabled = false;
        this.buttonRetail.FlatStyle = FlatStyle.System;
        this.buttonRetail.Location = new Point(396, 76);
        this.buttonRetail.Name = "buttonRetail";
        this.buttonRetail.Size = new Size(116, 24);
        this.buttonRetail.TabIndex = 52;
        this.buttonRetail.Text = "Retail";
        this.buttonRetail.Click += new EventHandler(this.buttonRetail_click);
        this.labelCustom5.Location = new Point(4, 108);
        this.labelCustom5.Name = "labelCustom5";
        this.labelCustom5.Size = new Size(376, 16);
        this.labelCustom5.TabIndex = 13;
        this.labelCustom5.Text = "To sell parts at the custom price we suggest, click the \"Ixvovo\" button:";
        this.edit10p.Enabled = false;
        this.edit10p.Location = new Point(460, 320);
        this.edit10p.MaxLength = 0;
        this.edit10p.Name = "edit10p";
        this.edit10p.Size = new Size(52, 20);
        this.edit10p.TabIndex = 102;
        this.edit10p.Text = "";
        this.edit10p.TextAlign = HorizontalAlignment.Right;
        this.edit10p.Leave += new EventHandler(this.edit10p_leave);
        this.edit9p.Enabled = false;
        this.edit9p.Location = new Point(460, 300);
        this.edit9p.MaxLength = 0;
        this.edit9p.Name = "edit9p";
        this.edit9p.Size = new Size(52, 20);
        this.edit9p.TabIndex = 97;
        this.edit9p.Text = "";
        this.edit9p.TextAlign = HorizontalAlignment.Right;
        this.edit9p.Leave += new EventHandler(this.edit9p_leave);
        this.edit8p.Enabled = false;
        this.edit8p.Location = new Point(460, 280);
        this.edit8p.MaxLength = 0;
        this.edit8p.Name = "edit8p";
        this.edit8p.Size = new Size(52, 20);
        this.edit8p.TabIndex = 92;
        this.edit8p.Text = "";
        this.edit8p.TextAlign = HorizontalAlignment.Right;
        this.edit8p.Leave += new EventHandler(this.edit8p_leave);
        this.edit7p.Enabled = false;
        this.edit7p.Location = new Point(460, 260);
        this.edit7p.MaxLength = 0;
        this.edit7p.Name = "edit7p";
        this.edit7p.Size = new Size(52, 20);
        this.edit7p.TabIndex = 87;
        this.edit7p.Text = "";
        this.edit7p.TextAlign = HorizontalAlignment.Right;
        this.edit7p.Leave += new EventHandler(this.edit7p_leave);
        this.edit6p.Enabled = false;
        this.edit6p.Location = new Point(460, 240);
        this.edit6p.MaxLength = 0;
        this.edit6p.Name = "edit6p";
        this.edit6p.Size = new Size(52, 20);
        this.edit6p.TabIndex = 82;
        this.edit6p.Text = "";
        this.edit6p.TextAlign = HorizontalAlignment.Right;
        this.edit6p.Leave += new EventHandler(this.edit6p_leave);
        this.edit5p.Enabled = false;
        this.edit5p.Location = new Point(460, 220);
        this.edit5p.MaxLength = 0;
        this.edit5p.Name = "edit5p";
        this.edit5p.Size = new Size(52, 20);
        this.edit5p.TabIndex = 77;
        this.edit5p.Text = "";
        this.edit5p.TextAlign = HorizontalAlignment.Right;
        this.edit5p.Leave += new EventHandler(this.edit5p_leave);
        this.edit4p.Enabled = false;
        this.edit4p.Location = new Point(460, 200);
        this.edit4p.MaxLength = 0;
        this.edit4p.Name = "edit4p";
        this.edit4p.Size = new Size(52, 20);
        this.edit4p.TabIndex = 72;
        this.edit4p.Text = "";
        this.edit4p.TextAlign = HorizontalAlignment.Right;
        this.edit4p.Leave += new EventHandler(this.edit4p_leave);
        this.edit3p.Enabled = false;
        this.edit3p.Location = new Point(460, 180);
        this.edit3p.MaxLength = 0;
        this.edit3p.Name = "edit3p";
        this.edit3p.Size = new Size(52, 20);
        this.edit3p.TabIndex = 67;
        this.edit3p.Text = "";
        this.edit3p.TextAlign = HorizontalAlignment.Right;
        this.edit3p.Leave += new EventHandler(this.edit3p_leave);
        this.edit2p.Enabled = false;
        this.edit2p.Location = new Point(460, 160);
        this.edit2p.MaxLength = 0;
        this.edit2p.Name = "edit2p";
        this.edit2p.Size = new Size(52, 20);
        this.edit2p.TabIndex = 62;
        this.edit2p.Text = "";
        this.edit2p.TextAlign = HorizontalAlignment.Right;
        this.edit2p.Leave += new EventHandler(this.edit2p_leave);
        this.edit1p.Enabled = false;
        this.edit1p.Location = new Point(460, 140);
        this.edit1p.MaxLength = 0;
        this.edit1p.Name = "edit1p";
        this.edit1p.Size = new Size(52, 20);
        this.edit1p.TabIndex = 57;
        this.edit1p.Text = "";
        this.edit1p.TextAlign = HorizontalAlignment.Right;
        this.edit1p.Leave += new EventHandler(this.edit1p_leave);
        this.label10p.Location = new Point(428, 324);
        this.label10p.Name = "label10p";
        this.label10p.Size = new Size(32, 16);
        this.label10p.TabIndex = 16;
        this.label10p.Text = ", plus";
        this.label9p.Location = new Point(428, 304);
        this.label9p.Name = "label9p";
        this.label9p.Size = new Size(32, 16);
        this.label9p.TabIndex = 17;
        this.label9p.Text = ", plus";
        this.label8p.Location = new Point(428, 284);
        this.label8p.Name = "label8p";
        this.label8p.Size = new Size(32, 16);
        this.label8p.TabIndex = 18;
        this.label8p.Text = ", plus";
        this.label7p.Location = new Point(428, 264);
        this.label7p.Name = "label7p";
        this.label7p.Size = new Size(32, 16);
        this.label7p.TabIndex = 19;
        this.label7p.Text = ", plus";
        this.label6p.Location = new Point(428, 244);
        this.label6p.Name = "label6p";
        this.label6p.Size = new Size(32, 16);
        this.label6p.TabIndex = 20;
        this.label6p.Text = ", plus";
        this.label5p.Location = new Point(428, 224);
        this.label5p.Name = "label5p";
        this.label5p.Size = new Size(32, 16);
        this.label5p.TabIndex = 21;
        this.label5p.Text = ", plus";
        this.label4p.Location = new Point(428, 204);
        this.label4p.Name = "label4p";
        this.label4p.Size = new Size(32, 16);
        this.label4p.TabIndex = 22;
        this.label4p.Text = ", plus";
        this.label3p.Location = new Point(428, 184);
        this.label3p.Name = "label3p";
        this.label3p.Size = new Size(32, 16);
        this.label3p.TabIndex = 23;
        this.label3p.Text = ", plus";
        this.label2p.Location = new Point(428, 164);
        this.label2p.Name = "label2p";
        this.label2p.Size = new Size(32, 16);
        this.label2p.TabIndex = 24;
        this.label2p.Text = ", plus";
        this.label1p.Location = new Point(428, 144);
        this.label1p.Name = "label1p";
        this.label1p.Size = new Size(32, 16);
        this.label1p.TabIndex = 25;
        this.label1p.Text = ", plus";
        this.edit10d.Enabled = false;
        this.edit10d.Location = new Point(372, 320);
        this.edit10d.MaxLength = 0;
        this.edit10d.Name = "edit10d";
        this.edit10d.Size = new Size(52, 20);
        this.edit10d.TabIndex = 101;
        this.edit10d.Text = "";
        this.edit10d.TextAlign = HorizontalAlignment.Right;
        this.edit10d.Leave += new EventHandler(this.edit10d_leave);
        this.edit9d.Enabled = false;
        this.edit9d.Location = new Point(372, 300);
        this.edit9d.MaxLength = 0;
        this.edit9d.Name = "edit9d";
        this.edit9d.Size = new Size(52, 20);
        this.edit9d.TabIndex = 96;
        this.edit9d.Text = "";
        this.edit9d.TextAlign = HorizontalAlignment.Right;
        this.edit9d.Leave += new EventHandler(this.edit9d_leave);
        this.edit8d.Enabled = false;
        this.edit8d.Location = new Point(372, 280);
        this.edit8d.MaxLength = 0;
        this.edit8d.Name = "edit8d";
        this.edit8d.Size = new Size(52, 20);
        this.edit8d.TabIndex = 91;
        this.edit8d.Text = "";
        this.edit8d.TextAlign = HorizontalAlignment.Right;
        this.edit8d.Leave += new EventHandler(this.edit8d_leave);
        this.edit7d.Enabled = false;
        this.edit7d.Location = new Point(372, 260);
        this.edit7d.MaxLength = 0;
        this.edit7d.Name = "edit7d";
        this.edit7d.Size = new Size(52, 20);
        this.edit7d.TabIndex = 86;
        this.edit7d.Text = "";
        this.edit7d.TextAlign = HorizontalAlignment.Right;
        this.edit7d.Leave += new EventHandler(this.edit7d_leave);
        this.edit6d.Enabled = false;
        this.edit6d.Location = new Point(372, 240);
        this.edit6d.MaxLength = 0;
        this.edit6d.Name = "edit6d";
        this.edit6d.Size = new Size(52, 20);
        this.edit6d.TabIndex = 81;
        this.edit6d.Text = "";
        this.edit6d.TextAlign = HorizontalAlignment.Right;
        this.edit6d.Leave += new EventHandler(this.edit6d_leave);
        this.edit5d.Enabled = false;
        this.edit5d.Location = new Point(372, 220);
        this.edit5d.MaxLength = 0;
        this.edit5d.Name = "edit5d";
        this.edit5d.Size = new Size(52, 20);
        this.edit5d.TabIndex = 76;
        this.edit5d.Text = "";
        this.edit5d.TextAlign = HorizontalAlignment.Right;
        this.edit5d.Leave += new EventHandler(this.edit5d_leave);
        this.edit4d.Enabled = false;
        this.edit4d.Location = new Point(372, 200);
        this.edit4d.MaxLength = 0;
        this.edit4d.Name = "edit4d";
        this.edit4d.Size = new Size(52, 20);
        this.edit4d.TabIndex = 71;
        this.edit4d.Text = "";
        this.edit4d.TextAlign = HorizontalAlignment.Right;
        this.edit4d.Leave += new EventHandler(this.edit4d_leave);
        this.edit3d.Enabled = false;
        this.edit3d.Location = new Point(372, 180);
        this.edit3d.MaxLength = 0;
        this.edit3d.Name = "edit3d";
        this.edit3d.Size = new Size(52, 20);
        this.edit3d.TabIndex = 66;
        this.edit3d.Text = "";
        this.edit3d.TextAlign = HorizontalAlignment.Right;
        this.edit3d.Leave += new EventHandler(this.edit3d_leave);
        this.edit2d.Enabled = false;
        this.edit2d.Location = new Point(372, 160);
        this.edit2d.MaxLength = 0;
        this.edit2d.Name = "edit2d";
        this.edit2d.Size = new Size(52, 20);
        this.edit2d.TabIndex = 61;
        this.edit2d.Text = "";
        this.edit2d.TextAlign = HorizontalAlignment.Right;
        this.edit2d.Leave += new EventHandler(this.edit2d_leave);
        this.edit1d.Enabled = false;
        this.edit1d.Location = new Point(372, 140);
        this.edit1d.MaxLength = 0;
        this.edit1d.Name = "edit1d";
        this.edit1d.Size = new Size(52, 20);
        this.edit1d.TabIndex = 56;
        this.edit1d.Text = "";
        this.edit1d.TextAlign = HorizontalAlignment.Right;
        this.edit1d.Leave += new EventHandler(this.edit1d_leave);
        this.label10d.Location = new Point(360, 324);
        this.label10d.Name = "label10d";
        this.label10d.Size = new Size(12, 16);
        this.label10d.TabIndex = 44;
        this.label10d.Text = "/";
        this.label9d.Location = new Point(360, 304);
        this.label9d.Name = "label9d";
        this.label9d.Size = new Size(12, 16);
        this.label9d.TabIndex = 45;
        this.label9d.Text = "/";
        this.label8d.Location = new Point(360, 284);
        this.label8d.Name = "label8d";
        this.label8d.Size = new Size(12, 16);
        this.label8d.TabIndex = 46;
        this.label8d.Text = "/";
        this.label7d.Location = new Point(360, 264);
        this.label7d.Name = "label7d";
        this.label7d.Size = new Size(12, 16);
        this.label7d.TabIndex = 47;
        this.label7d.Text = "/";
        this.label6d.Location = new Point(360, 244);
        this.label6d.Name = "label6d";
        this.label6d.Size = new Size(12, 16);
        this.label6d.TabIndex = 48;
        this.label6d.Text = "/";
        this.label5d.Location = new Point(360, 224);
        this.label5d.Name = "label5d";
        this.label5d.Size = new Size(12, 16);
        this.label5d.TabIndex = 49;
        this.label5d.Text = "/";
        this.label4d.Location = new Point(360, 204);
        this.label4d.Name = "label4d";
        this.label4d.Size = new Size(12, 16);
        this.label4d.TabIndex = 105;
        this.label4d.Text = "/";
        this.label3d.Location = new Point(360, 184);
        this.label3d.Name = "label3d";
        this.label3d.Size = new Size(12, 16);
        this.label3d.TabIndex = 106;
        this.label3d.Text = "/";
        this.label2d.Location = new Point(360, 164);
        this.label2d.Name = "label2d";
        this.label2d.Size = new Size(12, 16);
        this.label2d.TabIndex = 107;
        this.label2d.Text = "/";
        this.label1d.Location = new Point(360, 144);
        this.label1d.Name = "label1d";
        this.label1d.Size = new Size(12, 16);
        this.label1d.TabIndex = 108;
        this.label1d.Text = "/";
        this.edit10n.Enabled = false;
        this.edit10n.Location = new Point(304, 320);
        this.edit10n.MaxLength = 0;
        this.edit10n.Name = "edit10n";
        this.edit10n.Size = new Size(52, 20);
        this.edit10n.TabIndex = 100;
        this.edit10n.Text = "";
        this.edit10n.TextAlign = HorizontalAlignment.Right;
        this.edit10n.Leave += new EventHandler(this.edit10n_leave);
        this.edit9n.Enabled = false;
        this.edit9n.Location = new Point(304, 300);
        this.edit9n.MaxLength = 0;
        this.edit9n.Name = "edit9n";
        this.edit9n.Size = new Size(52, 20);
        this.edit9n.TabIndex = 95;
        this.edit9n.Text = "";
        this.edit9n.TextAlign = HorizontalAlignment.Right;
        this.edit9n.Leave += new EventHandler(this.edit9n_leave);
        this.edit8n.Enabled = false;
        this.edit8n.Location = new Point(304, 280);
        this.edit8n.MaxLength = 0;
        this.edit8n.Name = "edit8n";
        this.edit8n.Size = new Size(52, 20);
        this.edit8n.TabIndex = 90;
        this.edit8n.Text = "";
        this.edit8n.TextAlign = HorizontalAlignment.Right;
        this.edit8n.Leave += new EventHandler(this.edit8n_leave);
        this.edit7n.Enabled = false;
        this.edit7n.Location = new Point(304, 260);
        this.edit7n.MaxLength = 0;
        this.edit7n.Name = "edit7n";
        this.edit7n.Size = new Size(52, 20);
        this.edit7n.TabIndex = 85;
        this.edit7n.Text = "";
        this.edit7n.TextAlign = HorizontalAlignment.Right;
        this.edit7n.Leave += new EventHandler(this.edit7n_leave);
        this.edit6n.Enabled = false;
        this.edit6n.Location = new Point(304, 240);
        this.edit6n.MaxLength = 0;
        this.edit6n.Name = "edit6n";
        this.edit6n.Size = new Size(52, 20);
        this.edit6n.TabIndex = 80;
        this.edit6n.Text = "";
        this.edit6n.TextAlign = HorizontalAlignment.Right;
        this.edit6n.Leave += new EventHandler(this.edit6n_leave);
        this.edit5n.Enabled = false;
        this.edit5n.Location = new Point(304, 220);
        this.edit5n.MaxLength = 0;
        this.edit5n.Name = "edit5n";
        this.edit5n.Size = new Size(52, 20);
        this.edit5n.TabIndex = 75;
        this.edit5n.Text = "";
        this.edit5n.TextAlign = HorizontalAlignment.Right;
        this.edit5n.Leave += new EventHandler(this.edit5n_leave);
        this.edit4n.Enabled = false;
        this.edit4n.Location = new Point(304, 200);
        this.edit4n.MaxLength = 0;
        this.edit4n.Name = "edit4n";
        this.edit4n.Size = new Size(52, 20);
        this.edit4n.TabIndex = 70;
        this.edit4n.Text = "";
        this.edit4n.TextAlign = HorizontalAlignment.Right;
        this.edit4n.Leave += new EventHandler(this.edit4n_leave);
        this.edit3n.Enabled = false;
        this.edit3n.Location = new Point(304, 180);
        this.edit3n.MaxLength = 0;
        this.edit3n.Name = "edit3n";
        this.edit3n.Size = new Size(52, 20);
        this.edit3n.TabIndex = 65;
        this.edit3n.Text = "";
        this.edit3n.TextAlign = HorizontalAlignment.Right;
        this.edit3n.Leave += new EventHandler(this.edit3n_leave);
        this.edit2n.Enabled = false;
        this.edit2n.Location = new Point(304, 160);
        this.edit2n.MaxLength = 0;
        this.edit2n.Name = "edit2n";
        this.edit2n.Size = new Size(52, 20);
        this.edit2n.TabIndex = 60;
        this.edit2n.Text = "";
        this.edit2n.TextAlign = HorizontalAlignment.Right;
        this.edit2n.Leave += new EventHandler(this.edit2n_leave);
        this.edit1n.Enabled = false;
        this.edit1n.Location = new Point(304, 140);
        this.edit1n.MaxLength = 0;
        this.edit1n.Name = "edit1n";
        this.edit1n.Size = new Size(52, 20);
        this.edit1n.TabIndex = 55;
        this.edit1n.Text = "";
        this.edit1n.TextAlign = HorizontalAlignment.Right;
        this.edit1n.Leave += new EventHandler(this.edit1n_leave);
        this.labelRange10Multiply.Location = new Point(200, 324);
        this.labelRange10Multiply.Name = "labelRange10Multiply";
        this.labelRange10Multiply.Size = new Size(104, 16);
        this.labelRange10Multiply.TabIndex = 26;
        this.labelRange10Multiply.Text = "multiply list times";
        this.labelRange9Multiply.Location = new Point(200, 304);
        this.labelRange9Multiply.Name = "labelRange9Multiply";
        this.labelRange9Multiply.Size = new Size(104, 16);
        this.labelRange9Multiply.TabIndex = 27;
        this.labelRange9Multiply.Text = "multiply list times";
        this.labelRange8Multiply.Location = new Point(200, 284);
        this.labelRange8Multiply.Name = "labelRange8Multiply";
        this.labelRange8Multiply.Size = new Size(104, 16);
        this.labelRange8Multiply.TabIndex = 28;
        this.labelRange8Multiply.Text = "multiply list times";
        this.labelRange7Multiply.Location = new Point(200, 264);
        this.labelRange7Multiply.Name = "labelRange7Multiply";
        this.labelRange7Multiply.Size = new Size(104, 16);
        this.labelRange7Multiply.TabIndex = 29;
        this.labelRange7Multiply.Text = "multiply list times";
        this.labelRange6Multiply.Location = new Point(200, 244);
        this.labelRange6Multiply.Name = "labelRange6Multiply";
        this.labelRange6Multiply.Size = new Size(104, 16);
        this.labelRange6Multiply.TabIndex = 30;
        this.labelRange6Multiply.Text = "multiply list times";
        this.labelRange5Multiply.Location = new Point(200, 224);
        this.labelRange5Multiply.Name = "labelRange5Multiply";
        this.labelRange5Multiply.Size = new Size(104, 16);
        this.labelRange5Multiply.TabIndex = 31;
        this.labelRange5Multiply.Text = "multiply list times";
        this.labelRange4Multiply.Location = new Point(200, 204);
        this.labelRange4Multiply.Name = "labelRange4Multiply";
        this.labelRange4Multiply.Size = new Size(104, 16);
        this.labelRange4Multiply.TabIndex = 32;
        this.labelRange4Multiply.Text = "multiply list times";
        this.labelRange3Multiply.Location = new Point(200, 184);
        this.labelRange3Multiply.Name = "labelRange3Multiply";
        this.labelRange3Multiply.Size = new Size(104, 16);
        this.labelRange3Multiply.TabIndex = 33;
        this.labelRange3Multiply.Text = "multiply list times";
        this.labelRange2Multiply.Location = new Point(200, 164);
        this.labelRange2Multiply.Name = "labelRange2Multiply";
        this.labelRange2Multiply.Size = new Size(104, 16);
        this.labelRange2Multiply.TabIndex = 34;
        this.labelRange2Multiply.Text = "multiply list times";
        this.edit10t.Enabled = false;
        this.edit10t.Location = new Point(148, 320);
        this.edit10t.MaxLength = 0;
        this.edit10t.Name = "edit10t";
        this.edit10t.Size = new Size(52, 20);
        this.edit10t.TabIndex = 99;
        this.edit10t.TabStop = false;
        this.edit10t.Text = "";
        this.edit10t.TextAlign = HorizontalAlignment.Right;
        this.edit9t.Enabled = false;
        this.edit9t.Location = new Point(148, 300);
        this.edit9t.MaxLength = 0;
        this.edit9t.Name = "edit9t";
        this.edit9t.Size = new Size(52, 20);
        this.edit9t.TabIndex = 94;
        this.edit9t.TabStop = false;
        this.edit9t.Text = "";
        this.edit9t.TextAlign = HorizontalAlignment.Right;
        this.edit8t.Enabled = false;
        this.edit8t.Location = new Point(148, 280);
        this.edit8t.MaxLength = 0;
        this.edit8t.Name = "edit8t";
        this.edit8t.Size = new Size(52, 20);
        this.edit8t.TabIndex = 89;
        this.edit8t.TabStop = false;
        this.edit8t.Text = "";
        this.edit8t.TextAlign = HorizontalAlignment.Right;
        this.edit7t.Enabled = false;
        this.edit7t.Location = new Point(148, 260);
        this.edit7t.MaxLength = 0;
        this.edit7t.Name = "edit7t";
        this.edit7t.Size = new Size(52, 20);
        this.edit7t.TabIndex = 84;
        this.edit7t.TabStop = false;
        this.edit7t.Text = "";
        this.edit7t.TextAlign = HorizontalAlignment.Right;
        this.edit6t.Enabled = false;
        this.edit6t.Location = new Point(148, 240);
        this.edit6t.MaxLength = 0;
        this.edit6t.Name = "edit6t";
        this.edit6t.Size = new Size(52, 20);
        this.edit6t.TabIndex = 79;
        this.edit6t.TabStop = false;
        this.edit6t.Text = "";
        this.edit6t.TextAlign = HorizontalAlignment.Right;
        this.edit5t.Enabled = false;
        this.edit5t.Location = new Point(148, 220);
        this.edit5t.MaxLength = 0;
        this.edit5t.Name = "edit5t";
        this.edit5t.Size = new Size(52, 20);
        this.edit5t.TabIndex = 74;
        this.edit5t.TabStop = false;
        this.edit5t.Text = "";
        this.edit5t.TextAlign = HorizontalAlignment.Right;
        this.edit4t.Enabled = false;
        this.edit4t.Location = new Point(148, 200);
        this.edit4t.MaxLength = 0;
        this.edit4t.Name = "edit4t";
        this.edit4t.Size = new Size(52, 20);
        this.edit4t.TabIndex = 69;
        this.edit4t.TabStop = false;
        this.edit4t.Text = "";
        this.edit4t.TextAlign = HorizontalAlignment.Right;
        this.edit3t.Enabled = false;
        this.edit3t.Location = new Point(148, 180);
        this.edit3t.MaxLength = 0;
        this.edit3t.Name = "edit3t";
        this.edit3t.Size = new Size(52, 20);
        this.edit3t.TabIndex = 64;
        this.edit3t.TabStop = false;
        this.edit3t.Text = "";
        this.edit3t.TextAlign = HorizontalAlignment.Right;
        this.edit2t.Enabled = false;
        this.edit2t.Location = new Point(148, 160);
        this.edit2t.MaxLength = 0;
        this.edit2t.Name = "edit2t";
        this.edit2t.Size = new Size(52, 20);
        this.edit2t.TabIndex = 59;
        this.edit2t.TabStop = false;
        this.edit2t.Text = "";
        this.edit2t.TextAlign = HorizontalAlignment.Right;
        this.labelRange1Multiply.Location = new Point(200, 144);
        this.labelRange1Multiply.Name = "labelRange1Multiply";
        this.labelRange1Multiply.Size = new Size(104, 16);
        this.labelRange1Multiply.TabIndex = 35;
        this.labelRange1Multiply.Text = "multiply list times";
        this.labelRange10to.Location = new Point(128, 324);
        this.labelRange10to.Name = "labelRange10to";
        this.labelRange10to.Size = new Size(20, 16);
        this.labelRange10to.TabIndex = 36;
        this.labelRange10to.Text = "to";
        this.labelRange9to.Location = new Point(128, 304);
        this.labelRange9to.Name = "labelRange9to";
        this.labelRange9to.Size = new Size(20, 16);
        this.labelRange9to.TabIndex = 37;
        this.labelRange9to.Text = "to";
        this.labelRange8to.Location = new Point(128, 284);
        this.labelRange8to.Name = "labelRange8to";
        this.labelRange8to.Size = new Size(20, 16);
        this.labelRange8to.TabIndex = 38;
        this.labelRange8to.Text = "to";
        this.labelRange7to.Location = new Point(128, 264);
        this.labelRange7to.Name = "labelRange7to";
        this.labelRange7to.Size = new Size(20, 16);
        this.labelRange7to.TabIndex = 39;
        this.labelRange7to.Text = "to";
        this.labelRange6to.Location = new Point(128, 244);
        this.labelRange6to.Name = "labelRange6to";
        this.labelRange6to.Size = new Size(20, 16);
        this.labelRange6to.TabIndex = 40;
        this.labelRange6to.Text = "to";
        this.labelRange5to.Location = new Point(128, 224);
        this.labelRange5to.Name = "labelRange5to";
        this.labelRange5to.Size = new Size(20, 16);
        this.labelRange5to.TabIndex = 41;
        this.labelRange5to.Text = "to";
        this.labelRange4to.Location = new Point(128, 204);
        this.labelRange4to.Name = "labelRange4to";
        this.labelRange4to.Size = new Size(20, 16);
        this.labelRange4to.TabIndex = 42;
        this.labelRange4to.Text = "to";
        this.labelRange3to.Location = new Point(128, 184);
        this.labelRange3to.Name = "labelRange3to";
        this.labelRange3to.Size = new Size(20, 16);
        this.labelRange3to.TabIndex = 43;
        this.labelRange3to.Text = "to";
        this.labelRange2to.Location = new Point(128, 164);
        this.labelRange2to.Name = "labelRange2to";
        this.labelRange2to.Size = new Size(20, 16);
        this.labelRange2to.TabIndex = 109;
        this.labelRange2to.Text = "to";
        this.labelRange1to.Location = new Point(128, 144);
        this.labelRange1to.Name = "labelRange1to";
        this.labelRange1to.Size = new Size(64, 16);
        this.labelRange1to.TabIndex = 110;
        this.labelRange1to.Text = "and up";
        this.editRounding.Enabled = false;
        this.editRounding.Location = new Point(72, 360);
        this.editRounding.MaxLength = 0;
        this.editRounding.Name = "editRounding";
        this.editRounding.Size = new Size(52, 20);
        this.editRounding.TabIndex = 104;
        this.editRounding.Text = "";
        this.editRounding.TextAlign = HorizontalAlignment.Right;
        this.editRounding.Leave += new EventHandler(this.editRounding_leave);
        this.editMinimum.Enabled = false;
        this.editMinimum.Location = new Point(72, 340);
        this.editMinimum.MaxLength = 0;
        this.editMinimum.Name = "editMinimum";
        this.editMinimum.Size = new Size(52, 20);
        this.editMinimum.TabIndex = 103;
        this.editMinimum.Text = "";
        this.editMinimum.TextAlign = HorizontalAlignment.Right;
        this.editMinimum.Leave += new EventHandler(this.editMinimum_leave);
        this.edit10r.Enabled = false;
        this.edit10r.Location = new Point(72, 320);
        this.edit10r.MaxLength = 0;
        this.edit10r.Name = "edit10r";
        this.edit10r.Size = new Size(52, 20);
        this.edit10r.TabIndex = 98;
        this.edit10r.Text = "0.01";
        this.edit10r.TextAlign = HorizontalAlignment.Right;
        this.edit10r.Leave += new EventHandler(this.edit10r_leave);
        this.edit9r.Enabled = false;
        this.edit9r.Location = new Point(72, 300);
        this.edit9r.MaxLength = 0;
        this.edit9r.Name = "edit9r";
        this.edit9r.Size = new Size(52, 20);
        this.edit9r.TabIndex = 93;
        this.edit9r.Text = "";
        this.edit9r.TextAlign = HorizontalAlignment.Right;
        this.edit9r.Leave += new EventHandler(this.edit9r_leave);
        this.edit8r.Enabled = false;
        this.edit8r.Location = new Point(72, 280);
        this.edit8r.MaxLength = 0;
        this.edit8r.Name = "edit8r";
        this.edit8r.Size = new Size(52, 20);
        this.edit8r.TabIndex = 88;
        this.edit8r.Text = "";
        this.edit8r.TextAlign = HorizontalAlignment.Right;
        this.edit8r.Leave += new EventHandler(this.edit8r_leave);
        this.edit7r.Enabled = false;
        this.edit7r.Location = new Point(72, 260);
        this.edit7r.MaxLength = 0;
        this.edit7r.Name = "edit7r";
        this.edit7r.Size = new Size(52, 20);
        this.edit7r.TabIndex = 83;
        this.edit7r.Text = "";
        this.edit7r.TextAlign = HorizontalAlignment.Right;
        this.edit7r.Leave += new EventHandler(this.edit7r_leave);
        this.edit6r.Enabled = false;
        this.edit6r.Location = new Point(72, 240);
        this.edit6r.MaxLength = 0;
        this.edit6r.Name = "edit6r";
        this.edit6r.Size = new Size(52, 20);
        this.edit6r.TabIndex = 78;
        this.edit6r.Text = "";
        this.edit6r.TextAlign = HorizontalAlignment.Right;
        this.edit6r.Leave += new EventHandler(this.edit6r_leave);
        this.edit5r.Enabled = false;
        this.edit5r.Location = new Point(72, 220);
        this.edit5r.MaxLength = 0;
        this.edit5r.Name = "edit5r";
        this.edit5r.Size = new Size(52, 20);
        this.edit5r.TabIndex = 73;
        this.edit5r.Text = "";
        this.edit5r.TextAlign = HorizontalAlignment.Right;
        this.edit5r.Leave += new EventHandler(this.edit5r_leave);
        this.edit4r.Enabled = false;
        this.edit4r.Location = new Point(72, 200);
        this.edit4r.MaxLength = 0;
        this.edit4r.Name = "edit4r";
        this.edit4r.Size = new Size(52, 20);
        this.edit4r.TabIndex = 68;
        this.edit4r.Text = "";
        this.edit4r.TextAlign = HorizontalAlignment.Right;
        this.edit4r.Leave += new EventHandler(this.edit4r_leave);
        this.edit3r.Enabled = false;
        this.edit3r.Location = new Point(72, 180);
        this.edit3r.MaxLength = 0;
        this.edit3r.Name = "edit3r";
        this.edit3r.Size = new Size(52, 20);
        this.edit3r.TabIndex = 63;
        this.edit3r.Text = "";
        this.edit3r.TextAlign = HorizontalAlignment.Right;
        this.edit3r.Leave += new EventHandler(this.edit3r_leave);
        this.edit2r.Enabled = false;
        this.edit2r.Location = new Point(72, 160);
        this.edit2r.MaxLength = 0;
        this.edit2r.Name = "edit2r";
        this.edit2r.Size = new Size(52, 20);
        this.edit2r.TabIndex = 58;
        this.edit2r.Text = "";
        this.edit2r.TextAlign = HorizontalAlignment.Right;
        this.edit2r.Leave += new EventHandler(this.edit2r_leave);
        this.edit1r.Enabled = false;
        this.edit1r.Location = new Point(72, 140);
        this.edit1r.MaxLength = 0;
        this.edit1r.Name = "edit1r";
        this.edit1r.Size = new Size(52, 20);
        this.edit1r.TabIndex = 54;
        this.edit1r.Text = "";
        this.edit1r.TextAlign = HorizontalAlignment.Right;
        this.edit1r.Leave += new EventHandler(this.edit1r_leave);
        this.labelRounding.Location = new Point(4, 364);
        this.labelRounding.Name = "labelRounding";
        this.labelRounding.Size = new Size(60, 16);
        this.labelRounding.TabIndex = 1;
        this.labelRounding.Text = "Rounding:";
        this.labelMinimum.Location = new Point(4, 344);
        this.labelMinimum.Name = "labelMinimum";
        this.labelMinimum.Size = new Size(60, 16);
        this.labelMinimum.TabIndex = 2;
        this.labelMinimum.Text = "Minimum:";
        this.labelRange10.Location = new Point(4, 324);
        this.labelRange10.Name = "labelRange10";
        this.labelRange10.Size = new Size(60, 16);
        this.labelRange10.TabIndex = 3;
        this.labelRange10.Text = "Range 10:";
        this.labelRange9.Location = new Point(4, 304);
        this.labelRange9.Name = "labelRange9";
        this.labelRange9.Size = new Size(60, 16);
        this.labelRange9.TabIndex = 4;
        this.labelRange9.Text = "Range 9:";
        this.labelRange8.Location = new Point(4, 284);
        this.labelRange8.Name = "labelRange8";
        this.labelRange8.Size = new Size(60, 16);
        this.labelRange8.TabIndex = 5;
        this.labelRange8.Text = "Range 8:";
        this.labelRange7.Location = new Point(4, 264);
        this.labelRange7.Name = "labelRange7";
        this.labelRange7.Size = new Size(60, 16);
        this.labelRange7.TabIndex = 6;
        this.labelRange7.Text = "Range 7:";
        this.labelRange6.Location = new Point(4, 244);
        this.labelRange6.Name = "labelRange6";
        this.labelRange6.Size = new Size(60, 16);
        this.labelRange6.TabIndex = 7;
        this.labelRange6.Text = "Range 6:";
        this.labelRange5.Location = new Point(4, 224);
        this.labelRange5.Name = "labelRange5";
        this.labelRange5.Size = new Size(60, 16);
        this.labelRange5.TabIndex = 8;
        this.labelRange5.Text = "Range 5:";
        this.labelRange4.Location = new Point(4, 204);
        this.labelRange4.Name = "labelRange4";
        this.labelRange4.Size = new Size(60, 16);
        this.labelRange4.TabIndex = 9;
        this.labelRange4.Text = "Range 4:";
        this.labelRange3.Location = new Point(4, 184);
        this.labelRange3.Name = "labelRange3";
        this.labelRange3.Size = new Size(60, 16);
        this.labelRange3.TabIndex = 10;
        this.labelRange3.Text = "Range 3:";
        this.labelRange2.Location = new Point(4, 164);
        this.labelRange2.Name = "labelRange2";
        this.labelRange2.Size = new Size(60, 16);
        this.labelRange2.TabIndex = 11;
        this.labelRange2.Text = "Range 2:";
        this.labelRange1.Location = new Point(4, 144);
        this.labelRange1.Name = "labelRange1";
        this.labelRange1.Size = new Size(60, 16);
        this.labelRange1.TabIndex = 12;
        this.labelRange1.Text = "Range 1:";
        this.labelCustom4.Location = new Point(4, 80);
        this.labelCustom4.Name = "labelCustom4";
        this.labelCustom4.Size = new Size(376, 16);
        this.labelCustom4.TabIndex = 14;
        this.labelCustom4.Text = "To sell parts at the factory suggested retail price, click the \"Retail\" button:";
        this.labelCustom3.Location = new Point(4, 56);
        this.labelCustom3.Name = "labelCustom3";
        this.labelCustom3.Size = new Size(496, 16);
        this.labelCustom3.TabIndex = 15;
        this.labelCustom3.Text = "The following formula will be used to determine how much (if any) your prices will be marked up.";
        this.radioButtonList.Enabled = false;
        this.radioButtonList.Location = new Point(456, 28);
        this.radioButtonList.Name = "radioButtonList";
        this.radioButtonList.Size = new Size(56, 23);
        this.radioButtonList.TabIndex = 51;
        this.radioButtonList.Text = "List";
        this.radioButtonList.CheckedChanged += new EventHandler(this.radioButtonList_checkedChanged);
        this.radioButtonCost.Enabled = false;
        this.radioButtonCost.Location = new Point(396, 28);
        this.radioButtonCost.Name = "radioButtonCost";
        this.radioButtonCost.Size = new Size(56, 23);
        this.radioButtonCost.TabIndex = 50;
        this.radioButtonCost.Text = "Cost";
        this.radioButtonCost.CheckedChanged += new EventHandler(this.radioButtonCost_checkedChanged);
        this.labelCustom2.Location = new Point(4, 32);
        this.labelCustom2.Name = "labelCustom2";
        this.labelCustom2.Size = new Size(372, 16);
        this.labelCustom2.TabIndex = 0;
        this.labelCustom2.Text = "Do you want your selling price based on your COST or LIST?";
        this.labelCustom1.Location = new Point(4, 8);
        this.labelCustom1.Name = "labelCustom1";
        this.labelCustom1.Size = new Size(496, 16);
        this.labelCustom1.TabIndex = 113;
        this.labelCustom1.Text = "This screen allows you to change the prices that you sell parts for.";
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.ItemSize = new Size(0, 18);
        this.tabControl1.Location = new Point(4, 8);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(528, 412);
        this.tabControl1.TabIndex = 0;
        this.tabControl1.Text = "tabControl1";
        this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
        this.AcceptButton = this.buttonNextField;
        this.AutoScaleBaseSize = new Size(5, 13);
        this.ClientSize = new Size(534, 453);
        this.Controls.Add(this.buttonNextField);
        this.Controls.Add(this.buttonQuit);
        this.Controls.Add(this.buttonSave);
        this.Controls.Add(this.tabControl1);
        this.FormBorderStyle = FormBorderStyle.Fixed3D;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Name = "LANBEREX_Setup";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Evinrude / Johnson Inventory Setup";
        this.tabPage1.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    } //InitializeComponent
    #endregion

    /// <summary>
    /// Runs the form through the parameterless constructor, so no stored settings are loaded into
    /// the boxes.
    /// </summary>
    static public void main(String[] args)
    {
        Application.Run(new LANBEREX_Setup());
    } //main

    /// <summary>
    /// Registered on the tab control's SelectedIndexChanged; switching tabs runs no code.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }
} //LANBEREX_setup
