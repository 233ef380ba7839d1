/*
 * Runs the bundled pythonw.exe on wordcraft.py from the launcher's own folder, with no console
 * window. Only the single argument --smoke-test is passed on, and only then does the launcher wait
 * and exit with the script's exit code. Any startup exception shows a message box and exits with
 * 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class WordCraftLauncher
{
    [STAThread]
    private static void Main(string[] args)
    {
        try
        {
            string appRoot = AppDomain.CurrentDomain.BaseDirectory;
            string python = Path.Combine(appRoot, "runtime", "pythonw.exe");
            string script = Path.Combine(appRoot, "wordcraft.py");
            ProcessStartInfo info = new ProcessStartInfo(python);
            bool isSmokeTest = args.Length == 1 && args[0] == "--smoke-test";
            // Quoted so that a folder path containing spaces stays one argument.
            info.Arguments = "\"" + script + "\"";
            if (isSmokeTest) info.Arguments += " --smoke-test";
            info.WorkingDirectory = appRoot;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            Process process = Process.Start(info);
            if (isSmokeTest)
            {
                process.WaitForExit();
                Environment.Exit(process.ExitCode);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "WordCraft kan niet starten");
            Environment.Exit(1);
        }
    }
}
