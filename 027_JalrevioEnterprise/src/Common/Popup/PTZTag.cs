/*
 * Carries the arguments of one PTZ menu action. Every constructor chains to the five-argument one,
 * which stores all fields, so omitted arguments become false or null.
 */
using System;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// Popup menu에서 ptz 명령시에 전달될 인자
    /// </summary>
    public class PTZTag
    {
        private int m_Index = 0;            // 디스플레이 인덱스 

        private int m_ptzCommand = 0;       // ptz command

        /// <summary>
        /// Toggle state passed along with the command. It is false unless a constructor sets it,
        /// and it can be changed later through Toggle.
        /// </summary>
        private bool m_toggle = false;

        private ImageList m_ImageList = null;

        /// <summary>
        /// Extra object, supplied only through the five-argument constructor and null otherwise.
        /// </summary>
        private object m_obj = null;

        /// <summary>
        /// 생성
        /// </summary>
        /// <param name="index">display index</param>
        /// <param name="ptzCommand">ptz 명령</param>
        public PTZTag(int index, int ptzCommand)
            : this(index, ptzCommand, false, null)
        {
        }

        public PTZTag(int index, int ptzCommand, bool toggle)
            : this(index, ptzCommand, toggle, null,null)
        {
        }

        public PTZTag(int index, int ptzCommand, bool toggle, ImageList imgList)
            : this(index, ptzCommand, toggle, imgList,null)
        {
        }

        /// <summary>
        /// Index and command can be set only here, while the toggle flag and image list stay
        /// writable through their properties.
        /// </summary>
        public PTZTag(int index, int ptzCommnad, bool toggle, ImageList imgList, object obj)
        {
            m_Index = index;
            m_ptzCommand = ptzCommnad;
            m_toggle = toggle;
            m_ImageList = imgList;
            m_obj = obj;
        }

        public ImageList ImgList
        {
            get { return m_ImageList; }
            set { m_ImageList = value; }
        }

        /// <summary>
        /// display index
        /// </summary>
        public int Index
        {
            get { return m_Index; }
        }

        /// <summary>
        /// ptz command
        /// </summary>
        public int PTZCommand
        {
            get { return m_ptzCommand; }
        }

        public bool Toggle
        {
            get { return m_toggle; }
            set { m_toggle = value; }
        }
   }
}
