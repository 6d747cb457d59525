/*
 * Carries a StarMessage as an application exception, either passed in directly or fetched from an
 * ILocalizer for a language code, and reports that message's text as its Message.
 */
using System;
using Jalrevio.Data;
using Jalrevio.Localization;

namespace Jalrevio
{
	public class StarException : ApplicationException
	{
		private StarMessage _starMessage;
		public StarException(StarMessage starMessage)
			: this( starMessage, null )
		{
		}

        private byte _errorLevel = 0;
		public StarException(ILocalizer localizer, string languageCode)
		{
			_starMessage = localizer.GetLocalizedMessage(languageCode);
		}


		public StarException(StarMessage starMessage, Exception innerException)
			: base( starMessage.Message, innerException )
		{
			this._starMessage = starMessage;
		}

		/// <summary>
		/// Overridden so that the localizer constructor, which passes no text to the base class,
		/// still reports the StarMessage text.
		/// </summary>
		public override string Message
		{
			get
			{
				return _starMessage.Message;
			}
		}


		public StarMessage StarMessage
		{
			get
			{
				return this._starMessage;
			}
		}


        public byte ErrorLevel
        {
            get
            {
                return this._errorLevel;
            }
        }
	}
}
