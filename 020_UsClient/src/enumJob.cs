/*
 * Job codes numbered upward from 0x3E8 (1000), each member one above the previous, so jobGoodBye
 * is 1014 and jobRIMBoardFirmwareUpgrade is 1017; inserting a member shifts every later code.
 */
namespace UsClient
{
    public enum enumJob
    {
        jobProtocolExecute = 0x3E8,
        jobPollingExecute,
        jobPollingBoardStart,
        jobPollingBoardStop,
        jobPollingInfo,
        jobLoopPollingSpeed,
        jobLoopPollingResumeAll,
        jobLoopPollingSuspendAll,
        jobLoopPollingResume,
        jobLoopPollingSuspend,
        jobLoopReload,
        jobLoopReloadAll,
        jobLoopUnload,
        jobLoopUnloadAll,
        jobGoodBye,
        jobLoopDisconnected,
        jobLoopPollingTest,
        jobRIMBoardFirmwareUpgrade
    }
}
