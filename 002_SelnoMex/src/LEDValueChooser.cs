/*
 * Turns a menu label chosen for an LED display style into the setting value at the matching
 * position of a caller-supplied array. The constructor only stores the style, the array and the
 * label; GetArrayValueCorrespondingToSelection does all the work on each call, first choosing the
 * label set by style, then the array index by label.
 */
using System;

namespace SelnoMex
{
    class LEDValueChooser
    {
        /// <summary>
        /// The array reference is kept, not copied, so later changes to the caller's array show up
        /// in the next lookup.
        /// </summary>
        private int[] programmableVals;
        private String menuSelection;
        /// <summary>
        /// Matched by ordinal, case-sensitive Equals against "singlestep", "range", "oneortwo" and
        /// "timing"; a null value makes the lookup throw.
        /// </summary>
        private String LEDdisplayType;
        
        public LEDValueChooser(String displayType, int[] settingVals, String menuItem)
        {
            LEDdisplayType = displayType;
            programmableVals = settingVals;
            menuSelection = menuItem;
        }

        public int GetArrayValueCorrespondingToSelection()
        {
            int val = 0;
            // The first two styles need at least 7 array entries and the last two at least 13,
            // otherwise a matching label past the end throws IndexOutOfRangeException.
            if (LEDdisplayType.Equals("singlestep"))
            {
                switch (menuSelection)
                {
                    // Single step: "LED n" maps to index n - 1, so "LED 5" reads index 4.
                    case "LED 1":
                        val = programmableVals[0];
                        break;
                    case "LED 2":
                        val = programmableVals[1];
                        break;
                    case "LED 3":
                        val = programmableVals[2];
                        break;
                    case "LED 4":
                        val = programmableVals[3];
                        break;
                    case "LED 5":
                        val = programmableVals[4];
                        break;
                    case "LED 6":
                        val = programmableVals[5];
                        break;
                    case "LED 7":
                        val = programmableVals[6];
                        break;
                    // Unknown labels, including a null label, which matches no case, fall back to
                    // index 0.
                    default:
                        {
                            val = programmableVals[0];
                            break;
                        }
                }
            }
            else if (LEDdisplayType.Equals("range"))
            {
                switch (menuSelection)
                {
                    // Range: "LED 1-n" maps to index n - 1 and plain "LED 1" to index 0; a
                    // single-step label such as "LED 3" is not a case here and falls to the
                    // default.
                    case "LED 1":
                        val = programmableVals[0];
                        break;
                    case "LED 1-2":
                        val = programmableVals[1];
                        break;
                    case "LED 1-3":
                        val = programmableVals[2];
                        break;
                    case "LED 1-4":
                        val = programmableVals[3];
                        break;
                    case "LED 1-5":
                        val = programmableVals[4];
                        break;
                    case "LED 1-6":
                        val = programmableVals[5];
                        break;
                    case "LED 1-7":
                        val = programmableVals[6];
                        break;
                    default:
                        {
                            val = programmableVals[0];
                            break;
                        }
                }
            }
            else if (LEDdisplayType.Equals("oneortwo"))
            {
                switch (menuSelection)
                {
                    // Lone LEDs and adjacent pairs interleave: "LED n" maps to index 2(n - 1) and
                    // "LED n&n+1" to 2n - 1, so "LED 3" reads index 4 and "LED 3&4" index 5.
                    case "LED 1":
                        val = programmableVals[0];
                        break;
                    case "LED 1&2":
                        val = programmableVals[1];
                        break;
                    case "LED 2":
                        val = programmableVals[2];
                        break;
                    case "LED 2&3":
                        val = programmableVals[3];
                        break;
                    case "LED 3":
                        val = programmableVals[4];
                        break;
                    case "LED 3&4":
                        val = programmableVals[5];
                        break;
                    case "LED 4":
                        val = programmableVals[6];
                        break;
                    case "LED 4&5":
                        val = programmableVals[7];
                        break;
                    case "LED 5":
                        val = programmableVals[8];
                        break;
                    case "LED 5&6":
                        val = programmableVals[9];
                        break;
                    case "LED 6":
                        val = programmableVals[10];
                        break;
                    case "LED 6&7":
                        val = programmableVals[11];
                        break;
                    case "LED 7":
                        val = programmableVals[12];
                        break;
                    default:
                        {
                            val = programmableVals[0];
                            break;
                        }
                }
            }
            else if (LEDdisplayType.Equals("timing"))
            {
                switch (menuSelection)
                {
                    // Neutral is index 0, then 2.5T to 10.5T step by one from index 1 to 9, and
                    // 13.5T, 17.5T and 21.5T take indices 10 to 12.
                    case "Neutral":
                        val = programmableVals[0];
                        break;
                    case "2.5T":
                        val = programmableVals[1];
                        break;
                    case "3.5T":
                        val = programmableVals[2];
                        break;
                    case "4.5T":
                        val = programmableVals[3];
                        break;
                    case "5.5T":
                        val = programmableVals[4];
                        break;
                    case "6.5T":
                        val = programmableVals[5];
                        break;
                    case "7.5T":
                        val = programmableVals[6];
                        break;
                    case "8.5T":
                        val = programmableVals[7];
                        break;
                    case "9.5T":
                        val = programmableVals[8];
                        break;
                    case "10.5T":
                        val = programmableVals[9];
                        break;
                    case "13.5T":
                        val = programmableVals[10];
                        break;
                    case "17.5T":
                        val = programmableVals[11];
                        break;
                    case "21.5T":
                        val = programmableVals[12];
                        break;
                    default:
                        {
                            // Unlike the other styles, an unknown timing label falls back to index
                            // 1, the 2.5T entry, not to Neutral.
                            val = programmableVals[1];
                            break;
                        }
                }
            }
            else
            {
                // An unrecognised style skips the array entirely and returns 0.
                val = 0;
            }
            return val;
        }
        
    }
}
