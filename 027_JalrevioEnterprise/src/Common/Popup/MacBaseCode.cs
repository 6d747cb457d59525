// Result codes of the MAC card-reader family as PopupErrorList compares them with a reply packet's
// LastError (UsClient.enumError).
namespace Jalrevio.Enterprise.Common.Popup
{
    public static class MacBaseCode
    {
        public const UsClient.enumError CB_SUCCESS = UsClient.enumError.etSucceeded;
    }
}
