/*
 * Holds a list of CameraInfo objects in a serializable class; the list stays null until assigned.
 */
using System;
using System.Collections.Generic;


namespace CommProtocol
{
    [Serializable()]
    public class CameraInfoList
    {
        private List<CameraInfo> _list;

        public List<CameraInfo> List
        {
            get { return _list; }
            set { _list = value; }
        }
    };
}
