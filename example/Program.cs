/*
 * Builds a Unity container, runs the filter data module's Initialize on it, then gets a repository
 * through a resolved factory and prints each tool class name it returns.
 */
using System;
using IXVANOR.Cam.GenericCamUI.Contracts;
using IXVANOR.Cam.GenericCamUI.FilterDataRepositoryServiceModule.Module;
using Unity;

namespace IXVANOR.Cam.Example
{
    public class Program
    {
        public static void Main()
        {
            var unityContainer = new UnityContainer();
            unityContainer.Resolve<FilterDataRepositoryServiceModule>().Initialize();
            foreach (var toolClass in unityContainer.Resolve<Func<IFilterDataRepository>>()().GetToolClasses())
            {
                Console.WriteLine(toolClass.Name);
            }
        }
    }
}
