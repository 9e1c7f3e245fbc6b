/*
 * Entry point that runs the Main form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Education
{
    static class Program
    {
        //точка входа программы
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
