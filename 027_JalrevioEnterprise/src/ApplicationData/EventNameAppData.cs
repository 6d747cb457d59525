using System;
using System.Collections.Generic;
using System.Data;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// Represents the name of all alert status.
    /// </summary>
    public sealed class EventNameAppData
    {
        /// <summary>
        /// Rows are keyed as CODED+CODE. OPT rows are also keyed by CODE alone. The language type
        /// becomes the name of the text column.
        /// </summary>
        private const String _selEventName =
        @"
SELECT CODED + CODE EVENTKEY, {0} EVENTTEXT 
FROM C_SYS_COMMON_D
WHERE CODEM='ARM'
UNION ALL
SELECT CODE EVENTKEY, {0} EVENTTEXT 
FROM C_SYS_COMMON_D
WHERE CODEM='ARM' AND CODED = 'OPT'
";

        private Dictionary<String, String> _eventNameCollection = new Dictionary<String, String>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EventNameAppData"/> class.
        /// </summary>
        public EventNameAppData()
        {
            this.Refresh();
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public void Refresh()
        {
            using (
                IDataReader reader = SysVariable.QueryHelper.ExecuteReader(String.Format(_selEventName, SysEnv.Application.LanguageType.ToString()))
                )
            {
                // A fresh dictionary is filled and then swapped in, so lookups never see a partial
                // load. A duplicate key throws and leaves the previous collection in place.
                Dictionary<String, String> eventNameCollection = new Dictionary<String, String>();

                while (reader.Read())
                {
                    eventNameCollection.Add(reader.GetString(0), reader.GetString(1));
                }

                _eventNameCollection = eventNameCollection;
            }
        }

        /// <summary>
        /// Gets the value to be matched to the specified status key.
        /// </summary>
        /// <param name="status">The key to get the value.</param>
        /// <returns>
        /// The event name matched to the specified status key.
        /// If none of matched value is existed, null is returned.
        /// </returns>
        public String GetValue(String status)
        {
            String eventName = null;

            // Returns null for an unknown status. A null status throws ArgumentNullException.
            _eventNameCollection.TryGetValue(status, out eventName);

            return eventName;
        }
    }
}
