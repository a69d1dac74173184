using System;
using System.Windows.Forms;

namespace FlashWrapper
{
    static class Program
    {
        // the launcher passes the auth cookie string first and the server id second
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FlashWindow(args[0], args[1]));
        }
    }
}
