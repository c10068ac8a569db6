// Stand-in for InstallUtil.exe, the host that runs an installer's install step with its
// parameters. Mono's installutil can't: it passes no parameters and leaves Context null.
// Usage: mono stubs/InstallUtil.exe /dir=PATH ASSEMBLY
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

class InstallUtil
{
    static void Main(string[] args)
    {
        Assembly assembly = Assembly.LoadFrom(args[args.Length - 1]);
        // Mono's InstallContext keeps the leading / in a parameter's name.
        string[] parameters = Array.ConvertAll(args, a => a.TrimStart('/'));
        foreach (Type type in assembly.GetTypes())
        {
            RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
            if (run == null || !run.RunInstaller)
            {
                continue;
            }
            Installer installer = (Installer)Activator.CreateInstance(type);
            installer.Context = new InstallContext(null, parameters);
            MethodInfo before = typeof(Installer).GetMethod("OnBeforeInstall", BindingFlags.Instance | BindingFlags.NonPublic);
            before.Invoke(installer, new object[] { new Hashtable() });
            Console.WriteLine("Installed " + type.FullName);
        }
    }
}
