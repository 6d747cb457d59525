/*
 * Maps named descriptions, mostly connection, login, license, network, storage and service
 * conditions, to fixed integer codes 0 through 54. The values run without gaps, so any int in that
 * range casts to a named member. Values outside the range still cast, but they produce an unnamed
 * Description; Enum.IsDefined tells the two apart.
 */
using System;

namespace DataManInterop.Enumerations
{
    /// <summary>
    /// Default is 0, so an uninitialized field or default(Description) reads as Default rather than
    /// as any failure condition.
    /// </summary>
    public enum Description
    {
        Default                        = 0,
        ConnectionNotEstablished       = 1,
        ConnectionForciblyClosed       = 2,
        UserNotFound                   = 3,
        PasswordInvalid                = 4,
        UserCountExceeded              = 5,
        UserAlreadyConnected           = 6,
        NoUserPermissions              = 7,
        AddressNotIncluded             = 8,
        VersionMismatch                = 9,
        InvalidLicense                 = 10,
        FailedToSend                   = 11,
        FailedToReceive                = 12,
        ObjectNotExist                 = 13,
        NotConnected                   = 14,
        NetworkError                   = 15,
        ParameterInvalid               = 16,
        DeviceModelMismatch            = 17,
        MacMismatch                    = 18,
        DuplicateAddressesNotAllowed   = 19,
        DuplicateNamesNotAllowed       = 20,
        DuplicateItemEncountered       = 21,
        DBError                        = 22,
        DDNSConnectionRefused          = 23,
        UnauthorizedUserAccount        = 24,
        BannedUserAccount              = 25,
        WindowsLogonFailed             = 26,
        DeviceFull                     = 27,
        UserGroupFull                  = 28,
        UserFull                       = 29,
        MediaFull                      = 30,
        NoAllocatedDisks               = 31,
        RecordingTimeTooShort          = 32,
        NotEnoughDiskSpace             = 33,
        UseSystemRestart               = 34,
        InvalidFile                    = 35,
        RequestDenied                  = 36,
        SocketFull                     = 37,
        ServiceUnavailable             = 38,
        MinDiskSpaceInsufficient       = 39,
        DiskNoMoreFreeSpace            = 40,
        InvalidPacket                  = 41,
        /// <summary>
        /// ServiceStart, ServiceStop and GracefulShutdown share this numbering with the failure
        /// entries, so a nonzero value alone does not mean something failed.
        /// </summary>
        ServiceStart                   = 42,
        ServiceStop                    = 43,
        DdnsIDNotFound                 = 44,
        NTPAddressError                = 45,
        InvalidDrivePath               = 46,
        CameraAuthority                = 47,
        IPOLISDDNSIDNotFound           = 48,
        InvalidUSBHDDPath              = 49,
        InvalidNetworkDrivePath        = 50,
        GracefulShutdown               = 51,
        /// <summary>
        /// Code outside the enum reaches this member as Description.Exception, so the name does not
        /// hide System.Exception elsewhere.
        /// </summary>
        Exception                      = 52,
        NotSupportModel                = 53,
        BandwidthLimitFull             = 54
    };
}
