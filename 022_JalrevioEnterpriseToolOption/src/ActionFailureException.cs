using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// Raised when an option action fails; carries the localized message of the language code
    /// (e.g. Err_Action_Failed) instead of the underlying error.
    /// </summary>
    public class ActionFailureException : StarException
    {
        public ActionFailureException(ILocalizer localizer, string languageCode)
            : base(localizer, languageCode)
        {
        }
    }
}
