using System;
using System.IO;
using Xunit;

/// <summary>StockPro requests: a request file as the program's only argument.</summary>
public class StockProTests
{
    private static string[] Request(string folder, string command, string version = "1.0")
    {
        string request = Path.Combine(folder, "request.txt");
        File.WriteAllLines(request, new[] { version, "42", "2026/12/14 10:00:00", command, Path.Combine(folder, "exchange.txt"), Path.Combine(folder, "ack.txt") });
        Harness.Run(() => LANBEREX_GUI.Main(new[] { request }));
        return File.ReadAllLines(Path.Combine(folder, "ack.txt"));
    }

    [Fact]
    public void VersionAnswersOneZero()
    {
        string folder = Harness.NewDataFolder();
        string[] ack = Request(folder, "VERSION");
        Assert.Equal("OK", ack[1]);
        Assert.Equal("1.0", File.ReadAllLines(Path.Combine(folder, "exchange.txt"))[0]);
    }

    [Fact]
    public void OtherInterfaceVersionOrUnknownCommandAnswersError()
    {
        string folder = Harness.NewDataFolder();
        Assert.Equal("ERROR", Request(folder, "VERSION", "2.0")[1]);
        Assert.False(File.Exists(Path.Combine(folder, "exchange.txt")));
        string[] ack = Request(folder, "DANCE");
        Assert.Equal("ERROR", ack[1]);
        Assert.Contains("DANCE", ack[2]);
    }
}
