/*
 * Starts the program on the splash form, kept in Class1 so HALO can close it.
 */
using System;
using System.Windows.Forms;

namespace USB_RGB
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Class1.F_Welcome = new Welcome();
            Application.Run(Class1.F_Welcome);
        }
    }
}
