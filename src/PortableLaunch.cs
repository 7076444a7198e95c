/*
 * Locates the SWITCH executable next to this launcher, in either App or SWITCH\App, and starts it
 * through the shell from its own folder, showing any failure's message in an error dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

internal class PortableLaunch
{
    [STAThread]
    private static void Main()
    {
        try
        {
            string root = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string packageExe = Path.Combine(root, "App", "SWITCH.exe");
            string usbExe = Path.Combine(root, "SWITCH", "App", "SWITCH.exe");
            // Finding both layouts at once is treated as an error rather than picking one.
            if (File.Exists(packageExe) && File.Exists(usbExe))
                throw new IOException("Two SWITCH app folders were found. Keep one complete package together.");
            // With neither present this falls back to the USB path, so the next check reports the
            // missing files.
            string switchExe = File.Exists(packageExe) ? packageExe : usbExe;
            if (!File.Exists(switchExe))
                throw new FileNotFoundException("SWITCH application files are missing. Extract the complete package, or update this SWITCH USB.");
            var psi = new ProcessStartInfo(switchExe);
            psi.WorkingDirectory = Path.GetDirectoryName(switchExe);
            psi.UseShellExecute = true;
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "SWITCH - Launch", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
