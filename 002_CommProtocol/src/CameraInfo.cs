using System;

namespace CommProtocol
{
    /// <summary>
    /// 视频设备
    /// </summary>
    [Serializable]
    public class CameraInfo
    {
        /// <summary>
        /// 视频ID
        /// </summary>
        int _dvrID = 0;

        /// <summary>
        /// 视频名称
        /// </summary>
        string _name;

        /// <summary>
        /// 对象ID
        /// </summary>
        string _objectID;

        /// <summary>
        /// 视频ID
        /// </summary>
        public int DVRID
        {
            // Stays 0 until assigned. Serializable copies the private fields by name, so renaming
            // a backing field stops older serialized instances from loading.
            get { return _dvrID; }
            set { _dvrID = value; }
        }

        /// <summary>
        /// 视频名称
        /// </summary>
        public string Name
        {
            // Null until assigned; any string, including empty, is accepted.
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 对象ID
        /// </summary>
        public string ObjectID
        {
            get { return _objectID; }
            set { _objectID = value; }
        }

        /// <summary>
        /// 是否支持云台
        /// </summary>
        bool _supportPTZ = false;
        /// <summary>
        /// Defaults to false, so a camera counts as having no PTZ control until set.
        /// </summary>
        public bool SupportPTZ
        {
            get { return _supportPTZ; }
            set { _supportPTZ = value; }
        }
    }
}
