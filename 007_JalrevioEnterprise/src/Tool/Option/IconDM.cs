namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// IconDM
    /// </summary>
    public class IconDM
    {
        /// <summary>
        /// GROUPID
        /// </summary>
        private int _GroupId;
        /// <summary>
        /// ICONID
        /// </summary>
        private int _IconId;
        /// <summary>
        /// GROUPNAME
        /// </summary>
        private string _GroupName;
        /// <summary>
        /// ICONTYPE
        /// </summary>
        private string _IconType;
        /// <summary>
        /// ICONSTATE
        /// </summary>
        private string _IconState;
        /// <summary>
        /// ICONFILENAME
        /// </summary>
        private string _IconFileName;
        /// <summary>
        /// ICONFILELENGTH
        /// </summary>
        private int _IconFileLength;
        /// <summary>
        /// ICONIMAGE
        /// </summary>
        private byte[] _IconImage;
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        private string _Description;
        /// <summary>
        /// GROUPID
        /// </summary>
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }

        public int IconId
        {
            get { return _IconId; }
            set { _IconId = value; }
        }

        /// <summary>
        /// GROUPNAME
        /// </summary>
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        /// <summary>
        /// ICONTYPE
        /// </summary>
        public string IconType
        {
            get { return _IconType; }
            set { _IconType = value; }
        }

        /// <summary>
        /// ICONSTATE
        /// </summary>
        public string IconState
        {
            get { return _IconState; }
            set { _IconState = value; }
        }

        /// <summary>
        /// ICONFILENAME
        /// </summary>
        public string IconFileName
        {
            get { return _IconFileName; }
            set { _IconFileName = value; }
        }
        /// <summary>
        /// ICONFILELENGTH
        /// </summary>
        public int IconFileLength
        {
            // The length is stored apart from IconImage, and nothing checks that it matches the
            // array size.
            get { return _IconFileLength; }
            set { _IconFileLength = value; }
        }
        /// <summary>
        /// ICONIMAGE
        /// </summary>
        public byte[] IconImage
        {
            // The array is stored by reference, so changes made by the caller show through.
            get { return _IconImage; }
            set { _IconImage = value; }
        }
         
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// Update Icon Group ID
        /// </summary>
        /// <param name="IconGroupID"></param>
        public void UpdateIconGroupID(int IconGroupID)
        {
            // Zero is ignored, but negative IDs are accepted, unlike the other Update methods,
            // which need a positive ID.
            if (IconGroupID != 0)
            {
                _GroupId = IconGroupID;
            }
        }
    }
}
