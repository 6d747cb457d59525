using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Media;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm
    {
        /// <summary>
        /// The event settings of client.xml (&lt;events&gt;&lt;event id mon alm almfile color popup view/&gt;),
        /// by event status code.
        /// </summary>
        private static Dictionary<string, XmlFileManager.StarXmlAttributeList> ReadEventSettings()
        {
            Dictionary<string, XmlFileManager.StarXmlAttributeList> settings = new Dictionary<string, XmlFileManager.StarXmlAttributeList>();
            XmlFileManager.StarXmlElementList elements = new XmlFileManager().GetChildElementList(SysConstant.Path.ClientFile, "events");
            if (elements == null)
                return settings;

            foreach (XmlFileManager.StarXmlElement element in elements)
            {
                string code = AttributeOf(element, SysConstant.ClientFileKeys.Code);
                if (code.Length > 0 && !settings.ContainsKey(code))
                    settings.Add(code, element.AttributeList);
            }
            return settings;
        }

        /// <summary>The attribute's value; empty when the element does not have it.</summary>
        private static string AttributeOf(XmlFileManager.StarXmlElement element, string attribute)
        {
            string value;
            return element.AttributeList.TryGetValue(attribute, out value) ? Func.ConvStr(value) : string.Empty;
        }

        private static string EventSetting(Dictionary<string, XmlFileManager.StarXmlAttributeList> settings, string code, string attribute)
        {
            XmlFileManager.StarXmlAttributeList attributes;
            if (code == null || !settings.TryGetValue(code, out attributes) || !attributes.ContainsKey(attribute))
                return string.Empty;
            return Func.ConvStr(attributes[attribute]);
        }

        /// <summary>Which events are monitored and the colour their rows are shown in.</summary>
        private sealed class DeviceEventAppData
        {
            private Dictionary<string, XmlFileManager.StarXmlAttributeList> _settings;

            public DeviceEventAppData()
            {
                Refresh();
            }

            public void Refresh()
            {
                _settings = ReadEventSettings();
            }

            /// <summary>Whether events of the status code are monitored ("mon" = 1); unset events are not.</summary>
            public bool GetEventIsInUse(string statusCode)
            {
                return EventSetting(_settings, statusCode, SysConstant.ClientFileKeys.UseMonitoring) == "1";
            }

            /// <summary>The row colour set for the status code ("R,G,B"); Color.Empty when none or black.</summary>
            public Color GetEventColor(string statusCode)
            {
                string[] rgb = EventSetting(_settings, statusCode, SysConstant.ClientFileKeys.Color).Split(',');
                if (rgb.Length != 3)
                    return Color.Empty;
                Color color = Color.FromArgb(Func.ConvInt(rgb[0]), Func.ConvInt(rgb[1]), Func.ConvInt(rgb[2]));
                return color.ToArgb() == Color.Black.ToArgb() ? Color.Empty : color;
            }
        }

        /// <summary>Which events open the live video of their cameras ("view" = 1).</summary>
        private sealed class DeviceEventViewAppData
        {
            private Dictionary<string, XmlFileManager.StarXmlAttributeList> _settings;

            public DeviceEventViewAppData()
            {
                Refresh();
            }

            public void Refresh()
            {
                _settings = ReadEventSettings();
            }

            public bool GetEventLiveViewIsInUse(string statusCode)
            {
                return EventSetting(_settings, statusCode, SysConstant.ClientFileKeys.View) == "1";
            }
        }

        /// <summary>Plays the sound set for an event ("alm" = 1, a file "almfile" chosen, kept as CODE.wav in the Sound folder).</summary>
        private sealed class AlarmSoundManager : IDisposable
        {
            private readonly Dictionary<string, XmlFileManager.StarXmlAttributeList> _settings = ReadEventSettings();
            private SoundPlayer _player;

            public void PlayAlarm(string statusCode)
            {
                if (EventSetting(_settings, statusCode, SysConstant.ClientFileKeys.UseAlarm) != "1")
                    return;
                // The alarm sound page copies the chosen file into the Sound folder under the event's code.
                string file = EventSetting(_settings, statusCode, SysConstant.ClientFileKeys.AlarmFile);
                string path = SysConstant.Path.SoundFolder + statusCode + ".wav";
                if (file.Length == 0 || !System.IO.File.Exists(path))
                    return;

                try
                {
                    if (_player != null)
                        _player.Dispose();
                    _player = new SoundPlayer(path);
                    _player.Play();
                }
                catch (InvalidOperationException)
                {
                    // Not a wave file, or no sound device: the event is shown without sound.
                }
            }

            public void Dispose()
            {
                if (_player != null)
                {
                    _player.Stop();
                    _player.Dispose();
                    _player = null;
                }
            }
        }

        /// <summary>
        /// Acknowledges alarms in the event tables (ACK = 1); the operator's notes, when given,
        /// become the event description.
        /// </summary>
        private sealed class AlarmEventAcker
        {
            private const string _ackAlarm = "UPDATE T_EVT_ALARM SET ACK = 1 WHERE ACK = 0 AND EVENTTIME = ?";
            private const string _ackAlarmNotes = "UPDATE T_EVT_ALARM SET ACK = 1, DESCRIPTION = ? WHERE ACK = 0 AND EVENTTIME = ?";
            private const string _ackIO = "UPDATE T_EVT_IO SET ACK = 1 WHERE ACK = 0 AND EVENTTIME = ? AND IONO = ? AND DEVICETYPE = ?";
            private const string _ackIONotes = "UPDATE T_EVT_IO SET ACK = 1, DESCRIPTION = ? WHERE ACK = 0 AND EVENTTIME = ? AND IONO = ? AND DEVICETYPE = ?";
            private const string _ackAllAlarm = "UPDATE T_EVT_ALARM SET ACK = 1 WHERE ACK = 0";
            private const string _ackAllAlarmNotes = "UPDATE T_EVT_ALARM SET ACK = 1, DESCRIPTION = ? WHERE ACK = 0";
            private const string _ackAllIO = "UPDATE T_EVT_IO SET ACK = 1 WHERE ACK = 0";
            private const string _ackAllIONotes = "UPDATE T_EVT_IO SET ACK = 1, DESCRIPTION = ? WHERE ACK = 0";

            /// <summary>Acknowledges the unacknowledged alarm of the event time; true when one was.</summary>
            public bool AckAlarmEvent(DateTime eventTime, string reasonCode, string notes, string actionToolKey)
            {
                OleDbParamList param = NotesParam(notes);
                param.Add(new OleDbParameter("p_eventTime", OleDbType.Date)).Value = eventTime;
                return SysVariable.QueryHelper.ExecuteNonQuery(param.Count == 2 ? _ackAlarmNotes : _ackAlarm, param) > 0;
            }

            /// <summary>Acknowledges the unacknowledged I/O event (time, I/O number, device type); true when one was.</summary>
            public bool AckIOEvent(DateTime eventTime, int typeCode, int source, string sourceType, string notes, string actionToolKey)
            {
                OleDbParamList param = NotesParam(notes);
                bool withNotes = param.Count == 1;
                param.Add(new OleDbParameter("p_eventTime", OleDbType.Date)).Value = eventTime;
                param.Add(new OleDbParameter("p_ioNo", OleDbType.VarWChar)).Value = source.ToString();
                param.Add(new OleDbParameter("p_deviceType", OleDbType.VarWChar)).Value = sourceType;
                return SysVariable.QueryHelper.ExecuteNonQuery(withNotes ? _ackIONotes : _ackIO, param) > 0;
            }

            /// <summary>Acknowledges every unacknowledged alarm and I/O event.</summary>
            public bool AckAllAlarmEvent(string notes, string actionToolKey)
            {
                OleDbParamList param = NotesParam(notes);
                bool withNotes = param.Count == 1;
                SysVariable.QueryHelper.ExecuteNonQuery(withNotes ? _ackAllAlarmNotes : _ackAllAlarm, param);
                SysVariable.QueryHelper.ExecuteNonQuery(withNotes ? _ackAllIONotes : _ackAllIO, param);
                return true;
            }

            private static OleDbParamList NotesParam(string notes)
            {
                OleDbParamList param = new OleDbParamList();
                if (!string.IsNullOrEmpty(notes))
                    param.Add(new OleDbParameter("p_notes", OleDbType.VarWChar)).Value = notes;
                return param;
            }
        }

        /// <summary>
        /// The doors whose events the monitoring shows when door filtering is on
        /// (client.xml &lt;doormonitoring&gt;&lt;doorinfo doorid usedoor/&gt;), by door id.
        /// </summary>
        private sealed class MonitoringDoorAppData
        {
            private Dictionary<string, string> _doors = new Dictionary<string, string>();

            public MonitoringDoorAppData()
            {
                Refresh();
            }

            public Dictionary<string, string> DicMonitoringDoorInfo
            {
                get { return _doors; }
            }

            public void Refresh()
            {
                Dictionary<string, string> doors = new Dictionary<string, string>();
                XmlFileManager.StarXmlElementList elements = new XmlFileManager().GetChildElementList(SysConstant.Path.ClientFile, SysConstant.ClientFileKeys.MonitoringDoor);
                if (elements != null)
                {
                    foreach (XmlFileManager.StarXmlElement element in elements)
                    {
                        string doorId = AttributeOf(element, SysConstant.ClientFileKeys.DoorId);
                        string use = AttributeOf(element, SysConstant.ClientFileKeys.UseDoor);
                        if (doorId.Length > 0 && (use == "1" || use.ToLower() == "true") && !doors.ContainsKey(doorId))
                            doors.Add(doorId, use);
                    }
                }
                _doors = doors;
                SysVariable.SystemEventDoorChange = false;
            }
        }
    }
}
