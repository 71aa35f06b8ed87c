/*
 * Holds one shared string constant so every user spells the key the same way.
 */
namespace IXVANOR.Cam.GenericCamUI.Constants
{
    public static class StringConstants
    {
        public const string FilterDataXmlDirectory = "FilterDataXmlDirectory";
    }
}
