using StringHelper = Jalrevio.Functions.Text;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Class SearchReaderDM
    /// </summary>
    public class SearchReaderDM
    {
        /// <summary>
        /// Every field is right-trimmed once at construction and is read-only afterwards.
        /// </summary>
        private readonly string _ReaderName;
        private readonly string _ReaderType;
        private readonly string _DoorName;
        private readonly string _BuildingFloorID;
        private readonly string _InOutreader;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchReaderDM" /> class.
        /// </summary>
        /// <param name="ReaderName">Name of the reader.</param>
        /// <param name="ReaderType">Type of the reader.</param>
        /// <param name="DoorName">Name of the door.</param>
        /// <param name="BuildingFloorID">The building floor ID.</param>
        /// <param name="InOutReader">The in out reader.</param>
        public SearchReaderDM(string ReaderName, string ReaderType, string DoorName, string BuildingFloorID, string InOutReader)
        {
            // The filters test for null and for the literals "A" and "0", so trailing spaces such
            // as "A " must be removed for those tests to match.
            _ReaderName = StringHelper.TrimEnd(ReaderName);
            _ReaderType = StringHelper.TrimEnd(ReaderType);
            _DoorName = StringHelper.TrimEnd(DoorName);
            _BuildingFloorID = StringHelper.TrimEnd(BuildingFloorID);
            _InOutreader = StringHelper.TrimEnd(InOutReader);
        }

        /// <summary>
        /// Gets the name of the reader.
        /// </summary>
        /// <value>The name of the reader.</value>
        public string ReaderName
        {
            get { return _ReaderName; }
        }

        /// <summary>
        /// Gets the type of the reader.
        /// </summary>
        /// <value>The type of the reader.</value>
        public string ReaderType
        {
            get { return _ReaderType; }
        }

        /// <summary>
        /// Gets the name of the door.
        /// </summary>
        /// <value>The name of the door.</value>
        public string DoorName
        {
            get { return _DoorName; }
        }

        /// <summary>
        /// Gets the building floor ID.
        /// </summary>
        /// <value>The building floor ID.</value>
        public string BuildingFloorID
        {
            get { return _BuildingFloorID; }
        }

        /// <summary>
        /// Gets the in out reader.
        /// </summary>
        /// <value>The in out reader.</value>
        public string InOutReader
        {
            get { return _InOutreader; }
        }
    }
}
