/*
 * Launches msiexec from the system directory to remove one product by its product code, without
 * waiting for it to finish.
 */
using System;
using System.Diagnostics;



namespace Uninstall
{
    class Program
    {
        static void Main(string[] args)
        {
            string systemdir = Environment.SystemDirectory;
            Process.Start(systemdir + "\\msiexec.exe","/x {163C6BE5-05D1-45CA-BC45-468674DD6F2F} /qr"); //正常卸载
        
        }

    }
}
