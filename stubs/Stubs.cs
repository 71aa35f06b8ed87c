// Stand-ins for Prism.Modularity, the IXVANOR logger and the Tool Search Plug In.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using IXVANOR.CamPlugIn.ToolSearch.Contracts;

namespace Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    /// <summary>
    /// Without an AttributeUsage this stub fits any target, unlike Prism's attribute, which is
    /// limited to classes.
    /// </summary>
    public class ModuleAttribute : Attribute
    {
        public string ModuleName;
        public bool OnDemand;
    }
}

namespace IXVANOR.External.Logger
{
    public static class Logger
    {
        public const string Source = "GenericCamUI";

        public static void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class ActivityScope : IDisposable
    {
        public ActivityScope(string source, string activity)
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace IXVANOR.CamPlugIn.ToolSearch.Contracts
{
    public class ClassType
    {
        public string Name;
    }
}

namespace IXVANOR.CamPlugIn.ToolSearch.Common
{
    public static class ToolSearchDefinitionReader
    {
        public static List<ClassType> GetDefinitions(string directory)
        {
            return Directory.GetFiles(directory, "*.xml").Select(file => new ClassType { Name = XElement.Load(file).Attribute("Name").Value }).ToList();
        }
    }
}
