/*
 * Starts the WinForms message loop with InstrumentForm as the main window, after enabling visual
 * styles.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new InstrumentForm());
    }
}
