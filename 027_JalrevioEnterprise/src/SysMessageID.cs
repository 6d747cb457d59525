namespace Jalrevio.Enterprise
{
    /// <summary>Message keys of C_LANG_MESSAGE that DALs hand to ActionResult.</summary>
    public static class SysMessageID
    {
        public const string Err_Action_Failed = "Err_Action_Failed";
        public const string Info_Action_Succeed = "Info_Action_Succeed";
        public const string Err_Delete_Failed = "Err_Delete_Failed";
        public const string Info_Delete_Succeed = "Info_Delete_Succeed";
    }

    /// <summary>Placeholders that messages replace through AddMessagePiece.</summary>
    public static class Msg
    {
        public const string Value = "@@Value";
    }
}
