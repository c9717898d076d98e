/*
 * Command-line tool that dispatches on its first argument to one of three jobs driven through
 * SddPluginManaged: reporting the server name and version, listing SDD folders, or uploading a
 * program's NC and related files. Main parses the options, calls one worker method inside a try
 * block, and turns any thrown exception into a console message and exit code -1. Each worker opens
 * its own SddPluginManaged in a using block and calls CheckStatus before any other plugin call,
 * treating false as a connection failure. Anything unrecognized prints the usage text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace SddWrapper
{
    class Program
    {
        /// <summary>
        /// The mode checks run in order and each one returns, so only one mode runs per call.
        /// Options are case-insensitive because String.Compare is called with ignoreCase true.
        /// </summary>
        static void Main(string[] args)
        {
            // /info must be the only argument; "/info x" falls through to the usage text.
            if ((args.Length == 1) &&
                (String.Compare(args[0], "/info", true) == 0))
            {
                try
                {
                    CheckStatus();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Environment.ExitCode = -1;
                }
                return;
            }

            if ((args.Length >= 1) &&
                (String.Compare(args[0], "/folders", true) == 0))
            {
                var ofile = string.Empty;

                // Only a second argument is read; with three or more arguments the extra ones are
                // ignored and output goes to the console.
                if (args.Length == 2)
                {
                    // Splitting into at most two parts keeps later colons in the path, e.g.
                    // "/out:C:\list.txt" gives "/out" and "C:\list.txt".
                    var cfg = args[1].Split(new char[] { ':' }, 2);
                    if ((cfg != null) && (cfg.Length == 2) &&
                        (String.Compare(cfg[0], "/out", true) == 0) &&
                        (!String.IsNullOrEmpty(cfg[1])))
                    {
                        ofile = cfg[1];
                    }
                }

                try
                {
                    GetFolders(ofile);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Environment.ExitCode = -1;
                }
                return;
            }

            // At least three arguments means the mode plus at least two name:value options,
            // matching the two required keys.
            if ((args.Length >= 3) &&
                (String.Compare(args[0], "/upload", true) == 0))
            {
                var sep = new char[] { ':' };
                var cfg = new Dictionary<string, string>();
                for (var i = 1; i < args.Length; i++)
                {
                    // This split has no count limit, so a value holding one colon, such as
                    // "/dir:C:\work", gives three parts; more than one colon in a value is
                    // rejected.
                    var strs = args[i].Split(sep);
                    // Empty parts are rejected, so "/dir:" or "/program:" with no value is an
                    // invalid argument.
                    if ((strs == null) || (strs.Length < 2) || (strs.Length > 3)
                        || (strs.Where(s => String.IsNullOrEmpty(s)).Count() != 0))
                    {
                        Console.WriteLine("Invalid argument.");
                        Environment.ExitCode = -1;
                        return;
                    }

                    // Keys are lowercased so "/Program" matches, and quotes are removed from
                    // values; unknown keys are stored but never read.
                    if (strs.Length == 2)
                    {
                        cfg.Add(strs[0].ToLower(), strs[1].Replace("\"", ""));
                    }
                    else
                    {
                        // Rejoins a split drive-letter value, e.g. "C" and "\work" become
                        // "C:\work".
                        cfg.Add(strs[0].ToLower(),
                                String.Join(":", new string[] { strs[1], strs[2] }).Replace("\"", ""));
                    }
                }

                if (!cfg.ContainsKey("/program") || !cfg.ContainsKey("/sddfolder"))
                {
                    Console.WriteLine("Invalid argument.");
                    Environment.ExitCode = -1;
                    return;
                }

                var programName = cfg["/program"];
                var folder = cfg["/sddfolder"];
                // An empty directory is passed on as-is; UploadProgram treats it as the current
                // directory.
                var dir = cfg.ContainsKey("/dir") ? cfg["/dir"] : string.Empty;

                try
                {
                    UploadProgram(programName, folder, dir);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Environment.ExitCode = -1;
                }
                return;
            }

            // Also reached for "/?" and any unrecognized input; the exit code is not changed here.
            var usage = String.Join(Environment.NewLine, new string[] {
                    "",
                    "USAGE:",
                    "    SddWrapper [ /? |",
                    "                 /info |",
                    "                 /folders [ /out:<file_path> ] |",
                    "                 /upload /program:<program_name> /sddfolder:<folder>",
                    "                       [ /dir:<directory> ] ]",
                    "",
                    "Options:",
                    "    /?         Display this help message.",
                    "",
                    "    /info      Display the connected SDDJ server name and version.",
                    "",
                    "    /folders  [ /out:<file_path> ]",
                    "               Retrieve SDDJ folder list (comma seperated string).",
                    "               If <file_path> argument is set, will output to the",
                    "               specified path, otherwise the folder list will be",
                    "               output to standard output (command prompt by default)",
                    "",
                    "    /upload  /program:<program_name> /sddfolder:<folder> [ /dir:<directory> ] ]",
                    "               Upload NC and related files with <program_name> to SDDJ.",
                    "               If <directory> is not set, SddWrapper searches current directory",
                    "               to find the NC and related files, if <directory> is set, it will",
                    "               search the files from the specified directory.",
                    "               SDD folder name <folder> is required to run the command.",
                    "               Get the folder list with \"/folders\" command.",
                    ""
                });

            Console.Write(usage);
        }

        /// <summary>
        /// Writes the plugin's server name and version only when CheckStatus succeeds; otherwise it
        /// throws for Main to report.
        /// </summary>
        static void CheckStatus()
        {
            using (var plugin = new SddPluginManaged())
            {
                if (plugin.CheckStatus())
                {
                    var info = String.Join(Environment.NewLine, new string[] {
                            "",
                            "Connected to SDDJ server.",
                            "",
                            "    Server Name: " + plugin.SddServerName,
                            "    SDD Version: " + plugin.SddVersionString,
                            ""
                        });

                    Console.Write(info);
                    return;
                }

                throw new Exception("Failed to connect to SDDJ server.");
            }
        }

        /// <summary>
        /// Writes the folder names joined by commas with no trailing newline, to the file when a
        /// path is given or to the console otherwise; File.WriteAllText replaces an existing file.
        /// </summary>
        static void GetFolders(string outputFile)
        {
            using (var plugin = new SddPluginManaged())
            {
                if (!plugin.CheckStatus())
                {
                    throw new Exception("Failed to connect to SDDJ server.");
                }

                var folders = plugin.GetSDDFolders();
                var str = String.Join(",", folders);

                if (String.IsNullOrEmpty(outputFile))
                {
                    Console.Write(str);
                    return;
                }

                File.WriteAllText(outputFile, str);
            }
        }

        /// <summary>
        /// Validates the name, finds the JSON request and NC file, copies every same-named file to
        /// a fresh temp folder, points the request at the copy, and sends it in batch mode.
        /// </summary>
        static void UploadProgram(string programName, string targetSDDFolder, string searchDir)
        {
            const int MaxProgramNameLength = 33;

            // The name must start with an upper-case letter or digit, then letters, digits, '-' or
            // '+': "AB-1" passes, "-AB" and "ab" fail.
            if ((programName.Length > MaxProgramNameLength) ||
                (Regex.IsMatch(programName, @"^[A-Z0-9]+[A-Z0-9\-\+]*$") == false))
            {
                var msg = String.Join(Environment.NewLine, new string[] {
                    "Invalid program name detected.",
                    "The program name should only contains",
                    "upper-case letter, digits, + and -.",
                    "The maximum name length is " + MaxProgramNameLength + ".",
                    "" });

                throw new Exception(msg);
            }

            // With an empty searchDir, Path.Combine yields just "NAME.json", resolved against the
            // current directory.
            var jsonFile = Path.Combine(searchDir, programName + ".json");
            if (!File.Exists(jsonFile))
            {
                throw new Exception("Cannot find SDDJ program file(s).");
            }

            var json = File.ReadAllText(jsonFile);
            var request = JsonConvert.DeserializeObject<SaveSheetRequestManaged>(json);
            // The NC file's extension comes from the FilePath in the JSON, e.g. a FilePath ending
            // ".nc" makes the tool look for "NAME.nc" in the search directory.
            var ext = Path.GetExtension(request.SheetInfo.FilePath);
            var ncPath = Path.Combine(searchDir, programName + ext);

            if (!File.Exists(ncPath))
            {
                throw new Exception("Cannot find the NC code file.");
            }

            // The temp folder has a fixed name, so it is deleted first to keep files from an
            // earlier run out of this upload.
            var tempDir = Path.Combine(Path.GetTempPath(), "SDDTemp\\");
            if (Directory.Exists(tempDir))
            {
                Directory.Delete(tempDir, true);
            }
            Directory.CreateDirectory(tempDir);

            var listDir = String.IsNullOrEmpty(searchDir) ? Directory.GetCurrentDirectory() : searchDir;
            // Selects every file whose name without extension equals the program name, ignoring
            // case, so the JSON, the NC file and any other same-named files are all copied.
            var files = Directory.GetFiles(listDir).Where(s => String.Compare(Path.GetFileNameWithoutExtension(s), programName, true) == 0);
            foreach (var f in files)
            {
                var newPath = Path.Combine(tempDir, Path.GetFileName(f));
                File.Copy(f, newPath, true);
            }

            // The request is pointed at the temp copy rather than the source directory.
            request.SheetInfo.FilePath = Path.Combine(tempDir, programName + ext);
            request.SheetInfo.SDDFolderName = targetSDDFolder;
            request.BatchMode = true;

            using (var plugin = new SddPluginManaged())
            {
                if (!plugin.CheckStatus())
                {
                    // Every failure path below removes the temp folder before throwing.
                    Directory.Delete(tempDir, true);
                    throw new Exception("Failed to connect to SDDJ server.");
                }

                // Checks the target folder against the server's list, ignoring case, before
                // sending the request.
                var count = plugin.GetSDDFolders().Where(s => String.Compare(s, targetSDDFolder, true) == 0).Count();
                if (count == 0)
                {
                    Directory.Delete(tempDir, true);
                    throw new Exception("SDD folder does not exist.");
                }

                // Any non-zero result is reported as an error code in the exception message.
                var result = plugin.ProcessRequest(request);
                if (result != 0)
                {
                    Directory.Delete(tempDir, true);
                    throw new Exception(string.Format("SDD NC upload failed. Error code {0}", result));
                }
                else
                {
                    Console.WriteLine("SDD NC upload finished.");
                }
            }

            Directory.Delete(tempDir, true);
        }
    }
}
