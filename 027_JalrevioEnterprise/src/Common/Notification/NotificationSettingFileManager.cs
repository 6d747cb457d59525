/*
 * Loads and saves e-mail and SMS notification settings in smscli.ini in the application's startup
 * folder, through GetPrivateProfileString and WritePrivateProfileString from the statically
 * imported Kernel class. ReadEmailSmsSetting turns the EMAIL, ADDITIONAL_SMS and KIDC sections
 * into a NotificationSettingDM, and WriteEmailSmsSetting writes the same keys back. Both passwords
 * pass through ICM.CTriDESClass: DecryptBaseStr2Str on read, EncryptStr2BaseStr on write, so the
 * two calls must stay paired. Flags are stored as "1"/"0" text, except LOCATION, whose meaning is
 * inverted.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static Jalrevio.Functions.Kernel;

namespace Jalrevio.Enterprise.Common.Notification
{
	public class NotificationSettingFileManager
	{
		/// <summary>
		/// Both methods use only this path, so reads and writes target the same file beside the
		/// executable.
		/// </summary>
		readonly string PATH_FILE = string.Format(@"{0}\{1}", System.Windows.Forms.Application.StartupPath, "smscli.ini");
		/// <summary>
		/// EmailSms 셋팅을 읽어옵니다.
		/// </summary>
		/// <returns>읽어온 EmailSms 셋팅값, 설정 파일이 없으면 null</returns>
		public NotificationSettingDM? ReadEmailSmsSetting()
		{
			// A missing file gives null rather than a settings object with defaults, so callers
			// must handle null.
			if (File.Exists(PATH_FILE))
			{
				// One buffer is reused for every key, and its Capacity is passed as the size, so
				// each value is read into at most that much space. Each ToString is taken right
				// after its own read.
				StringBuilder sb = new StringBuilder(100);
				ICM.CTriDESClass _tempTriDes = new ICM.CTriDESClass();

				GetPrivateProfileString("EMAIL", "USE", string.Empty, sb, sb.Capacity, PATH_FILE);
				// Only the exact text "1" enables mail, so a missing key yields the empty default
				// and therefore false.
				bool useMail = sb.ToString().Equals("1") ? true : false;

				GetPrivateProfileString("EMAIL", "SMTP", string.Empty, sb, sb.Capacity, PATH_FILE);
				string smtp = sb.ToString().Trim();

				int port;
				// An empty or non-numeric value makes Convert.ToInt32 throw, and the catch turns
				// that into 0. For example, "587" gives 587 and "" gives 0.
				try
				{
					GetPrivateProfileString("EMAIL", "SMTPPORT", string.Empty, sb, sb.Capacity, PATH_FILE);
					port = Convert.ToInt32(sb.ToString());
				}
				catch
				{
					port = 0;
				}

				GetPrivateProfileString("EMAIL", "MAIL", string.Empty, sb, sb.Capacity, PATH_FILE);
				string mailAddress = sb.ToString().Trim();

				GetPrivateProfileString("EMAIL", "MAILPW", string.Empty, sb, sb.Capacity, PATH_FILE);
				// Decrypted with an empty second argument, matching the EncryptStr2BaseStr call in
				// WriteEmailSmsSetting.
				string mailPassword = Convert.ToString(_tempTriDes.DecryptBaseStr2Str(sb.ToString(), string.Empty));
				
				GetPrivateProfileString("ADDITIONAL_SMS", "USE", string.Empty, sb, sb.Capacity, PATH_FILE);
				bool useSms = sb.ToString().Equals("1") ? true : false;

				GetPrivateProfileString("ADDITIONAL_SMS", "LOCATION", string.Empty, sb, sb.Capacity, PATH_FILE);
				// The flag is inverted: "0" makes isInKorea true, and any other text, including a
				// missing key, makes it false. The writer stores "0" for true and "1" for false.
				bool isInKorea = sb.ToString().Equals("0") ? true : false;

				GetPrivateProfileString("KIDC", "IP_ADDR", string.Empty, sb, sb.Capacity, PATH_FILE);
				string smsHost = sb.ToString().Trim();

				int smsPort;
				try
				{
					GetPrivateProfileString("KIDC", "PORT", string.Empty, sb, sb.Capacity, PATH_FILE);
					smsPort = Convert.ToInt32(sb.ToString());
				}
				catch
				{
					smsPort = 0;
				}

				GetPrivateProfileString("KIDC", "USER_ID", string.Empty, sb, sb.Capacity, PATH_FILE);
				string smsId = sb.ToString().Trim();

				GetPrivateProfileString("KIDC", "PASSWD", string.Empty, sb, sb.Capacity, PATH_FILE);
				string smsPw = Convert.ToString(_tempTriDes.DecryptBaseStr2Str(sb.ToString(), string.Empty));
				
				GetPrivateProfileString("ADDITIONAL_SMS", "PHONENUM", string.Empty, sb, sb.Capacity, PATH_FILE);
				string phoneNumber = sb.ToString().Trim();

				GetPrivateProfileString("ADDITIONAL_SMS", "SENDOPTION", string.Empty, sb, sb.Capacity, PATH_FILE);
				string smsOption = sb.ToString().Trim();
				// SENDOPTION must be three characters, one flag each. Anything else, including
				// empty, falls back to "111", which also keeps the indexing below in range. For
				// example, "101" sets the first and third flags and clears the second.
				if (smsOption.Length != 3)
					smsOption = "111";

				NotificationSettingDM settingData = new NotificationSettingDM();
				settingData.SetMailSetting(useMail, smtp, Convert.ToInt32(port), mailAddress, mailPassword);
				settingData.SetSmsSetting(useSms, isInKorea, phoneNumber, smsHost, Convert.ToInt32(smsPort), smsId, smsPw,
										smsOption[0] == '1', smsOption[1] == '1', smsOption[2] == '1');
				return settingData;
			}

			return null;
		}

		/// <summary>
		/// EmailSms 셋팅을 저장합니다.
		/// </summary>
		/// <param name="mailSmsSettingData">저장할 EmailSms 셋팅값</param>
		/// <returns>저장 여부</returns>
		public bool WriteEmailSmsSetting(NotificationSettingDM mailSmsSettingData)
		{
			FileInfo fileInfo = new FileInfo(PATH_FILE);
			if (fileInfo != null)
			{
				// Clearing ReadOnly on an existing file lets the profile writes below change it.
				if (fileInfo.Exists) fileInfo.Attributes &= ~FileAttributes.ReadOnly;
				ICM.CTriDESClass _tempTriDes = new ICM.CTriDESClass();

				// &= evaluates every write even after one fails, so all keys are attempted. The
				// result is true only if each write reported success.
				bool saved = WritePrivateProfileString("EMAIL", "USE", mailSmsSettingData.UseMail ? "1" : "0", PATH_FILE);
				saved &= WritePrivateProfileString("EMAIL", "SMTP", mailSmsSettingData.SmtpHost, PATH_FILE);
				saved &= WritePrivateProfileString("EMAIL", "SMTPPORT", Convert.ToString(mailSmsSettingData.SmtpPort), PATH_FILE);
				saved &= WritePrivateProfileString("EMAIL", "MAIL", mailSmsSettingData.MailAddress, PATH_FILE);
				saved &= WritePrivateProfileString("EMAIL", "MAILPW", _tempTriDes.EncryptStr2BaseStr(mailSmsSettingData.MailPassword, string.Empty), PATH_FILE);
				saved &= WritePrivateProfileString("ADDITIONAL_SMS", "USE", mailSmsSettingData.UseSms ? "1" : "0", PATH_FILE);
				saved &= WritePrivateProfileString("ADDITIONAL_SMS", "LOCATION", mailSmsSettingData.IsInKorea ? "0" : "1", PATH_FILE);
				saved &= WritePrivateProfileString("ADDITIONAL_SMS", "PHONENUM", mailSmsSettingData.PhoneNumber, PATH_FILE);
				// Written as is; ReadEmailSmsSetting replaces it with "111" unless it is exactly
				// three characters long.
				saved &= WritePrivateProfileString("ADDITIONAL_SMS", "SENDOPTION", mailSmsSettingData.SmsSendOption, PATH_FILE);
				saved &= WritePrivateProfileString("KIDC", "IP_ADDR", mailSmsSettingData.SmsHost, PATH_FILE);
				saved &= WritePrivateProfileString("KIDC", "PORT", Convert.ToString(mailSmsSettingData.SmsPort), PATH_FILE);
				saved &= WritePrivateProfileString("KIDC", "USER_ID", mailSmsSettingData.SmsUserId, PATH_FILE);
				saved &= WritePrivateProfileString("KIDC", "PASSWD", _tempTriDes.EncryptStr2BaseStr(mailSmsSettingData.SmsPassword, string.Empty), PATH_FILE);
				return saved;
			}

			return false;
		}
	}
}
