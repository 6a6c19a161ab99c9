/*
 * Declares an internal class whose only member is an empty public constructor.
 */
using NBioBSPCOMLib;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_DeviceSettingRoutines
    {
        public BioSCAN10_DeviceSettingRoutines()
        {

        }
    }
}
