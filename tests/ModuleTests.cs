/*
 * xUnit builds a new instance, and so a fresh container, for each test, and the constructor runs
 * the module's Initialize before any test. The tests check three things: a direct resolve and the
 * factory give one repository, tool class names come from the XML files in a FilterData folder,
 * and a missing folder throws DirectoryNotFoundException.
 */
using System;
using System.IO;
using System.Linq;
using IXVANOR.Cam.GenericCamUI.Contracts;
using IXVANOR.Cam.GenericCamUI.FilterDataRepositoryServiceModule.Module;
using Unity;
using Xunit;

namespace IXVANOR.Cam.Tests
{
    public class ModuleTests
    {
        private readonly UnityContainer _unityContainer = new UnityContainer();

        public ModuleTests()
        {
            _unityContainer.Resolve<FilterDataRepositoryServiceModule>().Initialize();
        }

        /// <summary>
        /// Each access calls the resolved factory, so the container is asked again every time; the
        /// shared-instance test depends on this.
        /// </summary>
        private IFilterDataRepository Repository => _unityContainer.Resolve<Func<IFilterDataRepository>>()();

        [Fact]
        public void InitializeSharesOneRepository()
        {
            Assert.Same(_unityContainer.Resolve<IFilterDataRepository>(), Repository);
        }

        [Fact]
        public void GetToolClassesReadsTheFolder()
        {
            Directory.CreateDirectory("FilterData");
            File.WriteAllText("FilterData/Drill.xml", "<Class Name=\"Drill\" />");
            File.WriteAllText("FilterData/Mill.xml", "<Class Name=\"Mill\" />");
            string[] names = Repository.GetToolClasses().Select(c => c.Name).OrderBy(n => n).ToArray();
            // The folder is deleted before the assertion, so a name mismatch still leaves no
            // folder behind for the missing-folder test.
            Directory.Delete("FilterData", true);
            Assert.Equal(new[] { "Drill", "Mill" }, names);
        }

        [Fact]
        public void GetToolClassesRethrowsOnMissingFolder()
        {
            Assert.Throws<DirectoryNotFoundException>(() => Repository.GetToolClasses());
        }
    }
}
