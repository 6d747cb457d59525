/*
 * Keeps a message text with a severity type and a set of placeholder pieces. Message substitutes
 * every stored key with its value in the raw text on each read, so pieces can be added or removed
 * at any time before the text is shown.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalrevio.Data
{
	public class StarMessage
	{
		#region MessageType

		public enum MessageType
		{
			Information,
			Warning,
			Error,
			Question
		}

		#endregion

		#region Attributes

		protected readonly MessageType _messageType;
		protected readonly string _rawMessage;

		protected readonly Dictionary<string, string> _messagePieces = new Dictionary<string, string>();

		#endregion

		#region Constructor

		protected StarMessage() { }

		public StarMessage(string message)
			: this(MessageType.Information, message) { }

		public StarMessage(MessageType messageType, string message)
		{
			this._messageType = messageType;
			// A null message becomes empty and trailing whitespace is dropped, so RawMessage is
			// never null.
			this._rawMessage = (message != null) ? message.TrimEnd() : string.Empty;
		}

		#endregion

		#region Methods

		public override string ToString()
		{			
			return this.Message;
		}

		public bool AddMessagePiece(string key, string value)
		{
			try
			{
				// The indexer overwrites an existing key instead of throwing; only a failing
				// assignment, such as a null key, returns false.
				this._messagePieces[key] = value;
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool RemoveMessagePiece(string key)
		{
			return this._messagePieces.Remove(key);
		}

		public string GetMessagePiece(string key)
		{
			string value;

			// A missing key leaves value null, and null is returned.
			this._messagePieces.TryGetValue(key, out value);

			return value;
		}

		#endregion

		#region Properties

		public MessageType Type
		{
			get
			{
				return this._messageType;
			}
		}

		public virtual string Message
		{
			get
			{
				if (this._messagePieces.Count > 0)
				{
					StringBuilder message = new StringBuilder(this._rawMessage);

					// Keys are replaced as literal substrings in dictionary order, so raw "Took
					// {t} s" with piece "{t}" set to "4" yields "Took 4 s".
					foreach (string key in this._messagePieces.Keys)
						message = message.Replace(key, this._messagePieces[key]);

					return message.ToString();
				}
				else
				{
					return this._rawMessage;
				}
			}
		}

		public string RawMessage
		{
			get
			{
				return this._rawMessage;
			}
		}

		public string[] MessagePieceKeys
		{
			get
			{
				string[] messagePieceKeys = new string[this._messagePieces.Keys.Count];

				// Returns a copy, so changing the array does not change the pieces.
				this._messagePieces.Keys.CopyTo(messagePieceKeys, 0);

				return messagePieceKeys;
			}
		}

		#endregion
	}
}
