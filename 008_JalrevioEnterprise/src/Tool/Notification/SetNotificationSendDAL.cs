/*
 * Replaces the stored email and SMS notification sending settings with the values of one
 * NotificationSettingDM, all inside one database transaction. Save opens a connection from the
 * default connection string and starts the transaction. It passes that transaction to
 * InsertSendEmail and then to InsertSendSms, and each of these deletes every row of its table and
 * inserts one new row. Any exception rolls back both tables together and reaches the caller only
 * as a false return.
 */
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using System;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Tool.Notification
{
    public class SetNotificationSendDAL
    {
        /// <summary>
        /// This delete has no WHERE clause, so it clears the whole table; running it before the
        /// insert leaves only the row inserted afterwards.
        /// </summary>
        private const string _delNotifySendEmail = @" DELETE FROM SA_NOTIFY_SEND_EMAIL ";
        /// <summary>
        /// OleDb binds the ? markers by position, not by parameter name, so InsertSendEmail must
        /// add its five parameters in this exact column order.
        /// </summary>
        private const string _insNotifySendEmail = @" INSERT INTO SA_NOTIFY_SEND_EMAIL (EMAILUSE,SMTPHOST,EMAILPORT,EMAIL,PASSWORD) VALUES (?,?,?,?,?) ";

        private const string _delNotifySendSms = @" DELETE FROM SA_NOTIFY_SEND_SMS ";
        /// <summary>
        /// Nine positional markers: InsertSendSms adds nine parameters in this same order, so each
        /// value lands in the column at its position whatever name its parameter has.
        /// </summary>
        private const string _insNotifySendSms = @" INSERT INTO SA_NOTIFY_SEND_SMS (SMSUSE,SMSSERVER,SMSPORT,LOGINID,PASSWORD,MOBILEPHONE,SMSSENDCARDHOLDER,SMSSENDTIME,SMSSENDLOCATION) VALUES (?,?,?,?,?,?,?,?,?) ";

        //  변경 정보 저장
        public bool Save(NotificationSettingDM notificationSettingData)
        {
            OleDbConnection oConn = null;
            OleDbTransaction oTran = null;

            try
            {
                oConn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                oConn.Open();
                // Both helpers share this one transaction, so the email and SMS settings are
                // replaced together or not at all.
                oTran = oConn.BeginTransaction();

                InsertSendEmail(oTran, notificationSettingData);
                InsertSendSms(oTran, notificationSettingData);

                oTran.Commit();
            }
            catch
            {
                // A transaction that has already completed has a null Connection, so this check
                // skips Rollback in that case; if Open or BeginTransaction threw, oTran is still
                // null and there is nothing to roll back.
                if (oTran != null && oTran.Connection != null)
                {
                    oTran.Rollback();
                }
                // The exception itself is dropped, so the caller learns only that the save did not
                // complete.
                return false;
            }
            finally
            {
                if (oTran != null) oTran.Dispose();
                if (oConn != null) oConn.Close();
            }
            return true;
        }

        //  Email Setting Save
        private void InsertSendEmail(OleDbTransaction transaction, NotificationSettingDM notificationSettingData)
        {
            // The delete runs inside the transaction, so if the insert below fails the delete is
            // rolled back too and the previous row stays.
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delNotifySendEmail);
            
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_emailUse", OleDbType.Boolean)).Value = notificationSettingData.UseMail;
            parameters.Add(new OleDbParameter("p_smtpHost", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.SmtpHost);
            parameters.Add(new OleDbParameter("p_smtpPort", OleDbType.Integer)).Value = Func.ConvInt(notificationSettingData.SmtpPort);
            parameters.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.MailAddress);
            parameters.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.MailPassword);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insNotifySendEmail, parameters);
        }

        //  Sms Setting Save
        private void InsertSendSms(OleDbTransaction transaction, NotificationSettingDM notificationSettingData)
        {
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delNotifySendSms);

            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_smsUse", OleDbType.Boolean)).Value = notificationSettingData.UseSms;
            parameters.Add(new OleDbParameter("p_smsServer", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.SmsHost);
            parameters.Add(new OleDbParameter("p_smsPort", OleDbType.Integer)).Value = Func.ConvInt(notificationSettingData.SmsPort);
            parameters.Add(new OleDbParameter("p_smsLoginId", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.SmsUserId);
            parameters.Add(new OleDbParameter("p_smsPassword", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.SmsPassword);
            // This is the sixth parameter added, so it is bound to the sixth marker, MOBILEPHONE.
            parameters.Add(new OleDbParameter("p_smsPassword", OleDbType.VarWChar)).Value = Func.ConvStr(notificationSettingData.PhoneNumber);
            // The last three flags fill SMSSENDCARDHOLDER, SMSSENDTIME and SMSSENDLOCATION in that
            // order.
            parameters.Add(new OleDbParameter("p_smsCardHolder", OleDbType.Boolean)).Value = notificationSettingData.SmsSendCardholder;
            parameters.Add(new OleDbParameter("p_smsSendTime", OleDbType.Boolean)).Value = notificationSettingData.SmsSendTime;
            parameters.Add(new OleDbParameter("p_smsSendLocation", OleDbType.Boolean)).Value = notificationSettingData.SmsSendLocation;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insNotifySendSms, parameters);
        }
    }
}
