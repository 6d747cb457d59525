using System.IO;
using System.Security.Permissions;

namespace Jalrevio.Functions
{
    /// <summary>
    /// 파일 관련 기능 Class
    /// </summary>
    public class File
    {
        /// <summary>
        /// 파일이 ReadOnly일때 해당 File을 Writable로 바꿔준다.
        /// </summary>
        /// <param name="path">파일 경로</param>
        public static void SetWritable(string path)
        {                        
          // Only the ReadOnly bit is cleared; the other attributes are kept, and nothing changes
          // if the file is already writable.
          FileInfo fileInfo = new FileInfo(path);
          fileInfo.Attributes &= ~FileAttributes.ReadOnly;          
        }
    }

}
