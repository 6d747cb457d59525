namespace DataMan
{
    using global::DataMan.Structs;

    /// <summary>
    /// 비디오 정보
    /// </summary>
    internal class VideoInfo
    {
        /// <summary>
        /// 비디오 ID
        /// </summary>
        private uint videoId;

        /// <summary>
        /// 저장 정보(비디오 파일을 찾기 위한)
        /// </summary>
        private byte[] videoInfo;

        /// <summary>
        /// Nothing here keeps this struct, the ID and the stored bytes consistent with each other.
        /// </summary>
        private VNP_VIDEO_INFO _Data;

        /// <summary>
        /// Gets or sets VideoID.
        /// </summary>
        public uint VideoID
        {
            get
            {
                return this.videoId;
            }
            set
            {
                this.videoId = value;
            }
        }

        /// <summary>
        /// Gets or sets VideoInfoStruct.
        /// </summary>
        public byte[] VideoInfoStruct
        {
            // The getter returns the stored array itself and the setter keeps the caller's array,
            // so changes through either side are seen by both.
            get
            {
                return this.videoInfo;
            }
            set
            {
                this.videoInfo = value;
            }
        }

        /// <summary>
        /// The camera the video belongs to.
        /// </summary>
        public uint Camera { get; set; }

        public VNP_VIDEO_INFO Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
    }
}
