/*
 * Looks up translated text in three database tables (forms, tooltips, typed messages) through an
 * OleDbQueryHelper. The text column is chosen by the LanguageType name, and rows are filtered by a
 * fixed system id. Single lookups first consult a per-category dictionary when the default
 * language is asked for, then fall back to a query. The Cache methods fill those dictionaries with
 * every row at once. Only default-language texts are stored, so the DefaultLanguageType setter
 * clears and reloads them before raising LanguageChanged. Form and tooltip codes without a
 * translation come back unchanged.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Localization
{
	public sealed partial class OleDbLocalizer : ILocalizer
	{
		private const string TBLNAME_FORM = "C_LANG_FORM";
		private const string TBLNAME_TOOLTIP = "C_LANG_TOOLTIP";
		private const string TBLNAME_MESSAGE = "C_LANG_MESSAGE";

		/// <summary>
		/// {0} is the LanguageType name, e.g. KOR_LANG selects column KOR_LANG; {1} is the table.
		/// OLE DB binds each '?' by position, so the system id parameter must be added before any
		/// code parameter.
		/// </summary>
		private const string _selAllLocalizeText
			= "SELECT \r\n"
			+ "LANG_CODE Code, {0} Text \r\n"
			+ "FROM {1}\r\n"
			+ "WHERE SYSID = ?\r\n";

		private const string _selLocalizeText
			= "SELECT \r\n"
			+ "LANG_CODE Code, {0} Text \r\n"
			+ "FROM {1} \r\n"
			+ "WHERE SYSID = ? AND LANG_CODE = ?\r\n";

		/// <summary>
		/// {2} receives a comma-separated run of '?' markers, one per code, built by the array
		/// overload of GetNotCachedText.
		/// </summary>
		private const string _selLocalizeTexts
			= "SELECT \r\n"
			+ "LANG_CODE Code, {0} Text \r\n"
			+ "FROM {1} \r\n"
			+ "WHERE SYSID = ? AND LANG_CODE IN ({2})\r\n";

		/// <summary>
		/// Also reads TYPE, which is converted through a byte into a StarMessage.MessageType.
		/// </summary>
		private const string _selAllLocalizedTextAndType
			= "SELECT \r\n"
			+ "LANG_CODE Code, {0} Text, TYPE Type \r\n"
			+ "FROM {1} \r\n"
			+ "WHERE SYSID = ?\r\n";

		private const string _selLocalizedTextAndType
			= "SELECT \r\n"
			+ "LANG_CODE Code, {0} Text, TYPE Type \r\n"
			+ "FROM {1} \r\n"
			+ "WHERE SYSID = ? AND LANG_CODE IN ({2})\r\n";

		/// <summary>
		/// Sent as the SYSID parameter of every query, whatever language is requested.
		/// </summary>
		private byte _defaultSystemId;
		private LanguageType _defaultLanguageType;

		private OleDbQueryHelper _queryHelper;

		/// <summary>
		/// Keyed by code and holding only texts in the current default language.
		/// </summary>
		private Dictionary<string, string> _cachedLocalizedForm;
		private Dictionary<string, string> _cachedLocalizedTooltip;
		private Dictionary<string, StarMessage> _cachedLocalizedMessage;

		public OleDbLocalizer(byte systemId, OleDbQueryHelper oleDbQueryHelper, LanguageType languageType)
			: this(systemId, oleDbQueryHelper, languageType, false)
		{
		}
		/// <summary>
		/// _isCacheAll is true only after CacheAllLocalizedText and until the next full clear.
		/// </summary>
		private bool _useCache = false;
		private bool _isCacheAll = false;

		/// <summary>
		/// The caches start empty; nothing is loaded until a Cache method or a lookup fills them.
		/// </summary>
		public OleDbLocalizer(byte systemId, OleDbQueryHelper oleDbQueryHelper, LanguageType languageType, bool useCache)
		{
			_cachedLocalizedForm = new Dictionary<string, string>();
			_cachedLocalizedTooltip = new Dictionary<string, string>();
			_cachedLocalizedMessage = new Dictionary<string, StarMessage>();

			_defaultSystemId = systemId;
			_queryHelper = oleDbQueryHelper;
			_defaultLanguageType = languageType;
			_useCache = useCache;
		}

		public string GetLocalizedForm(string languageCode)
		{
			return GetLocalizedForm(DefaultLanguageType, languageCode);
		}

		/// <summary>
		/// Queries when the code is not null and either another language is asked for or the code
		/// is not cached; a null code returns null. A failed query yields null, which becomes the
		/// code itself without caching. Any other result, including the code echoed back for a
		/// missing row, is cached for the default language.
		/// </summary>
		public string GetLocalizedForm(LanguageType languageType, string languageCode)
		{
			string text = null;
			if (languageCode != null && !(languageType.Equals(DefaultLanguageType) && _cachedLocalizedForm.TryGetValue(languageCode, out text)))
			{
				text = this.GetNotCachedText(TBLNAME_FORM, 0, languageType, languageCode);
				if (text == null) text = languageCode;
				else if (languageType.Equals(DefaultLanguageType)) _cachedLocalizedForm[languageCode] = text;
			}
			return text;
		}

		public string[] GetLocalizedForm(params string[] languageCodes)
		{
			return GetLocalizedForm(DefaultLanguageType, languageCodes);
		}

		public string[] GetLocalizedForm(LanguageType languageType, params string[] languageCodes)
		{
			return this.GetLocalizedText(TBLNAME_FORM, 0, languageType, languageCodes);
		}

		public string GetLocalizedLabel(string languageCode)
		{
			return GetLocalizedLabel(DefaultLanguageType, languageCode);
		}

		/// <summary>
		/// Appends " :" only when the returned text differs from the code by value, so "NAME" may
		/// become "Name :" while an untranslated "NAME" stays bare.
		/// </summary>
		public string GetLocalizedLabel(LanguageType languageType, string languageCode)
		{
			string text = GetLocalizedForm(languageType, languageCode);
			if (text != languageCode)
			{
				text += " :";
			}
			return text;
		}

		public string[] GetLocalizedLabel(params string[] languageCodes)
		{
			return GetLocalizedLabel(DefaultLanguageType, languageCodes);
		}

		public string GetLocalizedTooltip(string languageCode)
		{
			return GetLocalizedTooltip(DefaultLanguageType, languageCode);
		}

		public string GetLocalizedTooltip(LanguageType languageType, string languageCode)
		{
			string text = null;
			if (languageCode != null && !(languageType.Equals(DefaultLanguageType) && _cachedLocalizedTooltip.TryGetValue(languageCode, out text)))
			{
				text = this.GetNotCachedText(TBLNAME_TOOLTIP, 0, languageType, languageCode);
				if (text == null) text = languageCode;
				else if (languageType.Equals(DefaultLanguageType)) _cachedLocalizedTooltip[languageCode] = text;
			}
			return text;
		}

		public string[] GetLocalizedTooltip(params string[] languageCodes)
		{
			return GetLocalizedTooltip(DefaultLanguageType, languageCodes);
		}

		public string[] GetLocalizedTooltip(LanguageType languageType, params string[] languageCodes)
		{
			return this.GetLocalizedText(TBLNAME_TOOLTIP, 0, languageType, languageCodes);
		}

		public StarMessage GetLocalizedMessage(string languageCode)
		{
			return GetLocalizedMessage(DefaultLanguageType, languageCode);
		}

		/// <summary>
		/// Query errors are not caught here and reach the caller. A missing row gives an empty
		/// message, which is cached like any other for the default language.
		/// </summary>
		public StarMessage GetLocalizedMessage(LanguageType languageType, string languageCode)
		{
			StarMessage msg = null;
			if (languageCode != null && !(languageType.Equals(DefaultLanguageType) && _cachedLocalizedMessage.TryGetValue(languageCode, out msg)))
			{
				msg = this.GetNotCachedTextAndType(TBLNAME_MESSAGE, languageType, languageCode);
				if (languageType.Equals(DefaultLanguageType)) _cachedLocalizedMessage[languageCode] = msg;
			}
			return msg;
		}

		public LocalizableStarMessage GetLocalizableMessage(string languageCode)
		{
			return GetLocalizableMessage(DefaultLanguageType, languageCode, null);
		}

		public LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode)
		{
			return GetLocalizableMessage(languageType, languageCode, null);
		}

		public LocalizableStarMessage GetLocalizableMessage(string languageCode, string reasonCode)
		{
			return GetLocalizableMessage(DefaultLanguageType, languageCode, reasonCode);
		}

		/// <summary>
		/// Building a new message on each call keeps pieces added to one result out of every other;
		/// the looked-up code becomes MessageCode.
		/// </summary>
		public LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode, string reasonCode)
		{
			StarMessage rawMessage = this.GetLocalizedMessage(languageType, languageCode);
			return new LocalizableStarMessage(this, languageCode, rawMessage.Type, rawMessage.RawMessage, reasonCode);
		}

		/// <summary>
		/// The flag is set after loading so the DefaultLanguageType setter knows to reload all
		/// three caches in the new language.
		/// </summary>
		public void CacheAllLocalizedText()
		{
			this.CacheLocalizedForm();
			this.CacheLocalizedTooltip();
			this.CacheLocalizedMessage();
			_isCacheAll = true;
		}

		public void ClearCachedAllLocalizedText()
		{
			this.ClearCachedLocalizedForm();
			this.ClearCachedLocalizedMessage();
			this.ClearCachedLocalizedTooltip();
			_isCacheAll = false;
		}

		/// <summary>
		/// Loads every row for the system id in the default language, adding to or overwriting
		/// entries rather than clearing first. A row whose text cannot be read as a string, such as
		/// a null, is skipped. A failing query is swallowed, leaving the cache as far as it got.
		/// </summary>
		public void CacheLocalizedForm()
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;
			IDataReader rdr = null;
			try
			{
				rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selAllLocalizeText, this.DefaultLanguageType.ToString(), TBLNAME_FORM), paramList);
				while (rdr.Read())
				{
					try
					{
						_cachedLocalizedForm[rdr.GetString(0)] = rdr.GetString(1);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (rdr != null) rdr.Dispose();
			}
		}

		public void ClearCachedLocalizedForm()
		{
			_cachedLocalizedForm.Clear();
		}

		/// <summary>
		/// Same pattern as CacheLocalizedForm, filling the tooltip cache.
		/// </summary>
		public void CacheLocalizedTooltip()
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;
			IDataReader rdr = null;
			try
			{
				rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selAllLocalizeText, this.DefaultLanguageType.ToString(), TBLNAME_TOOLTIP), paramList);
				while (rdr.Read())
				{
					try
					{
						_cachedLocalizedTooltip[rdr.GetString(0)] = rdr.GetString(1);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (rdr != null) rdr.Dispose();
			}
		}

		public void ClearCachedLocalizedTooltip()
		{
			_cachedLocalizedTooltip.Clear();
		}

		/// <summary>
		/// Same pattern for messages; a row whose TYPE fails Convert.ToByte is skipped.
		/// </summary>
		public void CacheLocalizedMessage()
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;
			IDataReader rdr = null;
			try
			{
				rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selAllLocalizedTextAndType, this.DefaultLanguageType.ToString(), TBLNAME_MESSAGE), paramList);
				while (rdr.Read())
				{
					try
					{
						_cachedLocalizedMessage[rdr.GetString(0)] = new StarMessage((StarMessage.MessageType)(Convert.ToByte(rdr.GetValue(2))), rdr.GetString(1));
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (rdr != null) rdr.Dispose();
			}
		}

		public void ClearCachedLocalizedMessage()
		{
			_cachedLocalizedMessage.Clear();
		}

		/// <summary>
		/// Serves several codes with one query. Codes missing from the chosen cache are fetched
		/// together, fetched texts are written back into that cache, and codes found nowhere are
		/// returned as-is without caching. For a non-default language a fresh dictionary stands in
		/// for the cache, so nothing is stored. Example: codes [A, B], with A cached as "x" and the
		/// query returning B as "y", yield ["x", "y"], and B is then cached. An empty array returns
		/// null.
		/// </summary>
		private string[] GetLocalizedText(string tableName, byte type, LanguageType languageType, params string[] languageCodes)
		{
			string[] msgs = null;
			if (languageCodes.Length > 0)
			{
				Dictionary<string, string> cached = null;
				if (tableName.Equals(TBLNAME_FORM))
				{
					cached = _cachedLocalizedForm;
				}
				else if (tableName.Equals(TBLNAME_TOOLTIP))
				{
					cached = _cachedLocalizedTooltip;
				}
				if (!languageType.Equals(DefaultLanguageType)) cached = new Dictionary<string, string>();

				List<string> nonlocalized = new List<string>();
				Dictionary<string, string> localized = new Dictionary<string, string>();
				foreach (string code in languageCodes)
				{
					if (!cached.ContainsKey(code))
					{
						nonlocalized.Add(code);
					}
				}
				if (nonlocalized.Count > 0)
				{
					localized = GetNotCachedText(tableName, type, languageType, nonlocalized.ToArray());
				}

				msgs = new string[languageCodes.Length];
				for (int i = 0; i < languageCodes.Length; i++)
				{
					string code = null;
					// Fetched text wins over the cache; otherwise the cache is read, and
					// KeyNotFoundException marks a code with no translation.
					if (!localized.TryGetValue(languageCodes[i], out code))
					{
						try
						{
							code = cached[languageCodes[i]];
						}
						catch (KeyNotFoundException)
						{
							code = languageCodes[i];
						}
					}
					else
					{
						cached[languageCodes[i]] = code;
					}
					msgs[i] = code;
				}
			}

			return msgs;
		}

		private string GetNotCachedText(string tableName, byte type, LanguageType languageType, string languageCode)
		{
			IDataReader rdr = null;
			try
			{
				OleDbParamList paramList = new OleDbParamList();
				paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;
				paramList.Add(new OleDbParameter("p_LangCode", OleDbType.VarWChar)).Value = languageCode;
				rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selLocalizeText, languageType.ToString(), tableName), paramList);
				// Falls back to the code itself when no row or no text matches; returns null when any error occurs.
				return rdr.Read() && !rdr.IsDBNull(1) ? rdr.GetString(1) : languageCode;
			}
			catch
			{
				return null;
			}
			finally
			{
				if (rdr != null) rdr.Dispose();
			}
		}

		/// <summary>
		/// Builds one IN query for all codes: three codes give "?,?,?," trimmed to "?,?,?", with
		/// parameters added in the same order after the system id. A null code is sent as DBNull.
		/// Rows whose text cannot be read are skipped, and codes without a row are absent from the
		/// result. Query errors propagate.
		/// </summary>
		private Dictionary<string, string> GetNotCachedText(string tableName, byte type, LanguageType languageType, string[] languageCodes)
		{
			Dictionary<string, string> dict = new Dictionary<string, string>();

			if (languageCodes.Length > 0)
			{
				StringBuilder builder = new StringBuilder();
				foreach (string code in languageCodes)
				{
					builder.Append("?,");
				}

				OleDbParamList paramList = new OleDbParamList();
				paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;
				for (int i = 0; i < languageCodes.Length; i++)
				{
					paramList.Add(new OleDbParameter("p_LangCode" + i, OleDbType.VarWChar)).Value = (object)languageCodes[i] ?? DBNull.Value;
				}
				using (IDataReader rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selLocalizeTexts, languageType.ToString(), tableName, builder.ToString(0, builder.Length - 1)), paramList))
				{
					while (rdr.Read())
					{
						try
						{
							dict[rdr.GetString(0)] = rdr.GetString(1);
						}
						catch
						{
						}
					}
				}
			}

			return dict;
		}

		/// <summary>
		/// Binds codes like the array GetNotCachedText but returns only the first row read; with no
		/// row it returns an empty message of the default MessageType. Errors are not caught.
		/// </summary>
		private StarMessage GetNotCachedTextAndType(string tableName, LanguageType languageType, params string[] languageCodes)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysID", OleDbType.UnsignedTinyInt)).Value = _defaultSystemId;

			StringBuilder builder = new StringBuilder();
			int index = 0;
			foreach (string code in languageCodes)
			{
				builder.Append("?,");
				paramList.Add(new OleDbParameter("p_LangCode" + index++, OleDbType.VarWChar)).Value = (object)code ?? DBNull.Value;
			}

			IDataReader rdr = null;
			try
			{
				rdr = _queryHelper.ExecuteReader(string.Format(OleDbLocalizer._selLocalizedTextAndType, languageType.ToString(), tableName, builder.ToString(0, builder.Length - 1)), paramList);
				return rdr.Read() ? new StarMessage((StarMessage.MessageType)(Convert.ToByte(rdr.GetValue(2))), rdr.GetString(1)) : new StarMessage(default(StarMessage.MessageType), string.Empty);
			}
			finally
			{
				if (rdr != null) rdr.Dispose();
			}
		}

		public byte DefaultSystemId
		{
			get { return _defaultSystemId; }
		}

		/// <summary>
		/// A different value first records _isCacheAll, because ClearCachedAllLocalizedText resets
		/// it. All caches are then cleared and, if they were fully loaded, reloaded in the new
		/// language. Only then is LanguageChanged raised, so handlers see the new texts. Setting
		/// the same value does nothing.
		/// </summary>
		public LanguageType DefaultLanguageType
		{
			get { return _defaultLanguageType; }
			set
			{
				if (!_defaultLanguageType.Equals(value))
				{
					_defaultLanguageType = value;
					bool cacheAll = _isCacheAll;
					this.ClearCachedAllLocalizedText();
					if (cacheAll)
					{
						this.CacheAllLocalizedText();
					}
					this.OnLanguageChanged(value);
				}
			}
		}

		/// <summary>
		/// Turning caching off empties every cache; turning it on loads nothing.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool UseCache
		{
			get { return _useCache; }
			set
			{
				if (_useCache != value)
				{
					_useCache = value;
					if (!value)
					{
						ClearCachedAllLocalizedText();
					}
				}
			}
		}

		/// <summary>
		/// Add and remove lock on the instance, so concurrent subscriptions cannot lose a handler.
		/// </summary>
		private LocalizeEventHandler LanguageChangedEvent;

		public event LocalizeEventHandler LanguageChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { LanguageChangedEvent += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { LanguageChangedEvent -= value; }
		}

		/// <summary>
		/// Copying the delegate into a local before the null check means an unsubscribe between
		/// check and call cannot leave a null to invoke. Handlers receive this localizer through
		/// the event args, not the sender.
		/// </summary>
		public void OnLanguageChanged(LanguageType languageType)
		{
			LocalizeEventHandler handler = LanguageChangedEvent;
			if (handler != null)
			{
				handler(null, new LocalizeEventArgs(this, languageType));
			}
		}
	}
}
