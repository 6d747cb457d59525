/*
 * This is a list view draw filter that draws the image of a selected item as a tinted copy instead
 * of the normal image. GetPhasesToFilter requests the BeforeDrawImage phase only for an image
 * element whose ancestor item is selected. For that phase, DrawElement clones the element's bitmap
 * and passes it to TintBitmap with the theme-dependent factors. It then draws the result into the
 * element's rectangle and disposes it. The factor properties read the current XP theme name on
 * every call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace Jalrevio.Functions.Form
  {
  public sealed class UltraListViewSelectedImageDrawFilter:Infragistics.Win.IUIElementDrawFilter
    {
    /// <summary>
    /// Each array holds one factor per theme, indexed the same way in all three arrays: 0 is
    /// NormalColor, 1 HomeStead, 2 Metallic and 3 any other theme name.
    /// </summary>
    private static readonly double[] RED_TINT_FACTOR=new double[4]{0.59f,0.78f,0.85f,0.52f};
    private static readonly double[] GREEN_TINT_FACTOR=new double[4]{0.70f,0.82f,0.85f,0.57f};
    private static readonly double[] BLUE_TINT_FACTOR=new double[4]{0.88f,0.72f,0.87f,0.71f};

    public static double RedTintFactor
      {
      get
        {
        // No theme name is cached, so a theme change applies from the next draw on.
        switch(Infragistics.Win.XPThemes.CurrentThemeName)
          {
          case "NormalColor":
            {
            return(RED_TINT_FACTOR[0]);
            }
          case "HomeStead":
            {
            return(RED_TINT_FACTOR[1]);
            }
          case "Metallic":
            {
            return(RED_TINT_FACTOR[2]);
            }
          default:
            {
            return(RED_TINT_FACTOR[3]);
            }
          }
        }
      }

    public static double GreenTintFactor
      {
      get
        {
        // This uses the same theme lookup as RedTintFactor, over the green array.
        switch(Infragistics.Win.XPThemes.CurrentThemeName)
          {
          case "NormalColor":
            {
            return(GREEN_TINT_FACTOR[0]);
            }
          case "HomeStead":
            {
            return(GREEN_TINT_FACTOR[1]);
            }
          case "Metallic":
            {
            return(GREEN_TINT_FACTOR[2]);
            }
          default:
            {
            return(GREEN_TINT_FACTOR[3]);
            }
          }
        }
      }

    public static double BlueTintFactor
      {
      get
        {
        // This uses the same theme lookup as RedTintFactor, over the blue array.
        switch(Infragistics.Win.XPThemes.CurrentThemeName)
          {
          case "NormalColor":
            {
            return(BLUE_TINT_FACTOR[0]);
            }
          case "HomeStead":
            {
            return(BLUE_TINT_FACTOR[1]);
            }
          case "Metallic":
            {
            return(BLUE_TINT_FACTOR[2]);
            }
          default:
            {
            return(BLUE_TINT_FACTOR[3]);
            }
          }
        }
      }

    /// <summary>
    /// Scales each pixel's colour channels in place (an indexed-colour bitmap is first replaced by
    /// a 32-bit copy), capping at 255; alpha and any bytes past the
    /// third per pixel are left as they were. A null bitmap is ignored.
    /// </summary>
    public static void TintBitmap(ref Bitmap bitmap,double redFactor,double greenFactor,double blueFactor)
      {
      if(bitmap==null) return;
      // An indexed bitmap's bytes are palette indices rather than channels, so the bitmap is
      // swapped for a copy before locking, and the caller's reference is updated through ref.
      if((bitmap.PixelFormat&PixelFormat.Indexed)!=0)
        bitmap=new Bitmap(bitmap);
      int height=bitmap.Height,width=bitmap.Width,red,green,blue;
      Color color;
      BitmapData bitmapData=null;
      try
        {
        // This is set before LockBits so that, if locking throws, the finally block sees a Scan0
        // of zero and does not unlock.
        bitmapData=new BitmapData();
        Rectangle rectangle=new Rectangle(0,0,width,height);
        bitmapData=bitmap.LockBits(rectangle,System.Drawing.Imaging.ImageLockMode.ReadWrite,bitmap.PixelFormat);
        // Bytes per pixel come from the pixel format, so a 32-bit format gives 4.
        // The first three bytes of each pixel are read as blue, green, red.
        int stride=bitmapData.Stride,bpp=Image.GetPixelFormatSize(bitmapData.PixelFormat)/8;
        // The whole locked area, including any row padding, is copied into a managed buffer,
        // changed there and copied back afterwards.
        byte[] buffer=new byte[stride*height];
        IntPtr intPtr=bitmapData.Scan0;
        System.Runtime.InteropServices.Marshal.Copy(intPtr,buffer,0,buffer.Length);
        for(int y=0;y<height;y++)
          {
          // Each row starts at y times stride, so padding bytes at the end of a row are never
          // treated as pixels.
          int index=y*stride;
          for(int x=0;x<width;x++)
            {
            color=Color.FromArgb((int)buffer[index+2],(int)buffer[index+1],(int)buffer[index]);
            // The product is truncated and then capped. For example, 101 with factor 0.5 gives 50,
            // and 200 with factor 1.5 gives 300, which is capped to 255.
            red=System.Math.Min((int)(color.R*redFactor),255);
            green=System.Math.Min((int)(color.G*greenFactor),255);
            blue=System.Math.Min((int)(color.B*blueFactor),255);
            buffer[index+2]=(byte)red;
            buffer[index+1]=(byte)green;
            buffer[index]=(byte)blue;
            index+=bpp;
            }
          }
        System.Runtime.InteropServices.Marshal.Copy(buffer,0,intPtr,buffer.Length);
        }
      finally
        {
        // The bitmap is unlocked only if LockBits actually returned locked data.
        if(bitmapData!=null && bitmapData.Scan0!=IntPtr.Zero)
          bitmap.UnlockBits(bitmapData);
        }
      }

    public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
      {
      UltraListViewImageUIElement imageUIElement=drawParams.Element as UltraListViewImageUIElement;
      // If any link from the image element to its item is missing, the result is None and the
      // image is drawn normally.
      UltraListViewItemUIElement itemUIElement=(imageUIElement!=null ? imageUIElement.GetAncestor(typeof(Infragistics.Win.UltraWinListView.UltraListViewItemUIElement)) as UltraListViewItemUIElement : null);
      UltraListViewItem item=(itemUIElement!=null ? itemUIElement.Item : null);
      if(item!=null && item.IsSelected) return(DrawPhase.BeforeDrawImage);
      return(DrawPhase.None);
      }
    public bool DrawElement(DrawPhase drawPhase,ref UIElementDrawParams drawParams)
      {
      UltraListViewImageUIElement imageUIElement=drawParams.Element as UltraListViewImageUIElement;
      Bitmap bitmapClone;
      if(imageUIElement!=null)
        {
        Graphics graphics=drawParams.Graphics;
        Bitmap bitmap=(imageUIElement.Image as Bitmap);
        if(bitmap==null) return false;
        // A clone is tinted so the element's own image stays unchanged for later unselected
        // drawing.
        bitmapClone=bitmap.Clone() as Bitmap;
        TintBitmap(ref bitmapClone,RedTintFactor,GreenTintFactor,BlueTintFactor);
        graphics.DrawImage(bitmapClone,imageUIElement.Rect);
        bitmapClone.Dispose();
        // Returning true reports the image phase as handled by this filter.
        return true;
        }
      return false;
      }
    }
  }
