/*
 * Runs the built SddWrapper.dll as a child process against a throwaway server directory and checks
 * its exit code, its standard output and the files it writes. Each test builds that directory with
 * Server, passes it to the child through SDDJ_SERVER in Run, and removes everything in Dispose.
 * Upload tests also build an NC directory whose PROG1.json supplies the sheet data that later
 * shows up in the stored .sdd file.
 */
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

// /upload uses one fixed temp folder, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SddWrapperTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own temp root, and Dispose
    /// deletes it afterwards.
    /// </summary>
    private readonly string m_root = Directory.CreateTempSubdirectory("SddWrapperTests").FullName;

    public void Dispose()
    {
        Directory.Delete(m_root, true);
    }

    private string Server(params string[] folders)
    {
        var dir = Path.Combine(m_root, "server");
        Directory.CreateDirectory(dir);
        // The first line becomes the server name and the second the SDD version, which is what
        // InfoShowsServerNameAndVersion expects to see.
        File.WriteAllLines(Path.Combine(dir, "server.txt"), new[] { "SDDJ-01", "5.2" });
        // Each name given becomes one SDD folder; with no arguments the server has no folders.
        foreach (var f in folders)
        {
            Directory.CreateDirectory(Path.Combine(dir, f));
        }
        return dir;
    }

    private static (int ExitCode, string Output) Run(string server, params string[] args)
    {
        var info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
        info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "SddWrapper.dll"));
        foreach (var a in args)
        {
            info.ArgumentList.Add(a);
        }
        info.Environment["SDDJ_SERVER"] = server;
        using var process = Process.Start(info);
        // Output is read to the end before WaitForExit, so the child cannot block on a full pipe
        // while the test waits for it to exit.
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, output);
    }

    [Fact]
    public void HelpPrintsUsage()
    {
        var (code, output) = Run(null, "/?");
        Assert.Equal(0, code);
        Assert.Contains("USAGE:", output);
        Assert.Contains("/upload /program:<program_name> /sddfolder:<folder>", output);
    }

    [Fact]
    public void InfoShowsServerNameAndVersion()
    {
        var (code, output) = Run(Server(), "/info");
        Assert.Equal(0, code);
        Assert.Contains("Server Name: SDDJ-01", output);
        Assert.Contains("SDD Version: 5.2", output);
    }

    [Fact]
    public void InfoWithoutServerFails()
    {
        // This directory is never created, so there is no server.txt and connecting must fail.
        var (code, output) = Run(Path.Combine(m_root, "none"), "/info");
        Assert.NotEqual(0, code);
        Assert.Equal("Failed to connect to SDDJ server.", output.Trim());
    }

    [Fact]
    public void FoldersListedOnOutputAndInFile()
    {
        var server = Server("Punch", "Laser");
        // Folders are created as Punch, Laser and listed as Laser,Punch: ordinal sort, comma
        // separated, and no trailing newline, since the whole output is compared.
        Assert.Equal((0, "Laser,Punch"), Run(server, "/folders"));

        var file = Path.Combine(m_root, "folders.txt");
        Assert.Equal(0, Run(server, "/folders", "/out:" + file).ExitCode);
        Assert.Equal("Laser,Punch", File.ReadAllText(file));

        var colonFile = Path.Combine(m_root, "C:folders.txt");
        // With /out the list goes only to the file and nothing is printed; this path puts a colon
        // in the file name and still expects the file to be written.
        Assert.Equal((0, ""), Run(server, "/folders", "/out:" + colonFile));
        Assert.Equal("Laser,Punch", File.ReadAllText(colonFile));
    }

    private string NcDirectory()
    {
        var dir = Path.Combine(m_root, "nc");
        Directory.CreateDirectory(dir);
        // PROG1.nc, PROG1.lst and PROG1.json share the base name PROG1; PROG2.nc does not, so the
        // upload should copy only the PROG1 files.
        File.WriteAllText(Path.Combine(dir, "PROG1.nc"), "G92");
        File.WriteAllText(Path.Combine(dir, "PROG1.lst"), "list");
        File.WriteAllText(Path.Combine(dir, "PROG2.nc"), "other");
        File.WriteAllText(Path.Combine(dir, "PROG1.json"), @"{
            ""SheetInfo"": { ""FilePath"": ""PROG1.nc"", ""SheetName"": ""S1"" },
            ""UsedTools"": [ { ""IndexOfList"": 0, ""ToolName"": ""RO10"" } ],
            ""PartGrids"": [ { ""IndexOfList"": 0, ""NumX"": 3 } ],
            ""Clamps"": [ { ""IndexOfList"": 1, ""Position"": 250.5 } ],
            ""CmpParts"": [ { ""IndexOfList"": 0, ""PartName"": ""C1"" } ] }");
        return dir;
    }

    [Fact]
    public void UploadStoresFilesAndSheetRequest()
    {
        var server = Server("Punch");
        // The folder is given as punch but exists as Punch, so the folder name is matched without
        // regard to case.
        var (code, output) = Run(server, "/upload", "/program:PROG1", "/sddfolder:punch", "/dir:" + NcDirectory());
        Assert.Equal(0, code);
        Assert.Contains("SDD NC upload finished.", output);

        var folder = Path.Combine(server, "Punch");
        Assert.Equal("G92", File.ReadAllText(Path.Combine(folder, "PROG1.nc")));
        Assert.True(File.Exists(Path.Combine(folder, "PROG1.lst")));
        Assert.False(File.Exists(Path.Combine(folder, "PROG2.nc")));

        var sdd = JObject.Parse(File.ReadAllText(Path.Combine(folder, "PROG1.sdd")));
        // The folder name is stored as typed, not as found on the server.
        Assert.Equal("punch", (string)sdd["SheetInfo"]["SDDFolderName"]);
        Assert.True((bool)sdd["BatchMode"]);
        Assert.Equal("RO10", (string)sdd["UsedTools"][0]["ToolName"]);
        Assert.Equal(3, (int)sdd["PartGrids"][0]["NumX"]);
        Assert.Equal(250.5, (double)sdd["Clamps"][0]["Position"]);
        Assert.Equal("C1", (string)sdd["CmpParts"][0]["PartName"]);
    }

    [Theory]
    [InlineData("/program:prog1", "/sddfolder:Punch", "Invalid program name detected.")]
    [InlineData("/program:PROG1", "/sddfolder:Bend", "SDD folder does not exist.")]
    public void UploadRejectsMistakes(string program, string folder, string message)
    {
        var server = Server("Punch");
        var (code, output) = Run(server, "/upload", program, folder, "/dir:" + NcDirectory());
        Assert.NotEqual(0, code);
        // Each case has exactly one mistake: prog1 in lower case, or a folder name that does not
        // exist.
        Assert.StartsWith(message, output);
        // A rejected upload must leave the target folder empty.
        Assert.Empty(Directory.GetFiles(Path.Combine(server, "Punch")));
    }
}
