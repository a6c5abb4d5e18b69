/*
 * Starts the Windows Forms message loop with the hangman main window, FenetrePrincipale.
 */
namespace SmartPendu
{
    using System;
    using System.Windows.Forms;
    using TestGDI_;

    static class Program
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new FenetrePrincipale());
        }
    }
}
