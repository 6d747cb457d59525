/*
 * Turns card, input, I/O and execution-reply events from the UsClient library into value structs
 * tagged with the caller's site, loop and device numbers. The card and input constructors map the
 * device type to a short type code, build Status by appending the event number and state to it,
 * and then use the type code to choose a lookup table. That table turns the
 * event-number-plus-state key into a four-letter StatusCode. The C10 and C11 reader types also
 * read still-image and moving-picture flags from fixed positions near the end of the event's
 * Strings. The I/O and execution-reply constructors copy their fields, stamp the local clock time
 * and then release the COM wrapper they were given, so each must be the last user of its event
 * object.
 */
namespace Jalrevio.Device.Server
{
    #region CardEventArgs

    using System;
    using System.Runtime.InteropServices;
    using UsClient;

    /// <summary>
    /// Holds data about an card event
    /// </summary>
    public struct CardEventArgs : IDeviceEventArgs
    {
        #region Private read only fields

        /// <summary>
        /// Copied from the event's own DateTimes rather than the clock, so Time reports when the
        /// event was raised, not when this struct was built.
        /// </summary>
        private readonly DateTime _eventTime;
        /// <summary>
        /// Site, loop and device come from the constructor arguments, not from cardData, so they
        /// are only as correct as the addressing the caller passes in.
        /// </summary>
        private readonly int _site;
        private readonly int _loop;
        private readonly int _device;
        /// <summary>
        /// Type code followed by event number and state, e.g. "C04" + "2" + "0" gives "C0420"; for
        /// an unmapped device type it holds only the event number and state.
        /// </summary>
        private readonly string _status;
        /// <summary>
        /// Not readonly because Equipment has a setter; holds ReaderNo after Convert.ToInt32.
        /// </summary>
        private int _readerNo;
        private readonly string _cardId;
        private readonly EventErrorLevel _errorLevel;
        /// <summary>
        /// Four-letter code from one of the lookup tables, or an empty string when the type code or
        /// the key has no entry.
        /// </summary>
        private readonly string _statusCode;
        /// <summary>
        /// Set only for C10 and C11 devices; every other device type leaves it false.
        /// </summary>
        private readonly bool _stillimg;
        private readonly bool _movingpic;

        /// <summary>
        /// Not readonly so that Type can be set after construction; the constructor starts it as an
        /// empty string.
        /// </summary>
        private string _type;
        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="site">Site number</param>
        /// <param name="loop">Loop number</param>
        /// <param name="device">Device number</param>
        /// <param name="cardData">Card data received back from u-Plus</param>
        /// <param name="errorLevel">Whether this signals an error or not</param>
        public CardEventArgs(int site, int loop, int device, CCardEvent cardData, EventErrorLevel errorLevel)
        {   
            // typeCode starts empty so that any device type not listed in the switch falls through
            // to no status table, and StatusCode stays empty.
            string typeCode = "";
            // Assigned up front because most paths below never touch it, and a struct constructor
            // must assign every field before it returns.
            this._statusCode = "";
            this._movingpic = false;
            this._stillimg = false;

            // Takes the event timestamp, whereas IOEventArgs and ExecutionReplyEventArgs use the
            // time of construction.
            this._eventTime = cardData.DateTimes;
            this._site = site;
            this._loop = loop;
            this._device = device;
            this._type = string.Empty;

            // The type code chosen here both prefixes Status and decides which StatusCode table,
            // if any, is consulted below.
            switch (cardData.DevType)
            {
                case enumDeviceType.WDT_READER:
                    typeCode = "C04";
                    break;

                case enumDeviceType.WDT_SBUS_READER:
                    typeCode = "C29";
                    break;

                case enumDeviceType.WDT_AREADER:
                    typeCode = "C15";
                    break;

                case enumDeviceType.WDT_DES:
                    typeCode = "C34";
                    break;

                case enumDeviceType.WDT_PC:
                    typeCode = "C06";
                    break;

                case enumDeviceType.WDT_MDES:
                // Two device types share C33, so neither Status nor StatusCode can tell them apart
                // afterwards.
                case enumDeviceType.WDT_ALARMPRINT:
                    typeCode = "C33";
                    break;

                case enumDeviceType.WDT_WEB:
                    typeCode = "C37";
                    break;

                case enumDeviceType.WDT_REMOTE_READER_I_TYPE:
                    typeCode = "C51";
                    break;

                case enumDeviceType.WDT_REMOTE_READER_N_TYPE_I_TYPE:
                    typeCode = "C54";
                    break;

                case enumDeviceType.WDT_CN_CARD_READER:
                    typeCode = "CN1";
                    break;

                case enumDeviceType.WDT_CN_CARD_READER_REMOTE:
                    typeCode = "CN2";
                    break;

                case enumDeviceType.WDT_CN_EX_CARD_READER:
                    typeCode = "CN3";
                    break;

                case enumDeviceType.WDT_CN_EX_CARD_READER_REMOTE:
                    typeCode = "CN4";
                    break;
                case enumDeviceType.WDT_CN_UPLUS_REMOTE_READER:
                    typeCode = "CN6";
                    break;
                case enumDeviceType.WDT_CN_REGISTER:
                    typeCode = "CN5";
                    break;
                case enumDeviceType.WDT_C10_EX_CARD_READER:
                        typeCode = "C10";
                        // Strings must hold at least six entries here or the index is out of
                        // range; an entry of "1" six from the end sets the still-image flag,
                        // anything else leaves it false. With 20 entries this reads index 14.
                        _stillimg = cardData.Strings[cardData.Strings.Length - 6].ToString().Equals("1");
                        // The entry five from the end drives the moving-picture flag the same way;
                        // with 20 entries that is index 15.
                        _movingpic = cardData.Strings[cardData.Strings.Length - 5].ToString().Equals("1");
                        break;
                case enumDeviceType.WDT_C11_EX_CARD_READER:
                        typeCode = "C11";
                        // Same offsets as C10; InputEventArgs reads the last two entries instead,
                        // so the two structs rely on different layouts of Strings.
                        _stillimg = cardData.Strings[cardData.Strings.Length - 6].ToString().Equals("1");
                        _movingpic = cardData.Strings[cardData.Strings.Length - 5].ToString().Equals("1");
                        break;
                default:
                    break;
            }
            
            // Joined without separators, so a one-character event number and state give a
            // five-character Status such as "C3420"; the tables below match the same two parts
            // without the prefix.
            this._status = typeCode + cardData.EventNo + cardData.Status;
            // Convert.ToInt32 turns ReaderNo into the number that Equipment returns.
            this._readerNo = Convert.ToInt32(cardData.ReaderNo);
            this._cardId = cardData.CardID;
            this._errorLevel = errorLevel;
            // First card table, for C34, C51 and C33: keys "50" to "59" give the same codes as
            // "20" to "29", so event numbers 2 and 5 are treated alike.
            if (typeCode == "C34" || typeCode == "C51" || typeCode == "C33")
            {
                // Keys are exact, case-sensitive strings; an unlisted key such as "30" leaves
                // StatusCode empty. Example: EventNo "2" and Status "7" give "27", which is ADRS
                // here but ABER in the other card tables.
                switch (cardData.EventNo + cardData.Status)
                {
                    case "20":
                        this._statusCode = "EAGR";
                        break;
                    case "21":
                        this._statusCode = "AAND";
                        break;
                    case "22":
                        this._statusCode = "AITS";
                        break;
                    case "23":
                        this._statusCode = "AAPI";
                        break;
                    case "24":
                        this._statusCode = "AAPO";
                        break;
                    case "25":
                        this._statusCode = "APER";
                        break;
                    case "26":
                        this._statusCode = "AADE";
                        break;
                    case "27":
                        this._statusCode = "ADRS";
                        break;
                    case "28":
                        this._statusCode = "AARM";
                        break;
                    case "29":
                        this._statusCode = "ADAR";
                        break;
                    case "50":
                        this._statusCode = "EAGR";
                        break;
                    case "51":
                        this._statusCode = "AAND";
                        break;
                    case "52":
                        this._statusCode = "AITS";
                        break;
                    case "53":
                        this._statusCode = "AAPI";
                        break;
                    case "54":
                        this._statusCode = "AAPO";
                        break;
                    case "55":
                        this._statusCode = "APER";
                        break;
                    case "56":
                        this._statusCode = "AADE";
                        break;
                    case "57":
                        this._statusCode = "ADRS";
                        break;
                    case "58":
                        this._statusCode = "AARM";
                        break;
                    case "59":
                        this._statusCode = "ADAR";
                        break;
                    case "91":
                        this._statusCode = "ETMM";
                        break;
                    case "92":
                        this._statusCode = "ETMV";
                        break;
                    case "99":
                        this._statusCode = "ATMT";
                        break;
                    // Only this table has a "2a" key; matching is case-sensitive, so "2A" finds
                    // nothing.
                    case "2a":
                        this._statusCode = "EDUM";
                        break;
                    default:
                        break;
                }
            }
            else if (typeCode == "C04" || typeCode == "C29" || typeCode == "C06" || typeCode == "C54" || typeCode == "C15" || typeCode == "C37" || typeCode == "CN1" || typeCode == "CN2")
            {
                // Agrees with the first table only for "20" to "26"; from "27" on the codes
                // differ, e.g. "28" is ADRS here but AARM in the first table.
                switch (cardData.EventNo + cardData.Status)
                {
                    case "20":
                        this._statusCode = "EAGR";
                        break;
                    case "21":
                        this._statusCode = "AAND";
                        break;
                    case "22":
                        this._statusCode = "AITS";
                        break;
                    case "23":
                        this._statusCode = "AAPI";
                        break;
                    case "24":
                        this._statusCode = "AAPO";
                        break;
                    case "25":
                        this._statusCode = "APER";
                        break;
                    case "26":
                        this._statusCode = "AADE";
                        break;
                    case "27":
                        this._statusCode = "ABER";
                        break;
                    case "28":
                        this._statusCode = "ADRS";
                        break;
                    case "29":
                        this._statusCode = "ALOC";
                        break;
                    // Keys from here on use a non-digit second character, so the state part of the
                    // key is not always a digit.
                    case "2:":
                        this._statusCode = "AARM";
                        break;
                    case "2;":
                        this._statusCode = "ADAR";
                        break;
                    case "2=":
                        this._statusCode = "ETMM";
                        break;
                    case "2>":
                        this._statusCode = "ETMV";
                        break;
                    case "2?":
                        this._statusCode = "ATMT";
                        break;
                    case "2<":
                        this._statusCode = "AARD";
                        break;
                    case "2m":
                        this._statusCode = "ASTM";
                        break;
                    default:
                        break;
                }
            }
            else if (typeCode == "CN3" || typeCode == "CN6" || typeCode == "CN4" || typeCode == "CN5")
            {
                // An event number of "7" gives ASMO whatever the state, and it is checked before
                // the key is built, so "71" or "73" also yield ASMO.
                if (cardData.EventNo == "7")
                {
                    this._statusCode = "ASMO";
                }
                else
                {
                    // This switch has no default branch; an unmatched key still leaves StatusCode
                    // empty from its assignment at the top of the constructor.
                    switch (cardData.EventNo + cardData.Status)
                    {
                        case "20":
                            this._statusCode = "EAGR";
                            break;
                        case "21":
                            this._statusCode = "AAND";
                            break;
                        case "22":
                            this._statusCode = "AITS";
                            break;
                        case "23":
                            this._statusCode = "AAPI";
                            break;
                        case "24":
                            this._statusCode = "AAPO";
                            break;
                        case "25":
                            this._statusCode = "APER";
                            break;
                        case "26":
                            this._statusCode = "AADE";
                            break;
                        case "27":
                            this._statusCode = "ABER";
                            break;
                        case "28":
                            this._statusCode = "ADRS";
                            break;
                        case "29":
                            this._statusCode = "ALOC";
                            break;
                        case "2:":
                            this._statusCode = "AARM";
                            break;
                        case "2;":
                            this._statusCode = "ADAR";
                            break;
                        case "2<":
                            this._statusCode = "AARD";
                            break;
                        case "2=":
                            this._statusCode = "ETMM";
                            break;
                        case "2>":
                            this._statusCode = "ETMV";
                            break;
                        case "2?":
                            this._statusCode = "ATMT";
                            break;
                        case "2m":
                            this._statusCode = "ASTM";
                            break;
                        case "2@":
                            this._statusCode = "AFIE";
                            break;
                        case "2D":
                            this._statusCode = "AFRE";
                            break;
                        case "2C":
                            this._statusCode = "EEIO";
                            break;
                        case "2E":
                            this._statusCode = "AFAF";
                            break;
                        case "2F":
                            this._statusCode = "AEDF";
                            break;
                        case "2G":
                            this._statusCode = "AFDF";
                            break;
                        case "2B":
                            this._statusCode = "EAIO";
                            break;
                        case "2H":
                            this._statusCode = "AFVE";
                            break;
                        case "2I":
                            this._statusCode = "AFTE";
                            break;
                        case "70":
                            this._statusCode = "ASMO";
                            break;
                        case "60":
                            this._statusCode = "ASTM";
                            break;
                    }
                }
            }
            else if (typeCode == "C10" || typeCode == "C11")
            {
                // Same event-number-7 shortcut as the CN3 group, taken before any key lookup.
                if (cardData.EventNo == "7")
                {
                    this._statusCode = "ASMO";
                }
                else
                {
                    switch (cardData.EventNo + cardData.Status)
                    {
                        case "20":
                            this._statusCode = "EAGR";
                            break;
                        case "21":
                            this._statusCode = "AAND";
                            break;
                        case "22":
                            this._statusCode = "AITS";
                            break;
                        case "23":
                            this._statusCode = "AAPI";
                            break;
                        case "24":
                            this._statusCode = "AAPO";
                            break;
                        case "25":
                            this._statusCode = "APER";
                            break;
                        case "26":
                            this._statusCode = "AADE";
                            break;
                        case "27":
                        // Three keys share ABER here, so StatusCode can't tell which of them
                        // arrived; Status still holds the raw key.
                        case "2@":
                        case "2H":
                            this._statusCode = "ABER";
                            break;
                        case "28":
                            this._statusCode = "ADRS";
                            break;
                        case "29":
                            this._statusCode = "ALOC";
                            break;
                        case "2:":
                            this._statusCode = "AARM";
                            break;
                        case "2;":
                            this._statusCode = "ADAR";
                            break;
                        case "2<":
                            this._statusCode = "AARD";
                            break;
                        case "2=":
                            this._statusCode = "ETMM";
                            break;
                        case "2>":
                            this._statusCode = "ETMV";
                            break;
                        case "2?":
                            this._statusCode = "ATMT";
                            break;
                        case "2m":
                            this._statusCode = "ASTM";
                            break;
                        case "2D":
                            this._statusCode = "AFRE";
                            break;
                        case "2C":
                            this._statusCode = "EEIO";
                            break;
                        case "2E":
                            this._statusCode = "AFAF";
                            break;
                        case "2F":
                            this._statusCode = "AEDF";
                            break;
                        case "2G":
                            this._statusCode = "AFDF";
                            break;
                        case "2B":
                            this._statusCode = "EAIO";
                            break;
                        case "2I":
                            this._statusCode = "AFTE";
                            break;
                        case "70":
                            this._statusCode = "ASMO";
                            break;
                        case "60":
                            this._statusCode = "ASTM";
                            break;
                    }
                }
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        ///     Time the event is logged
        /// </summary>
        public DateTime Time
        {
            // Event timestamp as reported by the device event.
            get { return _eventTime; }
        }

        /// <summary>
        ///     Get the site number
        /// </summary>
        public int Site
        {
            get { return _site; }
        }

        /// <summary>
        ///     Get the loop number
        /// </summary>
        public int Loop
        {
            get { return _loop; }
        }

        /// <summary>
        ///     Get the device number
        /// </summary>
        public int Device
        {
            get { return _device; }
        }

        /// <summary>
        ///     Get the event and state code as a three character string i.e. C041 where 04 is the event and 1 the state
        /// </summary>
        public string Status
        {
            // Holds the raw type code and key even when StatusCode is empty, so callers can still
            // see events that no table maps.
            get { return _status; }
        }

        /// <summary>
        ///     Gets the status code i.e. ABER = bad exit attempt
        /// </summary>
        public string StatusCode
        {
            // An empty string, not null, when no table entry matched; only a default-initialised
            // struct, which skips this constructor, returns null here.
            get { return _statusCode; }
        }

        /// <summary>
        /// True only for C10 or C11 events whose moving-picture entry was "1".
        /// </summary>
        public bool MovingPic
        {
            get { return _movingpic; }
        }

        /// <summary>
        /// True only for C10 or C11 events whose still-image entry was "1".
        /// </summary>
        public bool StillImg
        {
            get { return _stillimg; }
        }

        public int Equipment
        {
            get { return _readerNo; }
            // Because this is a struct, setting Equipment changes only the copy it is applied to,
            // not other copies already handed out.
            set { _readerNo = value; }
        }

        /// <summary>
        ///     Get the card Id for the access
        /// </summary>
        public string CardId
        {
            get { return _cardId; }
        }

        /// <summary>
        ///     Whether this signals an error or not
        /// </summary>
        public EventErrorLevel ErrorLevel
        {
            get { return _errorLevel; }
        }

        /// <summary>
        /// Starts empty and changes only through this setter.
        /// </summary>
        public string Type
        {
            get { return _type; }
            // As with Equipment, the assignment affects only the struct copy it is made on.
            set { _type = value; }
        }

        #endregion
    }

    #endregion

    #region InputEventArgs

    /// <summary>
    ///     Holds data about an device input event
    /// </summary>
    public struct InputEventArgs : IDeviceEventArgs
    {
        #region Private read only fields

        /// <summary>
        /// Type code plus event number and state, built the same way as in CardEventArgs.
        /// </summary>
        private readonly string _status;
        /// <summary>
        /// Four-letter code from the input tables, or an empty string when nothing matched.
        /// </summary>
        private readonly string _statusCode;
        private readonly DateTime _eventTime;
        private readonly int _site;
        private readonly int _loop;
        private readonly int _device;
        private readonly EventErrorLevel _errorLevel;
        /// <summary>
        /// Readonly here, unlike in CardEventArgs, because Equipment has no setter on this struct.
        /// </summary>
        private readonly int _readerNo;
        /// <summary>
        /// Set only for C10 and C11 devices; every other device type leaves both picture flags
        /// false.
        /// </summary>
        private readonly bool _stillimg;
        private readonly bool _movingpic;

        /// <summary>
        /// Not readonly so that Type can be set after construction.
        /// </summary>
        private string _type;
        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="site">Site number</param>
        /// <param name="loop">Loop number</param>
        /// <param name="device">Device number</param>
        /// <param name="inputEventData">Device Input Event received from u-Plus</param>
        /// <param name="errorLevel">Whether this signals an error or not</param>
        public InputEventArgs(int site, int loop, int device, CInputEvent inputEventData, EventErrorLevel errorLevel)
        {
            // An unmapped device type leaves typeCode empty, which gives an empty StatusCode and a
            // Status that holds only the event number and state.
            string typeCode = "";
            this._type = string.Empty;
            this._site = site;
            this._loop = loop;
            this._device = device;
            this._movingpic = false;
            this._stillimg = false;

            // Uses the input event's own timestamp, as CardEventArgs does.
            this._eventTime = inputEventData.DateTimes;

            // Same device-type mapping as CardEventArgs, except that C10 and C11 read their
            // picture flags from other positions.
            switch (inputEventData.DevType)
            {
                case enumDeviceType.WDT_READER:
                    typeCode = "C04";
                    break;

                case enumDeviceType.WDT_SBUS_READER:
                    typeCode = "C29";
                    break;

                case enumDeviceType.WDT_AREADER:
                    typeCode = "C15";
                    break;

                case enumDeviceType.WDT_DES:
                    typeCode = "C34";
                    break;

                case enumDeviceType.WDT_PC:
                    typeCode = "C06";
                    break;

                case enumDeviceType.WDT_MDES:
                case enumDeviceType.WDT_ALARMPRINT:
                    typeCode = "C33";
                    break;

                case enumDeviceType.WDT_WEB:
                    typeCode = "C37";
                    break;

                case enumDeviceType.WDT_REMOTE_READER_I_TYPE:
                    typeCode = "C51";
                    break;

                case enumDeviceType.WDT_REMOTE_READER_N_TYPE_I_TYPE:
                    typeCode = "C54";
                    break;

                case enumDeviceType.WDT_CN_CARD_READER:
                    typeCode = "CN1";
                    break;

                case enumDeviceType.WDT_CN_CARD_READER_REMOTE:
                    typeCode = "CN2";
                    break;

                case enumDeviceType.WDT_CN_EX_CARD_READER:
                    typeCode = "CN3";
                    break;

                case enumDeviceType.WDT_CN_EX_CARD_READER_REMOTE:
                    typeCode = "CN4";
                    break;
                case enumDeviceType.WDT_CN_UPLUS_REMOTE_READER:
                    typeCode = "CN6";
                    break;
                case enumDeviceType.WDT_C10_EX_CARD_READER:
                    typeCode = "C10";
                    // Strings must hold at least two entries; the second-to-last entry drives the
                    // still-image flag and the last one the moving-picture flag, e.g. with 12
                    // entries indices 10 and 11, while card events read six and five from the end.
                    _stillimg = inputEventData.Strings[inputEventData.Strings.Length - 2].ToString().Equals("1");
                    _movingpic = inputEventData.Strings[inputEventData.Strings.Length - 1].ToString().Equals("1");
                    break;
                case enumDeviceType.WDT_C11_EX_CARD_READER:
                    typeCode = "C11";
                    // Same positions as for C10.
                    _stillimg = inputEventData.Strings[inputEventData.Strings.Length - 2].ToString().Equals("1");
                    _movingpic = inputEventData.Strings[inputEventData.Strings.Length - 1].ToString().Equals("1");
                    break;
                case enumDeviceType.WDT_CN_REGISTER:
                    typeCode = "CN5";
                    break;
                default:
                    break;
            }
            // Example: type "C04", EventNo "3", Status "0" give "C0430", and the key "30" is then
            // looked up in the second input table.
            this._status = typeCode + inputEventData.EventNo + inputEventData.Status;
            // Assigned after Status and before any table, so every path that finds no key leaves
            // it empty rather than unassigned.
            this._statusCode = "";
            // First input table, for C34, C51 and C33; its keys use event numbers 6, 7, 8 and "a".
            if (typeCode == "C34" || typeCode == "C51" || typeCode == "C33")
            {
                switch (inputEventData.EventNo + inputEventData.Status)
                {
                    case "60":
                        this._statusCode = "AODO";
                        break;
                    case "61":
                        this._statusCode = "AODC";
                        break;
                    case "70":
                        this._statusCode = "AFDO";
                        break;
                    case "71":
                        this._statusCode = "AFDC";
                        break;
                    case "80":
                        this._statusCode = "AISO";
                        break;
                    case "81":
                        this._statusCode = "AISR";
                        break;
                    // The "a0" and "a1" keys are lowercase and matched exactly, so "A0" yields no
                    // code.
                    case "a0":
                        this._statusCode = "ASSO";
                        break;
                    case "a1":
                        this._statusCode = "ASSR";
                        break;
                    default:
                        break;
                }
            }
            else if (typeCode == "C04" || typeCode == "C29" || typeCode == "C06" || typeCode == "C54" || typeCode == "C15" || typeCode == "C37" || typeCode == "CN1" || typeCode == "CN2")
            {
                switch (inputEventData.EventNo + inputEventData.Status)
                {
                    case "30":
                        this._statusCode = "AODO";
                        break;
                    case "31":
                        this._statusCode = "AODC";
                        break;
                    case "50":
                        this._statusCode = "AFDO";
                        break;
                    case "51":
                        this._statusCode = "AFDC";
                        break;
                    case "40":
                        this._statusCode = "AISO";
                        break;
                    case "41":
                        this._statusCode = "AISR";
                        break;
                    case "42":
                        this._statusCode = "AIDC";
                        break;
                    case "60":
                        this._statusCode = "ASMO";
                        break;
                    default:
                        break;
                }
            }
            else if (typeCode == "CN3" || typeCode == "CN6" || typeCode == "CN4" || typeCode == "C10" || typeCode == "C11" || typeCode == "CN5")
            {
                switch (inputEventData.EventNo + inputEventData.Status)
                {
                    case "30":
                        this._statusCode = "AODO";
                        break;
                    case "31":
                        this._statusCode = "AODC";
                        break;
                    case "50":
                        this._statusCode = "AFDO";
                        break;
                    case "51":
                        this._statusCode = "AFDC";
                        break;
                    case "40":
                        this._statusCode = "AISO";
                        break;
                    case "41":
                        this._statusCode = "AISR";
                        break;
                    case "42":
                    // "42" and "43" both give AIDC, so only Status keeps which one arrived.
                    case "43":
                        this._statusCode = "AIDC";
                        break;
                    default:
                        break;
                }
            }
            // Assigned after the tables; Convert.ToInt32 turns ReaderNo into the value Equipment
            // returns.
            this._readerNo = Convert.ToInt32(inputEventData.ReaderNo);

            this._errorLevel = errorLevel;
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///     Get the event and state code as a three character string i.e. C041 where 04 is the event and 1 the state
        /// </summary>
        public string Status
        {
            // Holds the raw type code and key even when StatusCode is empty.
            get { return _status; }
        }

        /// <summary>
        ///     Gets the status code i.e. ABER = bad exit attempt
        /// </summary>
        public string StatusCode
        {
            get { return _statusCode; }
        }

        /// <summary>
        ///     Time the event is logged by u-plus
        /// </summary>
        public DateTime Time
        {
            // Event timestamp from the input event, not the time of construction.
            get { return _eventTime; }
        }

        /// <summary>
        ///     Get the site number
        /// </summary>
        public int Site
        {
            get { return _site; }
        }

        /// <summary>
        ///     Get the loop number
        /// </summary>
        public int Loop
        {
            get { return _loop; }
        }

        /// <summary>
        ///     Get the device number
        /// </summary>
        public int Device
        {
            get { return _device; }
        }

        public bool MovingPic
        {
            // True only for C10 or C11 events whose last Strings entry was "1".
            get { return _movingpic; }
        }

        public bool StillImg
        {
            // True only for C10 or C11 events whose second-to-last Strings entry was "1".
            get { return _stillimg; }
        }

        /// <summary>
        ///     Return the equipment number (door number for CN, or reader number for C04 etc)
        /// </summary>
        public int Equipment
        {
            get { return _readerNo; }
        }

        /// <summary>
        ///     Whether this signals an error or not
        /// </summary>
        public EventErrorLevel ErrorLevel
        {
            get { return _errorLevel; }
        }

        public string Type
        {
            get { return _type; }
            // Because this is a struct, the assignment changes only the copy it is made on.
            set { _type = value; }
        }

        #endregion
    }

    #endregion

    #region IOEventArgs

    /// <summary>
    ///     Holds data about an output I/O event
    /// </summary>
    public struct IOEventArgs : IEventArgs
    {
        #region Private read only fields

        /// <summary>
        /// Taken from the local clock at construction, not from the event.
        /// </summary>
        private readonly DateTime _receivedTime;
        private readonly int _site;
        private readonly int _loop;
        private readonly int _device;
        /// <summary>
        /// The event's whole Strings text, kept as one string; for C10 and C11 devices its last two
        /// characters also feed the picture flags.
        /// </summary>
        private readonly string _status;
        private readonly string _input;
        private readonly string _output;
        private readonly bool _stillimg;
        /// <summary>
        /// Set only for C10 and C11 devices; every other device type leaves it false.
        /// </summary>
        private readonly bool _movingpic;

        #endregion
        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="site">Site number</param>
        /// <param name="loop">Loop number</param>
        /// <param name="device">Device number</param>
        /// <param name="ioEventData">IO event received from u-Plus</param>
        public IOEventArgs(int site, int loop, int device, CIOEvent ioEventData)
        {
            // DateTime.Now is local time at construction, so Time can lag behind the moment the
            // device raised the event.
            this._receivedTime = DateTime.Now;
            this._site = site;
            this._loop = loop;
            this._device = device;
            // Input, Output and Strings are all read from ioEventData here, before the COM release
            // at the end of the constructor.
            this._status = ioEventData.Strings;
            this._input = ioEventData.Input;
            this._output = ioEventData.Output;
            this._movingpic = false;
            this._stillimg = false;
            // Only the two extended reader types set the picture flags; every other device type
            // leaves both false.
            switch (ioEventData.DevType)
            {
                case enumDeviceType.WDT_C10_EX_CARD_READER:
                    // Strings must hold at least two characters; the last character gives
                    // MovingPic and the one before it StillImg, e.g. a 14-character string uses
                    // indices 13 and 12.
                    this._movingpic = (ioEventData.Strings[ioEventData.Strings.Length - 1].ToString().Equals("1") ? true : false);
                    this._stillimg = (ioEventData.Strings[ioEventData.Strings.Length - 2].ToString().Equals("1") ? true : false);
                    break;
                case enumDeviceType.WDT_C11_EX_CARD_READER:
                    // Same character positions as for C10.
                    this._movingpic = (ioEventData.Strings[ioEventData.Strings.Length - 1].ToString().Equals("1") ? true : false);
                    this._stillimg = (ioEventData.Strings[ioEventData.Strings.Length - 2].ToString().Equals("1") ? true : false);
                    break;
                default:
                    break;
            }

            // Releases the runtime-callable wrapper only when ioEventData is a COM object; if this
            // drops its count to zero, any later use of that object by the caller throws, so this
            // constructor must be its last user. The card and input constructors do not release
            // their event objects.
            if (System.Runtime.InteropServices.Marshal.IsComObject(ioEventData)) System.Runtime.InteropServices.Marshal.ReleaseComObject(ioEventData);
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets IO oevent status as a variable length string
        ///     Eg: 01010101 where 0 = undefined, 1 = input on and 2 = input off
        /// Index 0   = 0 – DES OR MDES drop 1
        /// Index 1   = 0 – DES dead-bolt 1
        /// Index 2   = 0 – DES dead-bolt 2
        /// Index 3   = 0 – DES dead-bolt 3
        /// Index 4   = 0 – Input 1 of I/O Board
        /// Index 5   = 0 – Input 2 of I/O Board
        /// Index 6   = 0 – Input 3 of I/O Board
        /// Index 7   = 0 – Input 4 of I/O Board
        ///Index 8   = 0 – Input 5 of I/O Board
        /// Index 9   = 0 – Input 6 of I/O Board
        /// Index 10 = 0 – Input 7 of I/O Board
        /// Index 11 = 0 – Input 8 of I/O Board
        /// </summary>
        public string Status
        {
            // Same text as the event's Strings, including any trailing picture-flag characters of
            // C10 and C11 devices.
            get { return _status; }
        }

        /// <summary>
        ///     Time the event is logged by u-plus
        /// </summary>
        public DateTime Time
        {
            // Returns the clock value taken at construction, not a time carried by the event.
            get { return _receivedTime; }
        }

        /// <summary>
        ///     Get the site number
        /// </summary>
        public int Site
        {
            get { return _site; }
        }

        /// <summary>
        ///     Get the loop number
        /// </summary>
        public int Loop
        {
            get { return _loop; }
        }

        /// <summary>
        ///     Get the device number
        /// </summary>
        public int Device
        {
            get { return _device; }
        }

        /// <summary>
        ///     Get the input state
        /// </summary>
        public string Input
        {
            // Input text copied unchanged from the I/O event.
            get { return _input; }
        }

        /// <summary>
        ///     Get the output state
        /// </summary>
        public string Output
        {
            // Output text copied unchanged from the I/O event.
            get { return _output; }
        }

        public bool MovingPic
        {
            // True only for C10 or C11 events whose last Strings character was "1".
            get { return _movingpic; }
        }

        public bool StillImg
        {
            // True only for C10 or C11 events whose second-to-last Strings character was "1".
            get { return _stillimg; }
        }
        #endregion
    }

    #endregion

    #region Execution Reply Class

    /// <summary>
    ///     Holds data about an I/O execution reply
    /// </summary>
    public struct ExecutionReplyEventArgs : IEventArgs
    {
        #region Private read only fields

        /// <summary>
        /// Local clock time at construction, as in IOEventArgs.
        /// </summary>
        private readonly DateTime _receivedTime;
        private readonly int _site;
        private readonly int _loop;
        private readonly int _device;
        /// <summary>
        /// Status, loop status and device status are stored as given, with no lookup table as in
        /// the card and input structs.
        /// </summary>
        private readonly string _status;
        private readonly string _loopStatus;
        private readonly string _deviceStatus;

        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="site">Site number</param>
        /// <param name="loop">Loop number</param>
        /// <param name="device">Device number</param>
        /// <param name="executionReplyData">Execution reply event received from u-Plus</param>
        public ExecutionReplyEventArgs(int site, int loop, int device, CExecuteReplyEvent executionReplyData)
        {
            // DateTime.Now is local time when this struct is built, not a time from the reply.
            this._receivedTime = DateTime.Now;
            this._site = site;
            this._loop = loop;
            this._device = device;
            // All three status strings are copied before the release below, which may leave
            // executionReplyData unusable.
            this._status = executionReplyData.Status;
            this._loopStatus = executionReplyData.LoopStatus;
            this._deviceStatus = executionReplyData.DeviceStatus;

            // Same conditional COM release as in IOEventArgs; the caller must not use
            // executionReplyData once this constructor has returned.
            if (System.Runtime.InteropServices.Marshal.IsComObject(executionReplyData)) System.Runtime.InteropServices.Marshal.ReleaseComObject(executionReplyData);
        }
        #endregion

        #region Public properties

        /// <summary>
        ///     Get the execution reply result
        /// </summary>
        public string Status
        {
            // The reply's Status text exactly as received.
            get { return _status; }
        }

        /// <summary>
        ///     Time the event is logged by u-plus
        /// </summary>
        public DateTime Time
        {
            // Construction time from the local clock, not a time carried by the reply.
            get { return _receivedTime; }
        }

        /// <summary>
        ///     Get the site number
        /// </summary>
        public int Site
        {
            get { return _site; }
        }

        /// <summary>
        ///     Get the loop number
        /// </summary>
        public int Loop
        {
            get { return _loop; }
        }

        /// <summary>
        ///     Get the device number
        /// </summary>
        public int Device
        {
            get { return _device; }
        }

        /// <summary>
        ///     Gets the loop status
        /// </summary>
        public string LoopStatus
        {
            // Loop status text as received, with no further parsing.
            get { return _loopStatus; }
        }

        /// <summary>
        ///     Gets the device status
        /// </summary>
        public string DeviceStatus
        {
            // Device status text as received, with no further parsing.
            get { return _deviceStatus; }
        }

        #endregion
    }

    #endregion
}
