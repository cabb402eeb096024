/*
 * Holds the fixed numbers the R1 editing form works from: a byte default for each controller
 * setting slot, and a pair of integer lower and upper bounds for each adjustable setting. All
 * fields are private static, so one copy is shared by every FormR1 instance and only code within
 * this partial class can read them. None is readonly, so reassigning one anywhere in the class
 * changes it for every open form.
 */
#region Using Directives
using System.Windows.Forms;
using Microsoft.Win32;

using DMSoft;
using Forms = System.Windows.Forms;
#endregion Using Directives

namespace SelnoMex
{
    public partial class FormR1 : Form
    {
        //Esc Defaults for R1
        private static byte DEF_FLASH_INIT_VAL = 85;
        /// <summary>
        /// Defaults are bytes, so each must lie within 0 to 255; values such as 128, 241 and 255
        /// depend on that unsigned range and would not fit an sbyte.
        /// </summary>
        private static byte DEF_TRASH1 = 29;
        private static byte DEF_V_CUTOFF = 46;
        private static byte DEF_BRAKE_THROTTLE_SHIFT = 128;
        private static byte DEF_BRAKE_TYPE = 3;
        private static byte DEF_TRASH0 = 241;
        private static byte DEF_TRASH2 = 230;
        private static byte DEF_SOFT_START = 2;
        private static byte DEF_REVERSE_THROTTLE_SHIFT = 128;
        private static byte DEF_MID_COUNT_HI = 11;
        private static byte DEF_MID_COUNT_LO = 204;
        private static byte DEF_DIRECTION = 0;
        private static byte DEF_DUAL_PHASE_POWER = 178;
        private static byte DEF_SHIFT_FREQ = 4;
        private static byte DEF_MOTOR_TYPE = 2;
        private static byte DEF_DRAG_BRAKE = 1;
        private static byte DEF_PUNCH_CONTROL = 255;
        /// <summary>
        /// DEF_TP of 3 sits inside the TPMIN to TPMAX bounds of 1 to 7 declared below; when
        /// changing a default, check it against its matching bounds.
        /// </summary>
        private static byte DEF_TP = 3;
        private static byte DEF_NU18 = 3;
        private static byte DEF_RAD2 = 8;
        private static byte DEF_RAD3 = 91;
        private static byte DEF_RAD4 = 15;
        private static byte DEF_RAD5 = 61;
        /// <summary>
        /// Likewise DEF_NW of 86 and DEF_PC of 0 fall within their 0 to 100 bounds.
        /// </summary>
        private static byte DEF_NW = 86;
        private static byte DEF_PC = 0;
        private static byte DEF_SEN = 29;
        private static byte DEF_NU26 = 18;
        private static byte DEF_NU27 = 7;
        private static byte DEF_NU28 = 252;
        private static byte DEF_NU29 = 241;
        private static byte DEF_NU30 = 230;
        private static byte DEF_SEN_ONLY = 0;
        private static byte DEF_NU31 = 219;
        private static byte DEF_NU32 = 0;
        private static byte DEF_NU33 = 96;
        private static byte DEF_NU34 = 18;
        private static byte DEF_NU35 = 7;
        private static byte DEF_NU36 = 252;
        private static byte DEF_NU37 = 241;
        private static byte DEF_NU38 = 230;
        private static byte DEF_NU39 = 219;
        private static byte DEF_NU40 = 0;
        private static byte DEF_NU41 = 0;
        private static byte DEF_NU42 = 0;
        private static byte DEF_NU43 = 0;
        private static byte DEF_NU44 = 0;
        private static byte DEF_NU45 = 0;
        private static byte DEF_NU46 = 0;
        private static byte DEF_NU47 = 0;
        private static byte DEF_NU48 = 0;
        private static byte DEF_NU49 = 0;
        private static byte DEF_NU50 = 0;
        private static byte DEF_NU51 = 0;
        private static byte DEF_NU52 = 0;
        private static byte DEF_NU53 = 0;
        private static byte DEF_NU54 = 0;
        private static byte DEF_NU55 = 0;
        private static byte DEF_NU56 = 0;
        private static byte DEF_NU57 = 0;

        //Minimum Values for R1
        private static int DBMIN = 1;
        /// <summary>
        /// Bounds are ints rather than bytes, though every value here would also fit in a byte.
        /// </summary>
        private static int TAMIN = 0;
        private static int NWMIN = 0;
        private static int RSMIN = 0;
        private static int BSMIN = 0;
        private static int VCMIN = 1;
        private static int TPMIN = 1;
        private static int MTMIN = 1;
        private static int PCMIN = 0;
        private static int CLMIN = 8;
        private static int THMIN = 1;
        private static int BSTMIN = 0;
        private static int TBMIN = 0;
        private static int TDMIN = 0;
        private static int TMMIN = 0;
        private static int TPROMIN = 1;
        private static int TMINMIN = 0;
        private static int BMINMIN = 0;
        /// <summary>
        /// NEW_NWMIN gives NW a second lower bound of 8 beside NWMIN of 0; which of the two applies
        /// is decided by the code that reads them.
        /// </summary>
        private static int NEW_NWMIN = 8;
        private static int ABMIN = 0;
        private static int BDMIN = 0;
        //Maximum Values for R1;
        private static int DBMAX = 100;
        private static int TAMAX = 100;
        private static int NWMAX = 100;
        private static int RSMAX = 100;
        private static int BSMAX = 100;
        private static int VCMAX = 4;
        /// <summary>
        /// VCMAX_RX8 is an alternative upper bound for VC, raising it from 4 to 7, so code that
        /// checks VC must pick between VCMAX and this one.
        /// </summary>
        private static int VCMAX_RX8 = 7;
        private static int TPMAX = 7;
        private static int MTMAX = 6;
        private static int PCMAX = 100;
        private static int CLMAX = 100;
        private static int THMAX = 7;
        private static int BSTMAX = 55;
        private static int TBMAX = 20;
        private static int TDMAX = 1;
        private static int TMMAX = 100;
        private static int TPROMAX = 7;
        private static int TMINMAX = 20;
        private static int BMINMAX = 30;
        private static int ABMAX = 6;
        private static int BDMAX = 195;
    } //End of Form Class
} //End of Namespace
