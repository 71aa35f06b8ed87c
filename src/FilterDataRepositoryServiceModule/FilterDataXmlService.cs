/*
 * Returns tool class definitions read by ToolSearchDefinitionReader from a directory taken from
 * application settings, under a logging activity scope, and logs then rethrows any failure from
 * that read.
 */
using System;
using System.Collections.Generic;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Contracts;
using IXVANOR.Cam.GenericCamUI.Helpers;
using IXVANOR.CamPlugIn.ToolSearch.Common;
using IXVANOR.CamPlugIn.ToolSearch.Contracts;
using IXVANOR.External.Logger;

namespace IXVANOR.Cam.GenericCamUI.FilterDataRepositoryServiceModule
{
    public class FilterDataXmlService : IFilterDataRepository
    {
        #region Member Instances
        private readonly AppSettingsHelper _appSettingsHelper;
        #endregion

        #region Constructor
        public FilterDataXmlService(AppSettingsHelper appSettingsHelper)
        {
            _appSettingsHelper = appSettingsHelper;
        }
        #endregion

        #region Public Methods
        #region Get Usages
        /// <summary>
        /// Gets all the Tool Classes usages using the Tool Search Plug In.
        /// </summary>
        public List<ClassType> GetToolClasses()
        {
            using (new ActivityScope(Logger.Source, "FilterDataXmlService: Getting Tool Classes"))
            {
                // The directory is looked up again on every call rather than stored in the
                // constructor.
                string filterDataXmlDirectory =
                    _appSettingsHelper.GetDirectoryPathValue(StringConstants.FilterDataXmlDirectory);

                // Only the definition read is guarded; a failure in the settings lookup above
                // propagates without these log entries.
                try
                {
                    return ToolSearchDefinitionReader.GetDefinitions(filterDataXmlDirectory);
                }
                catch (Exception ex)
                {
                    Logger.Error("Error occurred in FilterDataRepositoryServiceModule");
                    // Formatting ex itself writes its ToString output, so the log gets the type
                    // and stack trace as well as the message.
                    Logger.Error(string.Format("Exception {0} occurred with message:\n{1}", ex, ex.Message));
                    // A bare throw keeps the original stack trace, so callers still receive the
                    // failure.
                    throw;
                }
            }
        }
        #endregion
        #endregion
    }
}
