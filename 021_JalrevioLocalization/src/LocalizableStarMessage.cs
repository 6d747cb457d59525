/*
 * A StarMessage whose raw text contains placeholder keys, each replaced by its piece value when
 * Message is read. A piece can be flagged for translation. Its stored value is then treated as a
 * code and passed through the owning localizer's GetLocalizedForm at read time, so it follows
 * whatever default language the localizer has then. The flag list is updated alongside every add
 * and remove of a piece.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalrevio.Data;

namespace Jalrevio.Localization
{
	public sealed class LocalizableStarMessage : StarMessage
	{
		private readonly ILocalizer _localizer;
		private readonly string _messageCode;
		private string _reasonCode;
		private readonly List<string> _needLocalizePieces = new List<string>();

		internal LocalizableStarMessage(ILocalizer localizer, string messageCode, StarMessage.MessageType messageType, string message, string reasonCode)
			: base(messageType, message)
		{
			_localizer = localizer;
			_messageCode = messageCode;
			_reasonCode = reasonCode;
		}

		/// <summary>
		/// Flags the key only when the base store accepted the piece; a failed add leaves any
		/// existing flag as it was.
		/// </summary>
		public bool AddMessagePiece(string key, string value, bool needLocalize)
		{
			bool added = base.AddMessagePiece(key, value);
			if (needLocalize && added && !_needLocalizePieces.Contains(key))
			{
				_needLocalizePieces.Add(key);
			}
			// A literal value replacing a flagged one is no longer translated.
			if (!needLocalize && added) _needLocalizePieces.Remove(key);
			return added;
		}

		/// <summary>
		/// Drops the flag first and removes the piece only if that succeeded; a key that was never
		/// added returns false.
		/// </summary>
		public bool RemoveMessagePiece(string key)
		{
			bool removed = true;

			if (_needLocalizePieces.Contains(key)) removed = _needLocalizePieces.Remove(key);

			if (removed) removed = _messagePieces.Remove(key);

			return removed;
		}

		public string GetMessagePiece(string key)
		{
			if (_needLocalizePieces.Contains(key))
			{
				return _localizer.GetLocalizedForm(base.GetMessagePiece(key));
			}
			else
			{
				return base.GetMessagePiece(key);
			}
		}

		public string GetRawMessagePiece(string key)
		{
			return base.GetMessagePiece(key);
		}

		public bool GetPieceNeedsLocalize(string key)
		{
			return _needLocalizePieces.Contains(key);
		}

		public override string Message
		{
			get
			{
				if (_messagePieces.Count > 0)
				{
					StringBuilder builder = new StringBuilder(_rawMessage);
					foreach (string key in _messagePieces.Keys)
					{
						// Replaces every literal occurrence of each key, in piece enumeration
						// order; e.g. raw "Open {0}" with {0} flagged and valued FILE becomes
						// "Open " followed by GetLocalizedForm("FILE").
						builder = builder.Replace(key, _needLocalizePieces.Contains(key) ? _localizer.GetLocalizedForm(_messagePieces[key]) : _messagePieces[key]);
					}
					return builder.ToString();
				}
				else
				{
					return _rawMessage;
				}
			}
		}

		public string MessageCode
		{
			get { return _messageCode; }
		}

		public string ReasonCode
		{
			get { return _reasonCode; }
			set { _reasonCode = value; }
		}
	}
}
