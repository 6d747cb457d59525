// Output command codes of the door/relay status screen (OutStatusForm). The value is sent, padded to two
// digits, as the output time of Connection.SendOutputPointOperation: 0 with status "0" closes, 99 with
// status "1" keeps the output open (the fire-alarm release sends the same "99"), the timed opens give the
// time in minutes.
namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    public enum COMMAND_DOOR
    {
        CMD_ALL_CLOSE = 0,
        CMD_ALL_OPEN = 99,
        CMD_ALL_OPEN_1H = 60,
        CMD_ALL_OPEN_2H = 120,
        CMD_ALL_OPEN_4H = 240,
        CMD_RELAY_UNDERATTACK = 99,
        CMD_RELAY_OPEN_1H = 60,
        CMD_RELAY_OPEN_2H = 120,
        CMD_RELAY_OPEN_4H = 240
    }
}
