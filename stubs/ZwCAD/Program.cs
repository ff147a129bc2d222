// Stand-in for ZWCAD, which cannot be had here: the host's part of a session and no more.
using System;
using System.Collections.Generic;
using System.Reflection;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace ZwSoft.ZwCAD
{
    /// <summary>
    /// ZwCAD.exe PLUGIN.dll...: opens a new empty drawing, loads each plug-in as NETLOAD does, then
    /// runs the commands named on standard input until it ends.
    /// </summary>
    static class Program
    {
        static void Main(string[] plugIns)
        {
            Database database = new Database();
            HostApplicationServices.WorkingDatabase = database;
            Application.DocumentManager.MdiActiveDocument = new Document(database);

            List<IExtensionApplication> applications = new List<IExtensionApplication>();
            Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (string plugIn in plugIns)
            {
                foreach (Type type in Assembly.LoadFrom(plugIn).GetTypes())
                {
                    if (typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        IExtensionApplication application = (IExtensionApplication)Activator.CreateInstance(type);
                        application.Initialize();
                        applications.Add(application);
                    }

                    // Only static methods are scanned here, so a command on an instance method is
                    // never registered, while the host's CommandMethod also serves instance
                    // methods.
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                    {
                        CommandMethodAttribute command = method.GetCustomAttribute<CommandMethodAttribute>();
                        if (command != null)
                            commands[command.GlobalName] = method;
                    }
                }
            }

            Console.Write("\nCommand: ");
            string name;
            while ((name = Console.ReadLine()?.Trim()) != null)
            {
                MethodInfo method;
                if (commands.TryGetValue(name, out method))
                    method.Invoke(null, null);
                else if (name.Length > 0)
                    Console.Write("Unknown command \"" + name.ToUpperInvariant() + "\".");

                Console.Write("\nCommand: ");
            }

            foreach (IExtensionApplication application in applications)
                application.Terminate();
        }
    }
}
