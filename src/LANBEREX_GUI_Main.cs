/*
 * Entry point that runs one command from a command file when the first argument names an existing
 * file, and opens the main window otherwise (no arguments, or a path that doesn't exist). The
 * file's first six lines are read in order: interface version, command identifier, request time,
 * command type, exchange file path and acknowledgement file path. The command is then handed to
 * the shared LANBEREX object. Each result is reported in the acknowledgement file as a header
 * line, a status line and a message.
 */
using System;
using System.IO;
using System.Windows.Forms;

public partial class LANBEREX_GUI : Form
{
	/// <summary>
	/// Main resets this to false before building the LANBEREX object and returns without handling
	/// the command if it is true afterwards.
	/// </summary>
	public static bool error = false;

	[STAThread]
	public static void Main(string[] args)
	{
		if(args.Length>0)
		{
			error=false;
			myLANBEREX=new LANBEREX(null);
			if(error) return;
			myLANBEREX_Files=myLANBEREX.LANBEREX_Files;
			if(File.Exists(args[0]))
			{
				StreamReader sr=new StreamReader(args[0]);
				// ReadLine returns null past the end of the file, so a file with fewer than six
				// lines leaves the later fields null.
				interfaceVersion=sr.ReadLine();
				commandIdentifier=sr.ReadLine();
				requestDateTime=sr.ReadLine();
				commandType=sr.ReadLine();
				exchangeFile=sr.ReadLine();
				ackFile=sr.ReadLine();
				sr.Close();
				// Only the exact text "1.0" is accepted; any other version gets an ERROR
				// acknowledgement and no command runs.
				if(!interfaceVersion.Equals("1.0"))
				{
					StreamWriter sw2=File.CreateText(ackFile);
					sw2.WriteLine("Ixvovo Outboard Computer Programs v20041215");
					sw2.WriteLine("ERROR");
					sw2.WriteLine("My interface version is 1.0.  I better not try to handle Version '"+interfaceVersion+"' requests.");
					sw2.Close();
				}
				else
				{
					// Every command except VERSION goes to the LANBEREX object with the exchange
					// and acknowledgement paths; only INVENTORY also gets the command identifier.
					switch(commandType)
					{
						case "INVENTORY":
							myLANBEREX.StockProInventory(commandIdentifier, exchangeFile, ackFile);
							break;
						case "ORDER":
							myLANBEREX.StockProOrder(exchangeFile, ackFile);
							break;
						case "IMPORTMINMAX":
							myLANBEREX.StockProMinMax(exchangeFile, ackFile);
							break;
						case "MANAGEDPARTLIST":
							myLANBEREX.StockProManagedPartList(exchangeFile, ackFile);
							break;
						case "PRICELISTUPDATE":
							myLANBEREX.StockProPriceListUpdate(exchangeFile, ackFile);
							break;
						case "VERSION":
							// VERSION answers itself: the exchange file receives the interface
							// version and the acknowledgement file receives OK.
							StreamWriter sw4=File.CreateText(exchangeFile);
							sw4.WriteLine("1.0");
							sw4.Close();
							StreamWriter sw2=File.CreateText(ackFile);
							sw2.WriteLine("Ixvovo Outboard Computer Programs v20041215");
							sw2.WriteLine("OK");
							sw2.WriteLine("VERSION:  Command complete.");
							sw2.Close();
							break;
						default:
							// An unknown command type is reported in the acknowledgement file and
							// also printed to the console.
							StreamWriter sw3=File.CreateText(ackFile);
							sw3.WriteLine("Ixvovo Outboard Computer Programs v20041215");
							sw3.WriteLine("ERROR");
							sw3.WriteLine("Your command '"+commandType+"' is not a valid StockPro 1.0 command.");
							sw3.Close();
							Console.WriteLine("Your command '"+commandType+"' is not a valid StockPro 1.0 command.");
							break;
					}
				}
			}
			else
			{
				Application.Run(new LANBEREX_GUI(args));
			}
		}
		else
		{
			Application.Run(new LANBEREX_GUI(args));
		}
	}
}
