/*
 * Declares the repository that callers use to fetch the list of tool classes.
 */
using System.Collections.Generic;
using IXVANOR.CamPlugIn.ToolSearch.Contracts;

namespace IXVANOR.Cam.GenericCamUI.Contracts
{
    public interface IFilterDataRepository
    {
        List<ClassType> GetToolClasses();
    }
}
