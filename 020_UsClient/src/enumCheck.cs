/*
 * Frame validation outcomes with implicit values 0 through 6, ckNone last.
 */
namespace UsClient
{
    public enum enumCheck
    {
        ckZeroByteError,
        ckLengthError,
        ckFirstByteError,
        ckLastByteError,
        ckChecksumError,
        ckWrongDeviceID,
        ckNone
    }
}
