using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program's windows on one UI thread, gives each test a data folder and a fresh registry
/// key of its own, and answers the modal windows that the program opens.
/// </summary>
public static class Harness
{
    public const string RegistryKey = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard LANBEREX Inventory Program\\Version 1.0";

    private static Control marshal;
    private static Thread ui;
    private static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();

    /// <summary>The texts of the message boxes that were answered, oldest first.</summary>
    public static readonly List<string> Messages = new List<string>();

    private static void Start()
    {
        // The program's exit ends the message loop, and the next test starts a new one.
        if (ui != null && ui.IsAlive)
            return;
        ManualResetEvent ready = new ManualResetEvent(false);
        ui = new Thread(() =>
        {
            marshal = new Control();
            marshal.CreateControl();
            IntPtr handle = marshal.Handle;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 150;
            // A dialog caught while it is still being built is answered on a later tick.
            timer.Tick += (s, e) => { try { AnswerOpenDialog(); } catch (InvalidOperationException) { } };
            timer.Start();
            ready.Set();
            Application.Run(new ApplicationContext());
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        ready.WaitOne();
    }

    /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
    public static void Run(Action action)
    {
        Start();
        Exception thrown = null;
        marshal.Invoke((MethodInvoker)(() =>
        {
            try { action(); }
            catch (Exception e) { thrown = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e; }
        }));
        if (thrown != null)
            ExceptionDispatchInfo.Capture(thrown).Throw();
    }

    /// <summary>
    /// Starts the action on the UI thread and waits for that thread's message loop to end, as the
    /// program's exit ends it; false when it has not ended within the time given.
    /// </summary>
    public static bool RunUntilExit(Action action, int milliseconds)
    {
        Start();
        marshal.BeginInvoke(action);
        return ui.Join(milliseconds);
    }

    /// <summary>The next modal window of type T is handed to act; a message box is closed after it.</summary>
    public static void OnDialog<T>(Action<T> act) where T : Form
    {
        lock (answers) answers.Enqueue(f => { if (!(f is T)) return false; act((T)f); return true; });
    }

    /// <summary>The next message box is answered with the button of this text.</summary>
    public static void Answer(string button)
    {
        lock (answers) answers.Enqueue(f => { if (!IsMessageBox(f)) return false; Press(f, button); return true; });
    }

    private static bool IsMessageBox(Form f)
    {
        return f.GetType().Name == "MessageBoxForm";
    }

    public static void Press(Control parent, string text)
    {
        Button b = All(parent).OfType<Button>().First(x => x.Text.Replace("&", "") == text);
        b.PerformClick();
    }

    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c))
                yield return d;
        }
    }

    private static void AnswerOpenDialog()
    {
        Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
        if (dialog == null)
            return;
        if (IsMessageBox(dialog))
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add(dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog)));
        }
        Func<Form, bool> answer = null;
        lock (answers)
            if (answers.Count > 0 && answers.Peek()(dialog))
                answer = answers.Dequeue();
        if (answer == null && IsMessageBox(dialog))
            Press(dialog, All(dialog).OfType<Button>().First().Text.Replace("&", ""));
    }

    /// <summary>
    /// A copy of the sample data folder as the test's working folder, with a fresh registry key and
    /// settings, so that the program starts there as on a first run. With stock, the stock file is
    /// made as the program makes it when both first-run questions are answered Yes.
    /// </summary>
    public static string NewDataFolder(bool withStock = true)
    {
        Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
        string folder = Path.Combine(Path.GetTempPath(), "lanberex-" + Guid.NewGuid().ToString("N"));
        Copy(SampleData(), folder);
        Environment.CurrentDirectory = folder;
        Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
        typeof(LANBEREX_Files).TypeInitializer.Invoke(null, null);
        Messages.Clear();
        lock (answers) answers.Clear();
        if (withStock)
        {
            LANBEREX_Bin record = new LANBEREX_Bin();
            LANBEREX_Bin.setFileName(Path.Combine(folder, "omcstock.txt"));
            LANBEREX_Bin.createFile();
            record.init7("       ");
            LANBEREX_Bin.WritePart(record);
            record.init7("~~~~~~~");
            LANBEREX_Bin.WritePart(record);
            LANBEREX_Bin.closeFile();
        }
        return folder;
    }

    private static string SampleData()
    {
        DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(Harness).Assembly.Location));
        while (!File.Exists(Path.Combine(dir.FullName, "data", "omcprice.txt")))
            dir = dir.Parent;
        // The stand-ins for the text editor and the browser are found on the PATH, as the start
        // command puts them there.
        string stubs = Path.Combine(dir.FullName, "stubs");
        if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        return Path.Combine(dir.FullName, "data");
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from))
            File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from))
            Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>Calls a method of the program by name, public or not.</summary>
    public static object Call(object target, string method, params object[] args)
    {
        Type type = target as Type ?? target.GetType();
        MethodInfo m = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
            .First(x => x.Name == method && x.GetParameters().Length == args.Length);
        return m.Invoke(target is Type ? null : target, args);
    }

    public static object Field(object target, string name)
    {
        Type type = target as Type ?? target.GetType();
        FieldInfo f = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
        return f.GetValue(target is Type ? null : target);
    }

    /// <summary>Opens the main window on the current data folder, as Main does with no argument.</summary>
    public static LANBEREX_GUI Open()
    {
        LANBEREX_GUI gui = new LANBEREX_GUI(new string[0]);
        gui.Show();
        return gui;
    }

    /// <summary>Chooses the menu item of this name, as a click or its shortcut key does.</summary>
    public static void Menu(LANBEREX_GUI gui, string item)
    {
        ((MenuItem)Field(gui, item)).PerformClick();
    }

    /// <summary>Types text into the entry box and presses Enter.</summary>
    public static void Type(LANBEREX_GUI gui, string text)
    {
        gui.EnterPartnumberEdit.Text = text;
        Call(gui, "myLookupMethod", gui, EventArgs.Empty);
    }

    /// <summary>Types text into a box key by key, as the keyboard does.</summary>
    public static void Keys(Control box, string text)
    {
        MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (char c in text)
            wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
    }

    /// <summary>The part numbers in one column of the displayed rows.</summary>
    public static List<string> Parts(LANBEREX_GUI gui, int column)
    {
        return Lines(gui).Where(l => l.Length >= column + 7).Select(l => l.Substring(column, 7)).ToList();
    }

    public static List<string> Lines(LANBEREX_GUI gui)
    {
        return gui.DataDisplayListbox.Items.Cast<object>().Select(x => x.ToString()).ToList();
    }

    /// <summary>Writes one part's stock record into the stock file of the current data folder.</summary>
    public static void SaveStock(string partNumber, short qty, short min = 0, short max = 0, string bin = "", short ytd = 0, float avgCost = 0)
    {
        LANBEREX_Bin.setFileName(Path.Combine(Environment.CurrentDirectory, "omcstock.txt"));
        LANBEREX_Bin record = new LANBEREX_Bin();
        record.init7(partNumber);
        record.setQty(qty);
        record.setMin(min);
        record.setMax(max);
        record.ShortBin = bin;
        record.YTD = ytd;
        record.setAvgCost(avgCost);
        LANBEREX_Bin.openFile();
        LANBEREX_Bin.savePart(record);
        LANBEREX_Bin.closeFile();
    }

    /// <summary>Answers the next file dialog with this file.</summary>
    public static void ChooseFile(string file)
    {
        OnDialog<Form>(f =>
        {
            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Press(f, "Open");
        });
    }

    /// <summary>Reads one part's stock record from the stock file.</summary>
    public static LANBEREX_Bin Stock(string partNumber)
    {
        LANBEREX_Bin record = new LANBEREX_Bin();
        record.set7PartNumber(partNumber);
        LANBEREX_Bin.openFile();
        bool found = LANBEREX_Bin.getPart(record, false);
        LANBEREX_Bin.closeFile();
        return found ? record : null;
    }
}
