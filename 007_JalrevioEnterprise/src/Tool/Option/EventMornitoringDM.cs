/*
 * Holds one private string field and exposes only a parameterless constructor.
 */
using System;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class EventMornitoringDM
    {
        String _AlarmID;

        public EventMornitoringDM()
        {
        }
        
    }
}
