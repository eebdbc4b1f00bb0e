/*
 * Parses delimited colour text and compares byte arrays by content.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Ixdenex.bas.Helper
{
   public static class ConvertHelpercs
   {
       public static Color GetColor(string colorString, char split)
       {
           string[] rgbStrings = colorString.Split(new[] { split }, StringSplitOptions.RemoveEmptyEntries);
           switch (rgbStrings.Length)
           {
               case 3:
                   return Color.FromArgb(Convert.ToInt32(rgbStrings[0]),
                                          Convert.ToInt32(rgbStrings[1]),
                                          Convert.ToInt32(rgbStrings[2]));
               // With four parts the first is alpha: "128,255,0,0" is half-transparent red. Values
               // outside 0-255 make FromArgb throw.
               case 4:
                   return Color.FromArgb(Convert.ToInt32(rgbStrings[0]),
                                          Convert.ToInt32(rgbStrings[1]),
                                          Convert.ToInt32(rgbStrings[2]),
                                          Convert.ToInt32(rgbStrings[3]));
               // Any other count of non-empty parts, e.g. "10,20", gives black rather than an
               // error.
               default:
                   return Color.Black;
           }
       }
       public static bool CompByteArray(this Byte[] arrayA,Byte[] arrayB)
       {
           if (arrayA == null || arrayB == null)
               return false;
           if (arrayA.Length != arrayB.Length)
               return false;
           // True only when both arrays are non-null, have the same length and match byte for
           // byte; two nulls give false and two empty arrays give true.
           return arrayA.Where((t, i) => t != arrayB[i]).Any()==false;
       }
   }
}
