/*
 * Starts the bundled pythonw.exe on picklelab.py with the "serve" argument, returning 1 after a
 * message box if a file is missing or the launch throws, and 0 otherwise.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Starter
{
    [STAThread]
    static int Main()
    {
        // Both paths are built from the executable's own folder, not the current directory, so
        // starting it from elsewhere still finds them.
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        string python = Path.Combine(folder, "python", "pythonw.exe");
        string script = Path.Combine(folder, "picklelab.py");

        if (!File.Exists(python) || !File.Exists(script))
        {
            MessageBox.Show(
                "Please unzip the whole Picklelab folder first, then start Picklelab from there.",
                "Picklelab",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return 1;
        }

        // The script path is quoted so a folder name with spaces stays one argument, and the child
        // is not awaited.
        ProcessStartInfo info = new ProcessStartInfo(python, "\"" + script + "\" serve");
        info.WorkingDirectory = folder;
        info.UseShellExecute = false;
        try
        {
            Process.Start(info);
        }
        catch (Exception error)
        {
            MessageBox.Show(
                "Picklelab could not start:\n\n" + error.Message,
                "Picklelab",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return 1;
        }
        return 0;
    }
}
