/*
 * Custom install actions that the setup runs because of RunInstaller: before install it builds a
 * config path from the dir context parameter, and after uninstall it deletes sign.txt from a
 * Popular Beetle folder under the user's documents.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace Uninstall
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public Installer1()
        {
            InitializeComponent();
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            // If the setup passes no dir parameter, this is null and Path.Combine throws, failing
            // the install step.
            string dir = Context.Parameters["dir"];
            string file = Path.Combine(dir, "PopularBeetle.exe.config");

            base.OnBeforeInstall(savedState);
        }
        

        protected override void OnAfterUninstall(IDictionary savedState)
        {
            string apppath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Popular Beetle");
            apppath = Path.Combine(apppath, "sign.txt");
            // Errors from the check or delete are swallowed, so a locked or missing file never
            // fails the uninstall and the base handler still runs.
            try
            {
                if (File.Exists(apppath))
                {
                    File.Delete(apppath);

                }
            }
            catch (Exception)
            {
            }
           base.OnAfterUninstall(savedState);
        }

    }
}
