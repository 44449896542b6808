using System;
using System.Windows.Forms;

namespace Steganographer
{
    /// <summary>
    /// "Steganographic" program.  Designed to read and write binary message data into
    /// the LSB of an image.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before the form is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StegForm());
        }
    }
}
