/*
 * Builds objects from type names at run time: it loads the assembly, finds the type by its full
 * name and calls the constructor that matches the given arguments.
 */
using System;
using System.Reflection;

namespace Fenroza.Core
{
    public class ReflectionHelper
    {
        public static string AppStartupPath = string.Empty;//启动路径

        public static object GetObjectByAssemblyName(string className, params object[] args)
        {
            // "Fenroza.Core.Foo" gives the assembly "Fenroza.Core"; a name without a dot makes
            // LastIndexOf return -1, and Substring then throws.
            string assemblyName = className.Substring(0, className.LastIndexOf("."));
            return GetObjectByAssemblyName(className, assemblyName, args);
        }

        public static object GetObjectByAssemblyName(string className, string assemblyName, params object[] args)
        {
            Assembly a = Assembly.Load(assemblyName);
            Type t = a.GetType(className);
            object o = Activator.CreateInstance(t, args);
            return o;
        }
    }
}
