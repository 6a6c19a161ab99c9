/*
 * Declares an internal class with no members, so it neither stores data nor performs any work.
 */
using NBioBSPCOMLib;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_ValidFrameAcquiredRoutines
    {
    }
}
