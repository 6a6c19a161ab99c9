/*
 * Declares an internal class with no fields or methods, so nothing here runs or holds state.
 */
using NBioBSPCOMLib;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_ExternalDevicesControlRoutines
    {
    }
}
