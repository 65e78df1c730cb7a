/*
 * Holds the program's settings in static fields, loads them when an instance is constructed, and
 * saves them to a per-user registry key and to a fixed-layout binary setup file. The constructor
 * first imports the binary setup file through readDOSSetup, then opens or creates the registry key
 * and overwrites the fields with stored values, using literal fallbacks for any value that is
 * absent, and finally raises and stores the run count. Some setters write their single value to
 * the registry at once; others change memory only and are saved later by writeSetup, setRegCustom
 * or writeDOSSetupXXX. The setters that write at once open the key that the constructor creates,
 * so an instance must be built before they are used. getCustomPrice applies the tiered markup
 * tables, and the lookup counters and limits feed lookupExceeded and the Custom1 text.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

/// <summary>
/// Loads and Saves all files used by the program.
/// </summary>
public class LANBEREX_Files
{
    private const int RegPartLookupCountLimitFinal = 2000;

    /// <summary>
    /// Static initialisers run in textual order, so this field must stay above custom3 and
    /// companyName, which copy its value when the class is initialised.
    /// </summary>
    private static string defaultCompanyName = "Try And Buy Demo Marine";
    private static string defaultDealerNumber = "FIXTHIS";
    private static string defaultDealerType = "0";
    private static string copyright = "(C) Copyright 2024, Ixvovo Outboard Computer Programs, Inc. ";
    private static string custom1 = "";
    private static string custom2 = "2024-104H";
    /// <summary>
    /// Built once at class initialisation from three spaces and the default company name, so later
    /// changes to companyName never alter it.
    /// </summary>
    private static string custom3 = "   " + defaultCompanyName;
    internal int windowCount = 0;

    /// <summary>
    /// Name of the binary setup file. readDOSSetup and writeDOSSetupXXX join it directly to
    /// devString, with no separator added between them.
    /// </summary>
    private static string Setup_filename = "omcfiles.dat";

    /// <summary>
    /// Data file root, used as a plain path prefix. The constructor calls readDOSSetup before it
    /// loads Data File Root from the registry, so that first read uses this initial value; the
    /// registry value replaces it afterwards.
    /// </summary>
    private static string devString = "c:\\ixvovo\\";
    /// <summary>
    /// Becomes true only when readDOSSetup returns 0, which happens when the whole setup file was
    /// read without an IO or argument error.
    /// </summary>
    private static bool DOSCompatibilityMode = false;

    /// <summary>
    /// The file-name properties from here down to DealerPortDrive change memory only. They reach
    /// the registry through writeSetup and the binary file through writeDOSSetupXXX, and the
    /// constructor overwrites them with registry values or the fallback names.
    /// </summary>
    public static string PriceName
    {
        get { return priceName; }
        set { priceName = value; }
    }
    private static string priceName = "omcprice.txt";
        
    public static string QdiscName
    {
        get { return qdiscName; }
        set { qdiscName = value; }
    }
    private static string qdiscName = "omcqdisc.txt";
        
    public static string SuperName
    {
        get { return superName; }
        set { superName = value; }
    }
    private static string superName = "omcsuper.txt";
        
    public static string AfterName
    {
        get { return afterName; }
        set { afterName = value; }
    }
    private static string afterName = "omcafter.txt";
        
    public static string InverName
    {
        get { return inverName; }
        set { inverName = value; }
    }
    private static string inverName = "omcinver.txt";
        
    public static string StockName
    {
        get { return stockName; }
        set { stockName = value; }
    }
    private static string stockName = "omcstock.txt";
        
    private static string mgf_filename = "xref_mgf.dat";
        
    /// <summary>
    /// Holds a drive string and is stored under its own value name. It is separate from the
    /// DealerPort flag below, whose setter writes to the registry at once.
    /// </summary>
    public static string DealerPortDrive
    {
        get { return dealerPortDrive; }
        set { dealerPortDrive = value; }
    }
    private static string dealerPortDrive = "C:";
    
    public static string PrintName
    {
        get { return printName; }
        set { printName = value; }
    }
    private static string printName = "lpt1:";
        
    /// <summary>
    /// Only the in-memory value changes here; writeSetup persists it. AccessPassword further down
    /// is a separate setting that writes to the registry immediately.
    /// </summary>
    public static string Password
    {
        get { return password; }
        set { password = value; }
    }
    private static string password = "PASSWORD";
        
    public static string DefaultCompanyName
    {
        get { return defaultCompanyName; }
    }
    /// <summary>
    /// Starts as the default company name. readDOSSetup trims the text it reads, and the
    /// constructor then replaces it with the registry value when one is stored.
    /// </summary>
    public static string CompanyName
    {
        get { return companyName; }
        set { companyName = value; }
    }
    private static string companyName = defaultCompanyName;
    
    /// <summary>
    /// Sounds, SoundTicks, Details and ListBased change memory only and are saved by writeSetup or
    /// writeDOSSetupXXX.
    /// </summary>
    public static bool Sounds
    {
        get { return sounds; }
        set { sounds = value; }
    }
    private static bool sounds = true;
   
    public static bool SoundTicks
    {
        get { return soundTicks; }
        set { soundTicks = value; }
    }
    private static bool soundTicks = false;
        
    public static bool Details
    {
        get { return details; }
        set { details = value; }
    }
    private static bool details = true;
        
    public static bool ListBased
    {
        get { return listBased; }
        set { listBased = value; }
    }
    private static bool listBased = true;
        
    /// <summary>
    /// Four parallel ten-entry tables that getCustomPrice reads together, so entry i of each forms
    /// one price tier. The constructor resets every entry to 0.01, 100, 100 and 0 before the setup
    /// file or the registry can replace them.
    /// </summary>
    private static float[] customR = new float[10];
    private static float[] customPercent = new float[10];
    private static float[] customDivisor = new float[10];
    private static float[] customFlat = new float[10];
    /// <summary>
    /// Floor that getCustomPrice applies to any computed price above half a cent. A value of zero
    /// leaves prices unchanged.
    /// </summary>
    private static float minimumPrice = .00f;
    /// <summary>
    /// Step that getCustomPrice rounds to. At or below 0.015 the rounding step is skipped entirely,
    /// which also avoids dividing by zero.
    /// </summary>
    private static float roundCents = .05f;
    private static float inflRate = 10.00f;
    private static byte color = 15;        // white
    private static byte backg = 1;         // blue
    private static byte accentColor = 14;  // yellow
    private static char security = 'N';
    private static char[] dummy = new char[89]; // pad for read/write

    /// <summary>
    /// Memory-only setter. The value is persisted under Custom Inflation Rate by writeSetup and as
    /// a float by writeDOSSetupXXX.
    /// </summary>
    public static float InflRate
    {
        get { return inflRate; }
        set { inflRate = value; }
    }
    public static string DealerNumber
    {
        get { return dealerNumber; }
        set { dealerNumber = value; }
    }
    private static string dealerNumber = defaultDealerNumber;
    
    public static string DealerType
    {
        get { return dealerType; }
        set { dealerType = value; }
    }
    private static string dealerType = defaultDealerType;

    // --------------------------------------------------
    // called from LANBEREX_Files constructor
    // --------------------------------------------------

    private static int RegProgramRunCount = 0;
    /// <summary>
    /// In-memory copy of the stored lookup count. incRegPartLookupCount reloads it from the
    /// registry before adding one, so increments made through the same key elsewhere are counted
    /// too.
    /// </summary>
    private static int RegPartLookupCount = 0;
    /// <summary>
    /// The constructor replaces this initial value with the stored limit, or with its fallback
    /// literal when none is stored, so the initialiser only matters if the constructor never runs.
    /// </summary>
    private static int RegPartLookupCountLimit = 1000;
    /// <summary>
    /// Custom1 and lookupExceeded test the limit for exact equality with this value. unlock and
    /// unlockPictures set the limit to it.
    /// </summary>
    private static int RegPartLookupCountLimitMax = 999999992;
    private static int RegPartPictureCountLimit = 1000;
    private static int RegPartPictureCountLimitMax = 999999992;
    /// <summary>
    /// Main and edit window positions and the main window size. Each has a setter that writes it to
    /// the registry at once.
    /// </summary>
    private static int RegLocationX = 50;
    private static int RegLocationXEdit = 100;
    private static int RegLocationY = 50;
    private static int RegLocationYEdit = 100;
    private static int RegSizeX = 618;
    private static int RegSizeY = 455;
    /// <summary>
    /// Minimum window sizes have getters but no setter and are never read from or written to the
    /// registry.
    /// </summary>
    private static int RegMinSizeX = 416;
    private static int RegMinSizeY = 223;
    /// <summary>
    /// Loaded from Font Size in the constructor. writeRegistry does not include it, so only the
    /// FontSize setter stores a change.
    /// </summary>
    private static int fontSize = 11;
    private static Boolean RegShowAftermarket = true;
    private static Boolean RegShowRevSS = true;
    private static Boolean RegAutomaticFontSize = true;
    private static Boolean RegShowDetails = true;
    private static Boolean RegShowDetailsInfo = true;
    private static Boolean RegShowDetailsHistory = true;
    private static Boolean RegShowDetailsPrices = true;
    private static Boolean RegShowDetailsMinMax = true;
    /// <summary>
    /// Placeholder dates. The constructor replaces both with the current time before reading the
    /// registry, so a key without these values records the moment of its first run.
    /// </summary>
    private static string RegFirstUseDate = "1/1/2004 10:10:10 AM";
    private static string RegLastUseDate = "1/1/2004 10:10:10 AM";
    private static string RegLicenseDate = "";
    private static Boolean RegShowPictures = true;
    private static Boolean RegCropPictures = true;
    /// <summary>
    /// Column count for the window tiling in writeRegistry, where it is both the divisor and the
    /// modulus; a value of 0 there throws DivideByZeroException.
    /// </summary>
    private static int RegTilePictures = 4;
    private static int RegPictureSize = 160;

    /// <summary>
    /// Constructor -- Loads all configuration information.
    /// </summary>
    internal LANBEREX_Files()
    {
        // Sets the pricing tables to neutral tiers before anything is loaded, so a missing setup
        // file and missing registry values still leave usable numbers.
        int i;
        for (i = 0; i < 10; i++)
        {
            customR[i] = 0.01f;
            customPercent[i] = 100.00f;
            customDivisor[i] = 100.00f;
            customFlat[i] = 0.00f;
        }

        // Imports the binary setup file first; any values it supplies are only kept where the
        // registry has nothing stored for them.
        if (readDOSSetup() == 0)
        {
            DOSCompatibilityMode = true;
        }

        // Set date of first use and the last use date to now
        DateTime dtDateTime = DateTime.Now;
        // These current-time strings act as the fallbacks for First Use Date and Last Use Date
        // when the key lacks them.
        RegFirstUseDate = dtDateTime.ToString();
        RegLastUseDate = dtDateTime.ToString();

        // OpenSubKey with writable true returns null when the key does not exist, which selects
        // the creation branch below.
        RegistryKey myKey = null;

        // Open, and possibly create, the registry key used by the program
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);

        // First run for this user: create the key, record the data root and write every current
        // setting so that later runs find stored values.
        if (myKey == null)
        {
            myKey = Registry.CurrentUser.CreateSubKey(myRegStr);
            // Uses the process working directory as the data root, falling back to devString when
            // it is empty, and makes sure it ends in a backslash so file names can be appended
            // directly. For example, C:\data becomes C:\data\.
            string tempString = System.Environment.CurrentDirectory;
            if (tempString.Length < 1)
            {
                tempString = devString;
            }
            if (!tempString.EndsWith("\\"))
            {
                tempString = tempString + "\\";
            }
            myKey.SetValue(myRegDataFileRootStr, tempString);
            // Writes the in-memory values, including any names imported from the setup file, so on
            // a first run they survive the reads below. On later runs, registry values take their
            // place.
            writeRegistry(myKey);
        }

        try
        {
            // A key that exists without Data File Root gets the current devString stored.
            // Otherwise the stored root replaces devString for the rest of the program.
            if (myKey.GetValue(myRegDataFileRootStr) == null)
            {
                myKey.SetValue(myRegDataFileRootStr, devString);
            }
            else
            {
                devString = (string)myKey.GetValue(myRegDataFileRootStr);
            }
            RegFirstUseDate = (string)myKey.GetValue(myRegFirstUseDate, RegFirstUseDate);
            RegLastUseDate = (string)myKey.GetValue(myRegLastUseDate, RegLastUseDate);
            RegLicenseDate = (string)myKey.GetValue(myRegLicenseDate, RegLicenseDate);
            // Counters and sizes are stored as strings. A value that is not a valid number makes
            // Int32.Parse throw FormatException, which is handled in the catch below.
            RegProgramRunCount = Int32.Parse((string)myKey.GetValue(myRegRunStr, "0"));
            RegPartLookupCount = Int32.Parse((string)myKey.GetValue(myRegLookupStr, "0"));
            // The fallback literal is used only when the key has no stored limit.
            RegPartLookupCountLimit = Int32.Parse((string)myKey.GetValue(myRegLookupCountLimitStr, "999999999"));
            RegPartPictureCountLimit = Int32.Parse((string)myKey.GetValue(myRegPictureCountLimitStr, "999999999"));
            RegLocationX = Int32.Parse((string)myKey.GetValue(myRegLocationXStr, "50"));
            RegLocationXEdit = Int32.Parse((string)myKey.GetValue(myRegLocationXEditStr, "100"));
            RegLocationY = Int32.Parse((string)myKey.GetValue(myRegLocationYStr, "50"));
            RegLocationYEdit = Int32.Parse((string)myKey.GetValue(myRegLocationYEditStr, "100"));
            RegSizeX = Int32.Parse((string)myKey.GetValue(myRegSizeXStr, "618"));
            RegSizeY = Int32.Parse((string)myKey.GetValue(myRegSizeYStr, "455"));
            // Boolean.Parse accepts True or False in any letter case, which matches the True and
            // False text that writeRegistry stores through ToString.
            RegShowAftermarket = Boolean.Parse((string)myKey.GetValue(myRegShowAftermarketStr, "true"));
            RegShowRevSS = Boolean.Parse((string)myKey.GetValue(myRegShowRevSSStr, "true"));
            RegAutomaticFontSize = Boolean.Parse((string)myKey.GetValue(myRegAutomaticFontSizeStr, "true"));
            fontSize = Int32.Parse((string)myKey.GetValue(myRegFontSizeStr, "11"));
            RegShowDetails = Boolean.Parse((string)myKey.GetValue(myRegShowDetailsStr, "true"));
            RegShowDetailsInfo = Boolean.Parse((string)myKey.GetValue(myRegShowDetailsInfoStr, "true"));
            RegShowDetailsHistory = Boolean.Parse((string)myKey.GetValue(myRegShowDetailsHistoryStr, "true"));
            RegShowDetailsPrices = Boolean.Parse((string)myKey.GetValue(myRegShowDetailsPricesStr, "true"));
            RegShowDetailsMinMax = Boolean.Parse((string)myKey.GetValue(myRegShowDetailsMinMaxStr, "true"));
            RegShowPictures = Boolean.Parse((string)myKey.GetValue(myRegShowPicturesStr, "true"));
            RegCropPictures = Boolean.Parse((string)myKey.GetValue(myRegCropPicturesStr, "true"));
            RegTilePictures = Int32.Parse((string)myKey.GetValue(myRegTilePicturesStr, "4"));
            RegPictureSize = Int32.Parse((string)myKey.GetValue(myRegPictureSizeStr, "160"));

            #region later read in
            // These fallbacks use the LANBEREX file names, and they replace any names imported from the
            // setup file whenever the registry key exists without these values.
            priceName = (string)myKey.GetValue(myRegPriceName,"BRPprice.txt");
            qdiscName = (string)myKey.GetValue(myRegQdiscName,"BRPqdisc.txt");
            superName = (string)myKey.GetValue(myRegSuperName,"BRPsuper.txt");
            afterName = (string)myKey.GetValue(myRegAfterName,"BRPafter.txt");
            inverName = (string)myKey.GetValue(myRegInverName,"BRPinver.txt");
            stockName = (string)myKey.GetValue(myRegStockName,"BRPstock.txt");
            dealerPortDrive = (string)myKey.GetValue(myRegDealerPortDrive,"C:");
            printName = (string)myKey.GetValue(myRegPrintName,"lpt1");
            password = (string)myKey.GetValue(myRegPassword,"PASSWORD");
            companyName = (string)myKey.GetValue(myRegCompanyName,defaultCompanyName);
            sounds = Boolean.Parse((string)myKey.GetValue(myRegSounds, "true"));
            soundTicks = Boolean.Parse((string)myKey.GetValue(myRegSoundTicks,"true"));
            // hertz is loaded here and stored by writeRegistry as text, while the setup file holds
            // it as a two-byte integer.
            hertz = Int32.Parse((string)myKey.GetValue(myRegHertz,"20"));
            details = Boolean.Parse((string)myKey.GetValue(myRegDetails,"true"));
            listBased = Boolean.Parse((string)myKey.GetValue(myRegListBased,"true"));

            // Value names use 1-based suffixes: index 0 is read from Custom Range1 and index 9
            // from Custom Range10.
            for (int j = 0; j < 10; j++)
            {
                customR[j]=(float)float.Parse((string)myKey.GetValue(myRegCustomR+(j+1),"0.01"));
                customPercent[j]=(float)float.Parse((string)myKey.GetValue(myRegCustomPercent+(j+1),"100"));
                customDivisor[j]=(float)float.Parse((string)myKey.GetValue(myRegCustomDivisor+(j+1),"100"));
                customFlat[j]=(float)float.Parse((string)myKey.GetValue(myRegCustomFlat+(j+1),"0.00"));
            }
            minimumPrice = (float)float.Parse((string)myKey.GetValue(myRegMinimumPrice,"0.00"));
            roundCents = (float)float.Parse((string)myKey.GetValue(myRegRoundCents,"0.05"));
            inflRate = (float)float.Parse((string)myKey.GetValue(myRegInflRate, "10.0"));
            // The registry fallbacks for the three colours and for security differ from the field
            // initialisers, so a key without these values yields the fallbacks, not the initial
            // values.
            color = byte.Parse((string)myKey.GetValue(myRegColor,"1"));
            backg = byte.Parse((string)myKey.GetValue(myRegBackg,"7"));
            accentColor = byte.Parse((string)myKey.GetValue(myRegAccentColor,"4"));
            // char.Parse needs a string of exactly one character; any other length throws
            // FormatException.
            security = char.Parse((string)myKey.GetValue(myRegSecurity,"Y"));
            dealerNumber = (string)myKey.GetValue(myRegDealerNumber, defaultDealerNumber);
            dealerType = (string)myKey.GetValue(myRegDealerType, defaultDealerType);
            // The settings from here to Ship To are read here but are not part of writeRegistry.
            // Only their own property setters store them.
            dealerPort=Boolean.Parse((string)myKey.GetValue(myRegDealerPortStr,"false"));
            iBatch30 = Boolean.Parse((string)myKey.GetValue(myRegIBatch30Str,"false"));
            accessPassword = (string)myKey.GetValue(myRegAccessPasswordStr,"12345");
            printConfirmation=Boolean.Parse((string)myKey.GetValue(myRegPrintConfirmationStr,"true"));
            doDeleteOrders=Boolean.Parse((string)myKey.GetValue(myRegDoDeleteOrdersStr,"true"));
            priShipCode=Int32.Parse((string)myKey.GetValue(myRegPriShipCodeStr,"1"));
            secShipCode=Int32.Parse((string)myKey.GetValue(myRegSecShipCodeStr,"1"));
            processCode=(string)myKey.GetValue(myRegProcessCodeStr," 1");
            shipTo=(string)myKey.GetValue(myRegShipToStr,"");
            #endregion
        }
        catch (FormatException)
        {
            // Settings read before the bad value keep their stored values, and the rest keep their
            // prior values. writeRegistry then rewrites everything it covers from memory, which
            // replaces the bad value when it is one of those settings.
            Console.Out.WriteLine("NumberFormatException reading Registry");
            myKey.SetValue(myRegDataFileRootStr, devString);
            writeRegistry(myKey);

        }

        // Each construction counts as one program run, including a second instance built in the
        // same process.
        RegProgramRunCount++;

        // Reaching this branch needs a key that existed without First Use Date, because both the
        // creation path and the error path have already written it. In that case every setting is
        // written; otherwise only the new run count is stored.
        if (myKey.GetValue(myRegFirstUseDate) == null)
        {
            writeRegistry(myKey);
        }
        else
        {
            myKey.SetValue(myRegRunStr, Convert.ToString(RegProgramRunCount));
        }

        myKey.Close();
    }

    /// <summary>
    /// Writes all configuration information to the given registry key.
    /// </summary>
    private void writeRegistry(RegistryKey myKey)
    {
        // Requires an open, writable key. It is an instance method because the window tiling below
        // uses the instance fields windowMax, PicWidth and PicHeight.
        myKey.SetValue(myRegFirstUseDate, RegFirstUseDate);
        myKey.SetValue(myRegLastUseDate, RegLastUseDate);
        myKey.SetValue(myRegLicenseDate, RegLicenseDate);
        myKey.SetValue(myRegRunStr, RegProgramRunCount.ToString());
        myKey.SetValue(myRegLookupStr, RegPartLookupCount.ToString());
        myKey.SetValue(myRegLookupCountLimitStr, RegPartLookupCountLimit.ToString());
        myKey.SetValue(myRegPictureCountLimitStr, RegPartPictureCountLimit.ToString());
        myKey.SetValue(myRegLocationXStr, RegLocationX.ToString());
        myKey.SetValue(myRegLocationXEditStr, RegLocationXEdit.ToString());
        myKey.SetValue(myRegLocationYStr, RegLocationY.ToString());
        myKey.SetValue(myRegLocationYEditStr, RegLocationYEdit.ToString());
        // Stores a tiled layout for windowMax windows under names such as Location X0 and Size Y7.
        // With 4 columns and 160 by 179 tiles, window 5 gets x 160 and y 179, and window 7 gets x
        // 480 and y 179.
        for (int i = 0; i < windowMax; i++)
        {
            myKey.SetValue(myRegLocationXStr + Convert.ToString(i), Convert.ToString(i % RegTilePictures * PicWidth));
            myKey.SetValue(myRegLocationYStr + Convert.ToString(i), Convert.ToString(i / RegTilePictures * PicHeight));
            myKey.SetValue(myRegSizeXStr + Convert.ToString(i), Convert.ToString(PicWidth));
            myKey.SetValue(myRegSizeYStr + Convert.ToString(i), Convert.ToString(PicHeight));
        }
        // Size X and Size Y without a suffix hold the main window size; they are distinct from the
        // suffixed per-window entries above.
        myKey.SetValue(myRegSizeXStr, RegSizeX.ToString());
        myKey.SetValue(myRegSizeYStr, RegSizeY.ToString());
        myKey.SetValue(myRegShowAftermarketStr, RegShowAftermarket.ToString());
        myKey.SetValue(myRegShowRevSSStr, RegShowRevSS.ToString());
        myKey.SetValue(myRegAutomaticFontSizeStr, RegAutomaticFontSize.ToString());
        myKey.SetValue(myRegShowDetailsStr, RegShowDetails.ToString());
        myKey.SetValue(myRegShowDetailsInfoStr, RegShowDetailsInfo.ToString());
        myKey.SetValue(myRegShowDetailsHistoryStr, RegShowDetailsHistory.ToString());
        myKey.SetValue(myRegShowDetailsPricesStr, RegShowDetailsPrices.ToString());
        myKey.SetValue(myRegShowDetailsMinMaxStr, RegShowDetailsMinMax.ToString());
        myKey.SetValue(myRegShowPicturesStr, RegShowPictures.ToString());
        myKey.SetValue(myRegCropPicturesStr, RegCropPictures.ToString());
        myKey.SetValue(myRegTilePicturesStr, RegTilePictures.ToString());
        myKey.SetValue(myRegPictureSizeStr, RegPictureSize.ToString());
        // File names, password and company name are stored as plain strings, exactly as held in
        // memory.
        myKey.SetValue(myRegPriceName, priceName);
        myKey.SetValue(myRegQdiscName, qdiscName);
        myKey.SetValue(myRegSuperName, superName);
        myKey.SetValue(myRegAfterName, afterName);
        myKey.SetValue(myRegInverName, inverName);
        myKey.SetValue(myRegStockName, stockName);
        myKey.SetValue(myRegDealerPortDrive, dealerPortDrive);
        myKey.SetValue(myRegPrintName, printName);
        myKey.SetValue(myRegPassword, password);
        myKey.SetValue(myRegCompanyName, companyName);
        myKey.SetValue(myRegSounds, sounds.ToString());
        myKey.SetValue(myRegSoundTicks, soundTicks.ToString());
        myKey.SetValue(myRegHertz, hertz.ToString());
        myKey.SetValue(myRegDetails, details.ToString());
        myKey.SetValue(myRegListBased, listBased.ToString());
        // Uses the same 1-based value names as the constructor, so index i is stored under the
        // suffix i + 1.
        for (int i = 0; i < 10; i++)
        {
            myKey.SetValue(myRegCustomR + (i + 1), customR[i].ToString());
            myKey.SetValue(myRegCustomPercent + (i + 1), customPercent[i].ToString());
            myKey.SetValue(myRegCustomDivisor + (i + 1), customDivisor[i].ToString());
            myKey.SetValue(myRegCustomFlat + (i + 1), customFlat[i].ToString());
        }
        // Floats and bytes are stored through ToString, and the constructor parses them back with
        // float.Parse and byte.Parse.
        myKey.SetValue(myRegMinimumPrice, minimumPrice.ToString());
        myKey.SetValue(myRegRoundCents, roundCents.ToString());
        myKey.SetValue(myRegInflRate, inflRate.ToString());
        myKey.SetValue(myRegColor, color.ToString());
        myKey.SetValue(myRegBackg, backg.ToString());
        myKey.SetValue(myRegAccentColor, accentColor.ToString());
        myKey.SetValue(myRegSecurity, security.ToString());
        myKey.SetValue(myRegDealerNumber, dealerNumber);
        myKey.SetValue(myRegDealerType, dealerType);
    }

    /// <summary>
    /// Key path under the current user hive. Every registry read and write in this class opens this
    /// same path.
    /// </summary>
    private static string myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard LANBEREX Inventory Program\\Version 1.0";
    /// <summary>
    /// Names of the values inside the key. The constructor, writeRegistry and the setters must use
    /// the same name for a setting to load back after it is saved.
    /// </summary>
    private static string myRegDataFileRootStr = "Data File Root";
    private static string myRegFirstUseDate = "First Use Date";
    private static string myRegLastUseDate = "Last Use Date";
    private static string myRegLicenseDate = "License Date";
    private static string myRegRunStr = "Program Run Count";
    private static string myRegLookupStr = "Part Lookup Count";
    private static string myRegLookupCountLimitStr = "Part Lookup Count Limit";
    private static string myRegPictureCountLimitStr = "Part Picture Count Limit";
    /// <summary>
    /// Location X, Location Y, Size X and Size Y also act as prefixes for the numbered per-window
    /// entries that writeRegistry stores.
    /// </summary>
    private static string myRegLocationXStr = "Location X";
    private static string myRegLocationXEditStr = "Location X Edit";
    private static string myRegLocationYStr = "Location Y";
    private static string myRegLocationYEditStr = "Location Y Edit";
    private static string myRegSizeXStr = "Size X";
    private static string myRegSizeYStr = "Size Y";
    private static string myRegShowAftermarketStr = "Show Aftermarket";
    private static string myRegShowRevSSStr = "Show RevSS";
    private static string myRegAutomaticFontSizeStr = "Automatic Font Size";
    private static string myRegFontSizeStr = "Font Size";
    private static string myRegShowDetailsStr = "Show Details";
    private static string myRegShowDetailsInfoStr = "Show Details Info";
    private static string myRegShowDetailsHistoryStr = "Show Details History";
    private static string myRegShowDetailsPricesStr = "Show Details Prices";
    private static string myRegShowDetailsMinMaxStr = "Show Details MinMax";
    private static string myRegShowPicturesStr = "Show Pictures";
    private static string myRegCropPicturesStr = "Crop Pictures";
    private static string myRegTilePicturesStr = "Tile Pictures";
    private static string myRegPictureSizeStr = "PictureSize";

    private static string myRegPriceName = "Price File Name";
    private static string myRegQdiscName = "Qdisc File Name";
    private static string myRegSuperName = "Super File Name";
    private static string myRegAfterName = "After File Name";
    private static string myRegInverName = "Inver File Name";
    private static string myRegStockName = "Stock File Name";
    private static string myRegDealerPortDrive = "DealerPort Drive";
    private static string myRegPrintName = "Printer Name";
    private static string myRegPassword = "Password";
    private static string myRegCompanyName = "Company Name";
    private static string myRegSounds = "Sounds";
    private static string myRegSoundTicks = "Sound Ticks";
    private static string myRegHertz = "Tick Hertz";
    private static string myRegDetails = "Details";
    private static string myRegListBased = "List Based Formula";
    /// <summary>
    /// These four names are prefixes that receive the 1-based tier number as a suffix.
    /// </summary>
    private static string myRegCustomR = "Custom Range";
    private static string myRegCustomPercent = "Custom Percent";
    private static string myRegCustomDivisor = "Custom Divisor";
    private static string myRegCustomFlat = "Custom Flat";
    private static string myRegMinimumPrice = "Custom Min Price";
    private static string myRegRoundCents = "Custom Round Cents";
    private static string myRegInflRate = "Custom Inflation Rate";
    private static string myRegColor = "Custom Foregroung Color";
    private static string myRegBackg = "Custom Backgroung Color";
    private static string myRegAccentColor = "Custom Accent Color";
    private static string myRegSecurity = "Security";
    private static string myRegDealerNumber = "Dealer Number";
    private static string myRegDealerType = "Dealer Type";
    private static string myRegDealerPortStr = "DealerPort";
    private static string myRegIBatch30Str = "IBatch30";
    private static string myRegAccessPasswordStr = "Access Password";
    private static string myRegPrintConfirmationStr = "Print Confirmation";
    private static string myRegDoDeleteOrdersStr = "Do Delete Orders";
    private static string myRegPriShipCodeStr = "Primary Ship Code";
    private static string myRegSecShipCodeStr = "Secondary Ship Code";
    private static string myRegProcessCodeStr = "Process Code";
    private static string myRegShipToStr = "Ship To";

    public static string MyRegStr
    {
        get { return myRegStr; }
    }
    /// <summary>
    /// Reading returns the data root. Setting it stores the value under Data File Root at once but
    /// adds no trailing backslash, so a value without one runs straight into the file names that
    /// are appended to it.
    /// </summary>
    public static string Directory
    {
        get { return devString; }
        set
        {
            devString = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegDataFileRootStr, devString);
            myKey.Close();
        }
    }
    public static string MgfName
    {
        get { return mgf_filename; }
    }
        
    /// <summary>
    /// Returns the copyright string.
    /// </summary>
    public static string Copyright
    {
        get { return copyright; }
    }
        
    /// <summary>
    /// Contains a different string in all ports to aid when debugging
    /// problems reported by a Dealer.
    /// </summary>
    public static string Custom1
    {
        // Reports LICENSED only when the lookup limit exactly equals RegPartLookupCountLimitMax.
        // For example, after unlock sets the maximum and unlock50 then adds 50, the limit no
        // longer matches and the text is DEMO MODE.
        get {
            if (RegPartLookupCountLimit.Equals(RegPartLookupCountLimitMax))
            {
                return "LICENSED";
            }
            return "DEMO MODE";
        }
    }
        
    /// <summary>
    /// Contains a different string in all ports to aid when debugging
    /// problems reported by a Dealer.
    /// </summary>
    public static string Custom2
    {
        get { return custom2; }
    }

    /// <summary>
    /// Contains a different string in all ports to aid when debugging
    /// problems reported by a Dealer.
    /// </summary>
    public static string Custom3
    {
        get { return custom3; }
    }

    /// <summary>
    /// Per-instance layout values used by writeRegistry to tile windowMax windows in PicWidth by
    /// PicHeight cells.
    /// </summary>
    internal int windowMax = 20;
    internal int titleBarHeight = 19;
    internal int PicWidth = 160;
    internal int PicHeight = 179;

    /// <summary>
    /// This setter and the ones down to ShipTo follow one pattern: update the field, open the key
    /// and store the value at once. They depend on the key that the constructor creates.
    /// </summary>
    public static bool DealerPort
    {
        get { return dealerPort; }
        set { 
            dealerPort = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegDealerPortStr, dealerPort.ToString());
            myKey.Close();
        }
    }
    private static bool dealerPort = false;
    
    public static bool IBatch30
    {
        get { return iBatch30; }
        set { 
            iBatch30 = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegIBatch30Str, iBatch30.ToString());
            myKey.Close();
        }
    }
    private static bool iBatch30 = false;
        
    /// <summary>
    /// The initial value matches the constructor's registry fallback, so an instance built before
    /// any password is stored sees the same value either way.
    /// </summary>
    public static string AccessPassword
    {
        get { return accessPassword; }
        set
        {
            accessPassword = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegAccessPasswordStr, accessPassword);
            myKey.Close();
        }
    }
    private static string accessPassword = "12345";
    
    public static bool PrintConfirmation
    {
        get { return printConfirmation; }
        set { 
            printConfirmation = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegPrintConfirmationStr, printConfirmation.ToString());
            myKey.Close();
        }
    }
    private static bool printConfirmation = true;
        
    public static bool DoDeleteOrders
    {
        get { return doDeleteOrders; }
        set
        {
            doDeleteOrders = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegDoDeleteOrdersStr, doDeleteOrders.ToString());
            myKey.Close();
        }
    }
    private static bool doDeleteOrders = true;
        
    public static int PriShipCode
    {
        get { return priShipCode; }
        set { priShipCode = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegPriShipCodeStr, priShipCode.ToString());
            myKey.Close();
        }
    }
    private static int priShipCode = 1;

    public static int SecShipCode
    {
        get { return secShipCode; }
        set
        {
            secShipCode = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegSecShipCodeStr, secShipCode.ToString());
            myKey.Close();
        }
    }
    private static int secShipCode = 1;
    
    public static string ProcessCode
    {
        get { return processCode; }
        set
        {
            processCode = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegProcessCodeStr, processCode);
            myKey.Close();
        }
    }
    /// <summary>
    /// Starts with a leading space, the same as the constructor's fallback.
    /// </summary>
    private static string processCode = " 1";
    
    public static string ShipTo
    {
        get { return shipTo; }
        set
        {
            shipTo = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegShipToStr, shipTo);
            myKey.Close();
        }
    }
    private static string shipTo = "";

    #region read and write the setup file

    /// <summary>
    /// The only place Font Size is written, since writeRegistry leaves it out.
    /// </summary>
    public static int FontSize
    {
        get { return fontSize; }
        set { fontSize = value;
            RegistryKey myKey = null;
            myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            myKey.SetValue(myRegFontSizeStr, fontSize.ToString());
            myKey.Close();
        }
    }

    /// <summary>
    /// Returns 0 after a complete read and 1 when the file is missing or an open, read or close
    /// error occurs. Fields read before a failure keep their new values.
    /// </summary>
    public static int readDOSSetup()
    {
        int readOK = 0;
        byte[] temp_bytes = new byte[80];
        byte temp_byte = 0;
        
        // devString is a plain prefix here, so it must end in a separator for the path to name the
        // file inside the directory.
        if (System.IO.File.Exists(devString+Setup_filename))
        {
            try
            {
                System.IO.FileStream fs = System.IO.File.OpenRead(devString+Setup_filename);
                BinaryReader br = new BinaryReader(fs);
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                try
                {
                    // Each text field is one length byte followed by a fixed 60-byte block. A
                    // stated length of 75 is clamped to 60, and the whole block is always consumed
                    // so the next field stays aligned.
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    // ReadBytes returns fewer bytes at end of file. GetString with the clamped
                    // length then throws ArgumentException, which is handled as a read error.
                    temp_bytes = br.ReadBytes(60);
                    // Only the first temp_byte bytes of the block become text; the rest of the
                    // block is padding.
                    priceName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    qdiscName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    superName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    afterName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    inverName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    stockName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    dealerPortDrive = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    printName = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    if (temp_byte > 60)
                    {
                        temp_byte = 60;
                    }
                    temp_bytes = br.ReadBytes(60);
                    password = asciiEncoding.GetString(temp_bytes, 0, temp_byte);
                    temp_byte = br.ReadByte();
                    // The company name uses an 80-byte block instead of 60 and is trimmed, so the
                    // space padding written by writeDOSSetupXXX is removed.
                    if (temp_byte > 80)
                    {
                        temp_byte = 80;
                    }
                    temp_bytes = br.ReadBytes(80);
                    companyName = asciiEncoding.GetString(temp_bytes, 0, temp_byte).Trim();
                    // At this point 9 fields of 61 bytes and one of 81 bytes have been consumed,
                    // so the flags start at byte offset 630.
                    sounds = br.ReadBoolean();
                    soundTicks = br.ReadBoolean();
                    // BinaryReader reads the two bytes little-endian as a signed 16-bit value,
                    // which is widened into the int field.
                    hertz = br.ReadInt16();
                    details = br.ReadBoolean();
                    listBased = br.ReadBoolean();
                    int k;
                    // Each float takes six bytes that Hug.BytesToFloat combines, so the 43 floats
                    // read here span 258 bytes, offsets 636 to 893.
                    for (k = 0; k < 10; k++)
                    {
                        customR[k] = Hug.BytesToFloat(br.ReadByte(),
                            br.ReadByte(), br.ReadByte(), br.ReadByte(),
                            br.ReadByte(), br.ReadByte());
                    }
                    for (k = 0; k < 10; k++)
                    {
                        customPercent[k] = Hug.BytesToFloat(br.ReadByte(),
                            br.ReadByte(), br.ReadByte(), br.ReadByte(),
                            br.ReadByte(), br.ReadByte());
                    }
                    for (k = 0; k < 10; k++)
                    {
                        customDivisor[k] = Hug.BytesToFloat(br.ReadByte(),
                            br.ReadByte(), br.ReadByte(), br.ReadByte(),
                            br.ReadByte(), br.ReadByte());
                    }
                    for (k = 0; k < 10; k++)
                    {
                        customFlat[k] = Hug.BytesToFloat(br.ReadByte(),
                            br.ReadByte(), br.ReadByte(), br.ReadByte(),
                            br.ReadByte(), br.ReadByte());
                    }
                    minimumPrice = Hug.BytesToFloat(br.ReadByte(),
                        br.ReadByte(), br.ReadByte(), br.ReadByte(),
                        br.ReadByte(), br.ReadByte());
                    roundCents = Hug.BytesToFloat(br.ReadByte(),
                        br.ReadByte(), br.ReadByte(), br.ReadByte(),
                        br.ReadByte(), br.ReadByte());
                    inflRate = Hug.BytesToFloat(br.ReadByte(),
                        br.ReadByte(), br.ReadByte(), br.ReadByte(),
                        br.ReadByte(), br.ReadByte());
                    // The three colour bytes sit at offsets 894 to 896. The dealer type letter
                    // follows at 897, and the file read ends there.
                    color = br.ReadByte();
                    backg = br.ReadByte();
                    accentColor = br.ReadByte();
                    {
                        // The stored letter is converted to the numeric dealer type text: C
                        // becomes 3, P becomes 2, S becomes 1, and any other byte, including the
                        // space writeDOSSetupXXX writes for type 0, becomes 0.
                        byte tempByte = br.ReadByte();
                        dealerType = ((char)tempByte).ToString();
                        switch (DealerType)
                        {
                            case "C":
                                dealerType = "3";
                                break;
                            case "P":
                                dealerType = "2";
                                break;
                            case "S":
                                dealerType = "1";
                                break;
                            default:
                                dealerType = "0";
                                break;
                        }
                    }
                } // try
                catch (Exception e) when (e is IOException || e is ArgumentException)
                {
                    Console.Out.WriteLine("LANBEREX_Files Read error");
                    // Raised when the file ends early (ReadByte throws EndOfStreamException, an
                    // IOException) or when a clamped length exceeds the bytes returned (GetString
                    // throws ArgumentException).
                    readOK = 1;
                }
                try
                {
                    // Closing is in its own try so the reader is also closed after a read error.
                    br.Close();
                }
                catch (IOException)
                {
                    Console.Out.WriteLine("LANBEREX_Files file close error");
                    readOK = 1;
                }

            } // try
            catch (IOException)
            {
                // Covers failures in opening the file. readOK becomes 1 and no field is changed.
                Console.Out.WriteLine("LANBEREX_Files open error.  This is normal for Windows only custoBRPs.");
                readOK = 1;
            }
        }
        else
        {
            // No setup file: nothing is changed and the constructor leaves DOSCompatibilityMode
            // false.
            readOK = 1;
        }

        return readOK;
    }

    /// <summary>
    /// Saves every setting that writeRegistry covers to the registry, not to the binary file. It
    /// takes an instance because writeRegistry needs that instance's window layout fields.
    /// </summary>
    public static void writeSetup(LANBEREX_Files inLANBEREX_Files)
    {
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        inLANBEREX_Files.writeRegistry(myKey);
        myKey.Close();
    }

    /// <summary>
    /// Writes the binary setup file in the same order and field sizes that readDOSSetup expects, so
    /// values written here load back through that method.
    /// </summary>
    public static void writeDOSSetupXXX()
    {
        // blanks supplies space padding; blanksMore stays at zero bytes because new byte arrays
        // start zeroed.
        byte[] blanks = new byte[80];
        byte[] blanksMore = new byte[7];
        byte tempByte = 0;
        for (int i = 0; i < 80; i++)
        {
            blanks[i] = (byte)' ';
        }
        // OpenOrCreate opens an existing file without truncating it, and writing starts at the
        // beginning.
        FileStream fs = System.IO.File.Open(devString+
            Setup_filename, FileMode.OpenOrCreate);
        BinaryWriter bw = new BinaryWriter(fs);
        try
        {
            // BinaryWriter.Write(string) emits a length prefix (one byte for lengths under 128)
            // and then the characters, and the blank bytes fill the field to 61 bytes. For
            // example, a 12-character name gives 1 + 12 + 48 = 61.
            tempByte = (byte)priceName.Length;
            bw.Write(priceName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)qdiscName.Length;
            bw.Write(qdiscName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)superName.Length;
            bw.Write(superName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)afterName.Length;
            bw.Write(afterName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)inverName.Length;
            bw.Write(inverName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)stockName.Length;
            bw.Write(stockName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)dealerPortDrive.Length;
            bw.Write(dealerPortDrive);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)printName.Length;
            bw.Write(printName);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)password.Length;
            bw.Write(password);
            bw.Write(blanks, 0, 60 - tempByte);
            tempByte = (byte)companyName.Length;
            bw.Write(companyName);
            // The company name field pads to 80 characters, matching the 80-byte block that
            // readDOSSetup reads for it.
            bw.Write(blanks, 0, 80 - tempByte);
            bw.Write(sounds);
            bw.Write(soundTicks);
            // hertz is written in the two bytes that readDOSSetup reads.
            bw.Write((short)hertz);
            bw.Write(details);
            bw.Write(listBased);
            for (int i = 0; i < 10; i++)
            {
                // readDOSSetup reads six bytes per float, so the bytes written here for each value
                // must keep that size for the fields after it to line up.
                bw.Write(Hug.FloatToBytes(customR[i]));
            }
            for (int i = 0; i < 10; i++)
            {
                bw.Write(Hug.FloatToBytes(customPercent[i]));
            }
            for (int i = 0; i < 10; i++)
            {
                bw.Write(Hug.FloatToBytes(customDivisor[i]));
            }
            for (int i = 0; i < 10; i++)
            {
                bw.Write(Hug.FloatToBytes(customFlat[i]));
            }
            bw.Write(Hug.FloatToBytes(minimumPrice));
            bw.Write(Hug.FloatToBytes(roundCents));
            bw.Write(Hug.FloatToBytes(inflRate));
            // Written as single bytes in the same order readDOSSetup reads them: foreground,
            // background, then accent.
            bw.Write(color);
            bw.Write(backg);
            bw.Write(accentColor);
            // The dealer type letter that readDOSSetup maps back follows the colour bytes, then the
            // trailing pad, which readDOSSetup ignores.
            bw.Write((byte)(dealerType == "3" ? 'C' : dealerType == "2" ? 'P' : dealerType == "1" ? 'S' : ' '));
            // Trailing padding of 6 zero bytes and 90 spaces, which readDOSSetup does not read.
            bw.Write(blanksMore, 0, 6);
            bw.Write(blanks, 0, 40);
            bw.Write(blanks, 0, 50);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("saveSetupFile: LANBEREX_Files file write error");
        }
        try
        {
            // Closed in its own try so a write error still reaches the close.
            bw.Close();
        }
        catch (IOException)
        {
            Console.Out.WriteLine("LANBEREX_Files file close error");
        }
    }

    /// <summary>
    /// Splits the low 16 bits into two bytes, low byte first. For example, 300 gives 44 and 1, and
    /// any higher bits are dropped.
    /// </summary>
    public static sbyte[] IntToBytes(int inInt)
    {
        sbyte[] returnBytes = new sbyte[2];
        returnBytes[0] = (sbyte)inInt;
        returnBytes[1] = (sbyte)(inInt >> 8);
        return returnBytes;
    }

    /// <summary>
    /// Treats byte1 as the high byte. The sbyte operands are sign-extended to int before the shift
    /// and the OR.
    /// </summary>
    private static int BytesToInt(sbyte byte0, sbyte byte1)
    {
        return (byte1 << 8) | byte0;
    }

    /// <summary>
    /// The default of 20 matches the constructor's Tick Hertz fallback.
    /// </summary>
    private static int hertz = 20;

    public static int getHertz()
    {
        return hertz;
    }

    public static void setHertz(int inInt)
    {
        hertz = inInt;
    }

    public static void setHertz(string inString)
    {
        // Int32.Parse throws FormatException for text that is not a whole number, and hertz is
        // then unchanged.
        hertz = Int32.Parse(inString);
    }
    #endregion

    #region Custom Routines
    /// <summary>
    /// Right-aligns the custom price in eight characters with two decimals; 12.35 becomes three
    /// spaces followed by 12.35.
    /// </summary>
    public static string get8CustomPriceString(float inPrice)
    {
        return String.Format("{0,8:F2}", getCustomPrice(inPrice));
    }

    /// <summary>
    /// Walks the tiers from index 0 and uses the first one whose threshold inPrice reaches, giving
    /// price times percent over divisor plus flat. It then applies the minimum price and rounds up
    /// to the roundCents step. With the default tables, 12.34 becomes 12.34 and then 12.35.
    /// </summary>
    public static float getCustomPrice(float inPrice)
    {
        float tempFloat = 0.00f;
        bool tempBool = true;
        int i = 0;
        do
        {
            // Only the first match counts, because the loop stops once tempBool is false. Tier 0
            // therefore wins whenever its threshold is met, even if a later tier would also match.
            if (inPrice >= customR[i])
            {
                // Example: threshold 50, percent 120, divisor 100 and flat 2 give 100 * 1.2 + 2 =
                // 122 for a price of 100.
                tempFloat = (float)(inPrice
                    * (customPercent[i] / customDivisor[i])
                    + customFlat[i]);
                tempBool = false;
            }
            i++;
        } while (i < 10 & tempBool);
        // Raises small positive results to the minimum price but leaves zero alone. A price below
        // every threshold stays 0, so the minimum is not applied to it. With a minimum of 1.00, a
        // computed 0.40 becomes 1.00.
        if (tempFloat < minimumPrice & tempFloat > .005f)
        {
            tempFloat = minimumPrice;
        }
        // Adds one step less half a cent, floors the number of steps and scales back. For 12.31
        // with 0.05 this gives floor(12.355 / 0.05) = 247 and 12.35, while 12.30 gives
        // floor(246.9) = 246 and stays 12.30.
        if (roundCents > .015)
        {
            // convert to price to cents, add round to cents value,
            // adjust for accuracy, convert whole value to int to
            // truncate fractional cents part, convert to cent fraction
            // of a dollar
            tempFloat = (float)System.Math.Floor((tempFloat + roundCents - .005)
                    / roundCents) * roundCents;
        }
        // Also returns 0 when no tier matched, because the rounding of 0 gives floor(0.9) = 0.
        return tempFloat;
    }

    /// <summary>
    /// index must be 0 to 9; any other value throws IndexOutOfRangeException. The same holds for
    /// every table getter and setter below.
    /// </summary>
    public static float getCustomR(int index)
    {
        return customR[index];
    }

    /// <summary>
    /// The float setters come in both argument orders and behave the same. Like the string
    /// overloads, they change memory only until setRegCustom or writeSetup stores the tables.
    /// </summary>
    public static void setCustomR(float inFloat, int index)
    {
        customR[index] = inFloat;
    }

    public static void setCustomR(int index, float inFloat)
    {
        customR[index] = inFloat;
    }

    public static void setCustomR(int index, string inString)
    {
        // Single.Parse uses the current culture, the same culture the registry reads and writes
        // use for these numbers.
        customR[index] = (float)Single.Parse(inString);
    }

    public static float getCustomPercent(int index)
    {
        return customPercent[index];
    }

    public static void setCustomPercent(float inFloat, int index)
    {
        customPercent[index] = inFloat;
    }

    public static void setCustomPercent(int index, float inFloat)
    {
        customPercent[index] = inFloat;
    }

    public static void setCustomPercent(int index, string inString)
    {
        customPercent[index] = (float)Single.Parse(inString);
    }

    public static float getCustomDivisor(int index)
    {
        return customDivisor[index];
    }

    public static void setCustomDivisor(float inFloat, int index)
    {
        customDivisor[index] = inFloat;
    }

    public static void setCustomDivisor(int index, float inFloat)
    {
        customDivisor[index] = inFloat;
    }

    public static void setCustomDivisor(int index, string inString)
    {
        customDivisor[index] = (float)Single.Parse(inString);
    }

    public static float getCustomFlat(int index)
    {
        return customFlat[index];
    }

    public static void setCustomFlat(float inFloat, int index)
    {
        customFlat[index] = inFloat;
    }

    public static void setCustomFlat(int index, float inFloat)
    {
        customFlat[index] = inFloat;
    }

    public static void setCustomFlat(int index, string inString)
    {
        customFlat[index] = (float)Single.Parse(inString);
    }

    /// <summary>
    /// Stores only the four pricing tables, all 40 values, under the 1-based value names. The
    /// minimum price, rounding step and inflation rate are not stored here.
    /// </summary>
    public static void setRegCustom()
    {
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        for (int i = 0; i < 10; i++)
        {
            myKey.SetValue(myRegCustomR + (i + 1), customR[i].ToString());
            myKey.SetValue(myRegCustomPercent + (i + 1), customPercent[i].ToString());
            myKey.SetValue(myRegCustomDivisor + (i + 1), customDivisor[i].ToString());
            myKey.SetValue(myRegCustomFlat + (i + 1), customFlat[i].ToString());
        }
        myKey.Close();
    }

    public static float getMinimumPrice()
    {
        return minimumPrice;
    }

    /// <summary>
    /// Memory-only setter. The value reaches the registry through writeSetup and the setup file
    /// through writeDOSSetupXXX.
    /// </summary>
    public static void setMinimumPrice(float inFloat)
    {
        minimumPrice = inFloat;
    }

    public static void setMinimumPrice(string inString)
    {
        minimumPrice = (float)Single.Parse(inString);
    }

    public static float getRoundCents()
    {
        return roundCents;
    }

    public static void setRoundCents(float inFloat)
    {
        roundCents = inFloat;
    }

    public static void setRoundCents(string inString)
    {
        roundCents = (float)Single.Parse(inString);
    }

    /// <summary>
    /// The colour getters widen the stored byte to int. The setters accept 0 to 255, and byte.Parse
    /// throws for text outside that range.
    /// </summary>
    public static int getColor()
    {
        return color;
    }

    public static void setColor(byte inInt)
    {
        color = inInt;
    }

    public static void setColor(string inString)
    {
        color = byte.Parse(inString);
    }

    public static int getBackg()
    {
        return backg;
    }

    public static void setBackg(byte inInt)
    {
        backg = inInt;
    }

    public static void setBackg(string inString)
    {
        backg = byte.Parse(inString);
    }

    public static int getAccentColor()
    {
        return accentColor;
    }

    public static void setAccentColor(byte inInt)
    {
        accentColor = inInt;
    }

    public static void setAccentColor(string inString)
    {
        accentColor = byte.Parse(inString);
    }

    public static char getSecurity()
    {
        return security;
    }

    /// <summary>
    /// Only the exact character Y counts as true; N, lower-case y and any other character give
    /// false.
    /// </summary>
    public static bool getSecurityBool()
    {
        if (security.Equals('Y'))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Changes memory only. The value is stored by writeSetup under Security, or in the setup file
    /// by writeDOSSetupXXX.
    /// </summary>
    public static void setSecurity(bool inSecurity)
    {
        if (inSecurity)
        {
            security = 'Y';
        }
        else
        {
            security = 'N';
        }
    }
    #endregion
    public static int getRegProgramRunCount()
    {
        return RegProgramRunCount;
    }

    /// <summary>
    /// Replaces the count outright and stores it immediately, unlike the increment done by each
    /// construction.
    /// </summary>
    public static void setRegProgramRunCount(int inInt)
    {
        RegProgramRunCount = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegRunStr, Convert.ToString(RegProgramRunCount));
        myKey.Close();
    }

    public static int getRegPartLookupCount()
    {
        return RegPartLookupCount;
    }

    public static void setRegPartLookupCount(int inInt)
    {
        RegPartLookupCount = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupStr, Convert.ToString(RegPartLookupCount));
        myKey.Close();
    }

    /// <summary>
    /// Re-reads the stored count before adding one, so the result includes increments saved by
    /// other instances or processes using the same key. A missing value starts from 0 and becomes
    /// 1.
    /// </summary>
    public static void incRegPartLookupCount()
    {
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        RegPartLookupCount = Int32.Parse((string)myKey.GetValue(myRegLookupStr, "0"));
        RegPartLookupCount++;
        myKey.SetValue(myRegLookupStr, Convert.ToString(RegPartLookupCount));
        myKey.Close();
    }

    public static int getRegPartLookupCountLimit()
    {
        return RegPartLookupCountLimit;
    }

    /// <summary>
    /// Any value other than RegPartLookupCountLimitMax leaves Custom1 reporting DEMO MODE and keeps
    /// the 4000-lookup check in lookupExceeded active.
    /// </summary>
    public static void setRegPartLookupCountLimit(int inInt)
    {
        RegPartLookupCountLimit = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
        myKey.Close();
    }

    /// <summary>
    /// Sets the lookup limit to the maximum, which Custom1 and lookupExceeded treat as licensed,
    /// and stamps the license date with the current time. Both values are stored at once.
    /// </summary>
    public static void unlock()
    {
        RegPartLookupCountLimit = RegPartLookupCountLimitMax;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
        RegLicenseDate = Convert.ToString(System.DateTime.Now.ToString());
        myKey.SetValue(myRegLicenseDate, RegLicenseDate);
        myKey.Close();
    }

    /// <summary>
    /// Does the same as unlock and also raises the picture limit to its own maximum, storing both
    /// limits and the license date.
    /// </summary>
    public static void unlockPictures()
    {
        RegPartLookupCountLimit = RegPartLookupCountLimitMax;
        RegPartPictureCountLimit = RegPartPictureCountLimitMax;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
        myKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
        RegLicenseDate = Convert.ToString(System.DateTime.Now.ToString());
        myKey.SetValue(myRegLicenseDate, RegLicenseDate);
        myKey.Close();
    }

    /// <summary>
    /// Adds 50 to the current limit and stores it; for example, 1000 becomes 1050. Starting from
    /// the maximum, the result no longer equals it.
    /// </summary>
    public static void unlock50()
    {
        RegPartLookupCountLimit += 50;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
        myKey.Close();
    }

    /// <summary>
    /// Raises both the lookup and picture limits by 50 in memory and stores both.
    /// </summary>
    public static void unlockPictures50()
    {
        RegPartLookupCountLimit += 50;
        RegPartPictureCountLimit += 50;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
        myKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
        myKey.Close();
    }

    public static int getRegPartPictureCountLimit()
    {
        return RegPartPictureCountLimit;
    }

    public static void setRegPartPictureCountLimit(int inInt)
    {
        RegPartPictureCountLimit = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
        myKey.Close();
    }
    public static int getRegLocationX()
    {
        return RegLocationX;
    }

    public static int getRegLocationXEdit()
    {
        return RegLocationXEdit;
    }

    /// <summary>
    /// Location and size setters store each value as soon as it is set, so window moves persist
    /// even if writeSetup is never called.
    /// </summary>
    public static void setRegLocationX(int inInt)
    {
        RegLocationX = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationXStr, Convert.ToString(RegLocationX));
        myKey.Close();
    }

    public static void setRegLocationXEdit(int inInt)
    {
        RegLocationXEdit = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationXEditStr, Convert.ToString(RegLocationXEdit));
        myKey.Close();
    }

    /// <summary>
    /// Updates both edit coordinates and stores them through a single open of the key.
    /// </summary>
    public static void setRegLocationXYEdit(int inIntX, int inIntY)
    {
        RegLocationXEdit = inIntX;
        RegLocationYEdit = inIntY;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationXEditStr, Convert.ToString(RegLocationXEdit));
        myKey.SetValue(myRegLocationYEditStr, Convert.ToString(RegLocationYEdit));
        myKey.Close();
    }

    public static int getRegLocationY()
    {
        return RegLocationY;
    }

    public static int getRegLocationYEdit()
    {
        return RegLocationYEdit;
    }

    public static void setRegLocationY(int inInt)
    {
        RegLocationY = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationYStr, Convert.ToString(RegLocationY));
        myKey.Close();
    }

    public static void setRegLocationYEdit(int inInt)
    {
        RegLocationYEdit = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationYEditStr, Convert.ToString(RegLocationYEdit));
        myKey.Close();
    }

    /// <summary>
    /// Updates both main window coordinates and stores them through one key open, so the two stored
    /// values change together.
    /// </summary>
    public static void setRegLocation(int inIntX, int inIntY)
    {
        RegLocationX = inIntX;
        RegLocationY = inIntY;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLocationXStr, Convert.ToString(RegLocationX));
        myKey.SetValue(myRegLocationYStr, Convert.ToString(RegLocationY));
        myKey.Close();
    }

    /// <summary>
    /// Fixed minimum width; no registry value or setter changes it.
    /// </summary>
    public static int getRegMinSizeX()
    {
        return RegMinSizeX;
    }

    public static int getRegSizeX()
    {
        return RegSizeX;
    }

    public static void setRegSizeX(int inInt)
    {
        RegSizeX = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegSizeXStr, Convert.ToString(RegSizeX));
        myKey.Close();
    }

    public static int getRegMinSizeY()
    {
        return RegMinSizeY;
    }

    public static int getRegSizeY()
    {
        return RegSizeY;
    }

    public static void setRegSizeY(int inInt)
    {
        RegSizeY = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegSizeYStr, Convert.ToString(RegSizeY));
        myKey.Close();
    }

    /// <summary>
    /// Stores the main window width and height together under Size X and Size Y, not under the
    /// numbered per-window names.
    /// </summary>
    public static void setRegSize(int inIntX, int inIntY)
    {
        RegSizeX = inIntX;
        RegSizeY = inIntY;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegSizeXStr, Convert.ToString(RegSizeX));
        myKey.SetValue(myRegSizeYStr, Convert.ToString(RegSizeY));
        myKey.Close();
    }

    public static Boolean getRegShowAftermarket()
    {
        return RegShowAftermarket;
    }

    /// <summary>
    /// The display flag setters from here on store each flag at once as True or False text, which
    /// Boolean.Parse reads back in the constructor.
    /// </summary>
    public static void setRegShowAftermarket(Boolean inBool)
    {
        RegShowAftermarket = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowAftermarketStr, RegShowAftermarket.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowRevSS()
    {
        return RegShowRevSS;
    }

    public static void setRegShowRevSS(Boolean inBool)
    {
        RegShowRevSS = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowRevSSStr, RegShowRevSS.ToString());
        myKey.Close();
    }

    public static Boolean getRegAutomaticFontSize()
    {
        return RegAutomaticFontSize;
    }

    public static void setRegAutomaticFontSize(Boolean inBool)
    {
        RegAutomaticFontSize = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegAutomaticFontSizeStr, RegAutomaticFontSize.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowDetails()
    {
        return RegShowDetails;
    }

    public static void setRegShowDetails(Boolean inBool)
    {
        RegShowDetails = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowDetailsStr, RegShowDetails.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowDetailsInfo()
    {
        return RegShowDetailsInfo;
    }

    public static void setRegShowDetailsInfo(Boolean inBool)
    {
        RegShowDetailsInfo = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowDetailsInfoStr, RegShowDetailsInfo.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowDetailsHistory()
    {
        return RegShowDetailsHistory;
    }

    public static void setRegShowDetailsHistory(Boolean inBool)
    {
        RegShowDetailsHistory = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowDetailsHistoryStr, RegShowDetailsHistory.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowDetailsPrices()
    {
        return RegShowDetailsPrices;
    }

    public static void setRegShowDetailsPrices(Boolean inBool)
    {
        RegShowDetailsPrices = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowDetailsPricesStr, RegShowDetailsPrices.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowDetailsMinMax()
    {
        return RegShowDetailsMinMax;
    }

    public static void setRegShowDetailsMinMax(Boolean inBool)
    {
        RegShowDetailsMinMax = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowDetailsMinMaxStr, RegShowDetailsMinMax.ToString());
        myKey.Close();
    }

    public static Boolean getRegShowPictures()
    {
        return RegShowPictures;
    }

    public static void setRegShowPictures(Boolean inBool)
    {
        RegShowPictures = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegShowPicturesStr, RegShowPictures.ToString());
        myKey.Close();
    }

    public static Boolean getRegCropPictures()
    {
        return RegCropPictures;
    }

    public static void setRegCropPictures(Boolean inBool)
    {
        RegCropPictures = inBool;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegCropPicturesStr, RegCropPictures.ToString());
        myKey.Close();
    }

    public static int getRegTilePictures()
    {
        return RegTilePictures;
    }

    /// <summary>
    /// writeRegistry divides by this value when tiling windows, so it must not be 0 by the time
    /// writeSetup runs.
    /// </summary>
    public static void setRegTilePictures(int inInt)
    {
        RegTilePictures = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegTilePicturesStr, Convert.ToString(RegTilePictures));
        myKey.Close();
    }

    public static int getRegPictureSize()
    {
        return RegPictureSize;
    }

    /// <summary>
    /// Stored at once under PictureSize, the one value name in this group written without a space.
    /// </summary>
    public static void setRegPictureSize(int inInt)
    {
        RegPictureSize = inInt;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegPictureSizeStr, Convert.ToString(RegPictureSize));
        myKey.Close();
    }

    /// <summary>
    /// There is no setter: the value comes only from the constructor, which stores the current time
    /// when the key lacks it.
    /// </summary>
    public static string getRegFirstUseDate()
    {
        return RegFirstUseDate;
    }

    public static string getRegLastUseDate()
    {
        return RegLastUseDate;
    }

    /// <summary>
    /// Stores the given text as entered. The constructor reads it back without parsing it as a
    /// date.
    /// </summary>
    public static void setRegLastUseDate(string inString)
    {
        RegLastUseDate = inString;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLastUseDate, RegLastUseDate);
        myKey.Close();
    }

    public static string getRegLicenseDate()
    {
        return RegLicenseDate;
    }

    /// <summary>
    /// Stores the text as given. unlock and unlockPictures set this same value from the current
    /// time.
    /// </summary>
    public static void setRegLicenseDate(string inString)
    {
        RegLicenseDate = inString;
        RegistryKey myKey = null;
        myKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
        myKey.SetValue(myRegLicenseDate, RegLicenseDate);
        myKey.Close();
    }

    /// <summary>
    /// True when the count reaches the limit, when it is negative, or when it passes 4000 while the
    /// limit is not exactly the maximum. For example, 4001 lookups with a limit of 5000 give true,
    /// and 999 with a limit of 1000 give false.
    /// </summary>
    public static bool lookupExceeded()
    {
        if ((RegPartLookupCount >= RegPartLookupCountLimit) ||
             ((RegPartLookupCount > 4000) && (RegPartLookupCountLimit != RegPartLookupCountLimitMax)) ||
             (RegPartLookupCount < 0))
        {
            return true;
        }
        return false;
    }

}
