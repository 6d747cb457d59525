/*
 * Trims trailing whitespace and turns an empty result into null; a null input returns null.
 */
using System;

namespace Jalrevio.Functions
  {
  public sealed class Text
    {
    public static string TrimEnd(string text)
      {
      if(text!=null)
        {
        text=text.TrimEnd(new char[0]);
        if(text.Length==0) text=null;
        }
      return(text);
      }
    }
  }
