/*
 * Returns a signed power of ten no larger than the number's magnitude, found by stepping by
 * factors of ten.
 */
using System;

namespace GraphLib
{
   public class Utilities
   {
      public static float
      MostSignificantDigit(float Value)
      {
         // Scratch Variables
         float MSD         = 1;
         float Mag         = Math.Abs(Value);
         float TempValue   = 1 * Math.Sign(Value);

         if (Mag > 1)
         {
            while (MSD <= Mag)
            {
               MSD *= 10;
            }

            // For 345, and for 100 itself, MSD climbs to 1000, so 100 is returned.
            return (int)(TempValue * MSD / 10F);
         }
         else
         {
            while (MSD > Mag)
            {
               MSD /= 10F;
            }

            return TempValue * MSD;
         }
      }
   }
}
