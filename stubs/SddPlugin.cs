// Stand-in for the vendor's native SDD plug-in and the SDDJ server behind it, which can't be had here.
// The server is the directory named by the SDDJ_SERVER environment variable: its file server.txt
// holds the server's name on its first line and its SDD version on its second, and each
// sub-directory is one SDD folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

static class SddPlugin
{
    private static string ServerDirectory
    {
        get { return Environment.GetEnvironmentVariable("SDDJ_SERVER") ?? String.Empty; }
    }

    public static bool Connect(GlobalSettingManaged setting)
    {
        var serverFile = Path.Combine(ServerDirectory, "server.txt");
        if (String.IsNullOrEmpty(ServerDirectory) || !File.Exists(serverFile))
        {
            return false;
        }

        var lines = File.ReadAllLines(serverFile);
        setting.SDDServer = lines[0];
        setting.SDDVersion = lines[1];
        return true;
    }

    public static List<string> GetFolders()
    {
        return Directory.GetDirectories(ServerDirectory).Select(d => Path.GetFileName(d))
            .OrderBy(n => n, StringComparer.Ordinal).ToList();
    }

    public static Int32 SaveSheet(SaveSheetRequestManaged request)
    {
        var folder = GetFolders().FirstOrDefault(f => String.Compare(f, request.SheetInfo.SDDFolderName, true) == 0);
        var ncPath = request.SheetInfo.FilePath;
        if (folder == null)
        {
            return 1;
        }
        if (!File.Exists(ncPath))
        {
            return 2;
        }

        var target = Path.Combine(ServerDirectory, folder);
        var program = Path.GetFileNameWithoutExtension(ncPath);
        var files = Directory.GetFiles(Path.GetDirectoryName(ncPath))
            .Where(s => String.Compare(Path.GetFileNameWithoutExtension(s), program, true) == 0);
        foreach (var f in files)
        {
            File.Copy(f, Path.Combine(target, Path.GetFileName(f)), true);
        }

        File.WriteAllText(Path.Combine(target, program + ".sdd"), JsonConvert.SerializeObject(request, Formatting.Indented));
        return 0;
    }
}
