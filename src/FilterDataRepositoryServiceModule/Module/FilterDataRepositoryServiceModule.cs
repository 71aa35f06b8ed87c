/*
 * Prism module that, when initialized, registers the filter data repository with the Unity
 * container and adds a factory delegate that resolves it on demand.
 */
using System;
using IXVANOR.Cam.GenericCamUI.Contracts;
using Unity;
using Unity.Injection;
using Unity.Lifetime;
using Prism.Modularity;

namespace IXVANOR.Cam.GenericCamUI.FilterDataRepositoryServiceModule.Module
{
    /// <summary>
    /// OnDemand = false makes Prism load this module at startup.
    /// </summary>
    [Module(ModuleName = nameof(FilterDataRepositoryServiceModule), OnDemand = false)]
    public class FilterDataRepositoryServiceModule : IModule
    {
        #region Member Instances
        private readonly IUnityContainer _unityContainer;
        #endregion

        #region Constructor
        public FilterDataRepositoryServiceModule(IUnityContainer unityContainer)
        {
            _unityContainer = unityContainer;
        }
        #endregion

        #region Public Methods

        public void Initialize()
        {
            RegisterTypes();
        }
        #endregion

        #region Private Methods
        private void RegisterTypes()
        {
            // This lifetime gives one shared FilterDataXmlService per container.
            _unityContainer.RegisterType<IFilterDataRepository, FilterDataXmlService>(new ContainerControlledLifetimeManager());
            // The delegate resolves only when invoked, and each call returns that same instance.
            _unityContainer.RegisterType<Func<IFilterDataRepository>>(new InjectionFactory(i => new Func<IFilterDataRepository>(() => _unityContainer.Resolve<IFilterDataRepository>())));
        }
        #endregion
    }
}
