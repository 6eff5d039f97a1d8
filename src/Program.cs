/*
 * Enables visual styles and GDI+ text rendering, then runs Form1 on the STA main thread until that
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace LorreRa
{
    static class Program
    {
        // Einstiegspunkt: startet das Hauptfenster des Konfigurators
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
