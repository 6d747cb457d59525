/*
 * Writes lines with a timestamp to a text log file. LogWriteStart creates or empties the file, and
 * LogWrite appends to it. Both show any exception in a message box instead of throwing.
 */
using System;
// added for logging
using System.IO;

namespace Jalrevio.Enterprise
{
    public class SysLog
    {
        /// <summary>
        /// Creates the file (and the folder it is in), or empties it if it already exists.
        /// </summary>
        public static void LogWriteStart(string path)
        {
            try
            {
                // The folder is everything before the last slash or backslash. A path with neither
                // makes LastIndexOfAny return -1, Substring throws, and the error goes to the
                // message box.
                Directory.CreateDirectory(path.Substring(0, path.LastIndexOfAny(new char[] { '\\', '/' })));
                FileStream fs = new FileStream(path, FileMode.Create);
                fs.Close();
            }
            catch(Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }

        public static void LogWrite(string path, string msg)
        {
            try
            {
                FileStream fs = new FileStream(path, FileMode.Append);
                
                StreamWriter writer = new StreamWriter(fs);

                // Each line starts with the local time in brackets, in yyyy/MM/dd HH:mm:ss form,
                // followed by a space.
                writer.Write("[" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "] ");
                
                writer.WriteLine(msg);
                
                // Closing the writer flushes its buffered text to the file.
                writer.Close();
                fs.Close();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }
    }
}
