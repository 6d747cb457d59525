using System;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Action
{
    /// <summary>
    /// 응용 이벤트 로그. An action result is written to SA_EVT_APPLICATION, where the integrated
    /// monitoring reads it back: its message as SEQUENCE 0, then each log message as 1, 2, ...
    /// The message pieces are kept in MESSAGEPIECE as key, value and needs-localize flag, separated
    /// by PIECE_FIELD and PIECE_RECORD.
    /// </summary>
    public static class Logger
    {
        private const char PIECE_FIELD = '\u001F';
        private const char PIECE_RECORD = '\u001E';

        private const string _insAppEvent = @"
INSERT INTO SA_EVT_APPLICATION(EVENTTIME, SYSID, SEQUENCE, LOGINID, LOGINNAME, CMPID, CMPNAME, MENUID, ACTIONCODE, MESSAGECODE, MESSAGEPIECE, REASONCODE)
VALUES (?,?,?,?,?,?,?,?,?,?,?,?)
";

        public static void WriteLog(ActionResult actionResult)
        {
            WriteMessage(actionResult, 0, actionResult.Message);
            for (int i = 0; i < actionResult.LogMessages.Count; i++)
            {
                WriteMessage(actionResult, i + 1, actionResult.LogMessages[i]);
            }
        }

        private static void WriteMessage(ActionResult actionResult, int sequence, LocalizableStarMessage message)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_EventTime", OleDbType.DBTimeStamp)).Value = actionResult.Time;
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.TinyInt)).Value = SysEnv.Application.BranchSystemId;
            paramList.Add(new OleDbParameter("p_Sequence", OleDbType.Integer)).Value = sequence;
            paramList.Add(new OleDbParameter("p_LoginId", OleDbType.VarWChar)).Value = (object)actionResult.UserId ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_LoginName", OleDbType.VarWChar)).Value = (object)actionResult.UserName ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = actionResult.CompanyId;
            paramList.Add(new OleDbParameter("p_CmpName", OleDbType.VarWChar)).Value = (object)actionResult.CompanyName ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_MenuId", OleDbType.VarWChar)).Value = (object)actionResult.MenuId ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_ActionCode", OleDbType.VarWChar)).Value = (object)actionResult.ActionCode ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_MessageCode", OleDbType.VarWChar)).Value = (object)message.MessageCode ?? DBNull.Value;
            paramList.Add(new OleDbParameter("p_MessagePiece", OleDbType.VarWChar)).Value = EncodeMessagePiece(message);
            paramList.Add(new OleDbParameter("p_ReasonCode", OleDbType.VarWChar)).Value = (object)message.ReasonCode ?? DBNull.Value;

            SysVariable.QueryHelper.ExecuteNonQuery(_insAppEvent, paramList);
        }

        private static string EncodeMessagePiece(LocalizableStarMessage message)
        {
            StringBuilder pieces = new StringBuilder();
            foreach (string key in message.MessagePieceKeys)
            {
                if (pieces.Length > 0) pieces.Append(PIECE_RECORD);
                pieces.Append(key).Append(PIECE_FIELD)
                    .Append(message.GetRawMessagePiece(key)).Append(PIECE_FIELD)
                    .Append(message.GetPieceNeedsLocalize(key) ? '1' : '0');
            }
            return pieces.ToString();
        }

        /// <summary>
        /// Puts the pieces stored by WriteLog back into the message.
        /// </summary>
        public static void DecodeMessagePiece(LocalizableStarMessage message, string messagePiece)
        {
            if (string.IsNullOrEmpty(messagePiece)) return;

            foreach (string record in messagePiece.Split(PIECE_RECORD))
            {
                string[] fields = record.Split(PIECE_FIELD);
                if (fields.Length == 3)
                    message.AddMessagePiece(fields[0], fields[1], fields[2] == "1");
            }
        }
    }
}
