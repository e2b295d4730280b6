namespace obratra
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// The start: the four start-up initialisers, then the window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Module.InitDegreeFactor();
            Module.InitRadianFactor();
            Module.InitDegreesToRadians();
            Module.InitRadiansToDegrees();
            Application.Run(new Form1());
        }
    }
}
