/*
 * Loads bitmaps, icons and sound streams by appending a file name to an image or sound folder path
 * taken from SysConstant.Path. Each loader returns null instead of throwing when the file cannot
 * be opened or read. GetIconFromBitmapByName runs the bitmap loader and then GetIconFromBitmap,
 * and disposes the bitmap in between. Callers own every returned object.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Jalrevio.Enterprise
{
    #region class SysResource

    public static class SysResource
    {
        public static Bitmap GetBitmapByName(string filename)
        {
            FileStream fileStream = null;

            try
            {
                // The name is appended with no separator, so the folder value must end with its
                // own separator for the path to resolve.
                fileStream = File.OpenRead(string.Format("{0}{1}", SysConstant.Path.ImageFolder, filename));

                // GDI+ reads from the stream for the bitmap's whole lifetime, so the bitmap is made
                // from a copy in memory and the file is closed.
                MemoryStream memoryStream = new MemoryStream();
                fileStream.CopyTo(memoryStream);
                fileStream.Close();
                memoryStream.Position = 0;
                return new Bitmap(memoryStream);

            }
            catch (FileNotFoundException e)
            {
                // A missing file makes OpenRead throw before a stream exists, so there is nothing
                // to close; only the message is written.
                Console.WriteLine(e.Message);

                return null;
            }
            catch
            {
                // Any other failure, such as data that is not a valid image, closes the stream if
                // it was opened.
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream = null;
                }

                return null;
            }
        }

        public static Icon GetIconFromBitmapByName(string filename)
        {
            Bitmap bitmap = null;

            try
            {
                bitmap = GetBitmapByName(filename);
                if (bitmap != null)
                {
                    return GetIconFromBitmap(bitmap);
                }

                return null;
            }
            catch
            {
                return null;
            }
            finally
            {
                // The bitmap is disposed on every path, success included, because the returned
                // icon is a clone that no longer depends on it.
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// An icon of its own made from the bitmap. Icon.FromHandle does not take ownership of the
        /// HICON made by GetHicon, so the icon is cloned and the handle released; DestroyIcon runs on
        /// Windows only (Mono has no user32 DestroyIcon).
        /// </summary>
        public static Icon GetIconFromBitmap(Bitmap bitmap)
        {
            IntPtr hIcon = bitmap.GetHicon();
            Icon icon = (Icon)Icon.FromHandle(hIcon).Clone();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) DestroyIcon(hIcon);
            return icon;
        }

        public static Icon GetIconByName(string filename)
        {
            FileStream fileStream = null;

            try
            {
                fileStream = File.OpenRead(string.Format("{0}{1}", SysConstant.Path.ImageFolder, filename));

                // The stream is closed after the icon is built, and on failure the catch below
                // closes it instead.
                Icon icon = new Icon(fileStream);
                fileStream.Close();
                return icon;
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(e);

                return null;
            }
            catch
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

                return null;
            }
        }

        public static FileStream GetSoundFileStreamByName(string filename)
        {
            try
            {
                // The open stream goes to the caller, who must close it; any error, not only a
                // missing file, yields null.
                return File.OpenRead(string.Format("{0}{1}", SysConstant.Path.SoundFolder, filename));
            }
            catch
            {
                return null;
            }
        }
    }

    #endregion
}
