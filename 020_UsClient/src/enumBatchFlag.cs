/*
 * Batch transfer flags; First and Next alias BatchStart (9) and BatchRequestNext (1), so the
 * paired names compare equal.
 */
namespace UsClient
{
    public enum enumBatchFlag
    {
        BatchStart = 9,
        BatchRequestNext = 1,
        BatchRequestSame = 0,
        First = BatchStart,
        Next = BatchRequestNext,
        GlubPosition = 2,
        FirstPacket = 3,
        GoBackward = 4
    }
}
