/*
 * Holds the factory defaults and the allowed ranges for the controller's settings as static
 * constants.
 */
using System;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Util;
using UMD.HCIL.Piccolo.Event;
using UMD.HCIL.Piccolo.Nodes;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Data.OleDb;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Management;
using System.Windows.Forms;
using System.Security.Permissions;
namespace SelnoMex
{
public partial class Form2 : System.Windows.Forms.Form
        {
            /// <summary>
            /// Default values stored as bytes. The names ending in _FOR_B1R give alternative values
            /// beside DEF_RT, DEF_NU0 and DEF_NU1.
            /// </summary>
            private static byte DEF_SET = 85;
            private static byte DEF_RT = 1;
            private static byte DEF_RT_FOR_B1R = 3;
            private static byte DEF_NU0 = 51;
            private static byte DEF_NU1 = 51;
            private static byte DEF_NU0_FOR_B1R = 91;
            private static byte DEF_NU1_FOR_B1R = 91;
            private static byte DEF_VC = 1;
            private static byte DEF_NU2 = 2;
            private static byte DEF_NU3 = 230;
            private static byte DEF_DB = 0;
            private static byte DEF_CL = 40;
            private static byte DEF_TP1 = 3;
            private static byte DEF_TP2 = 3;
            private static byte DEF_PC = 0;
            private static byte DEF_NU4 = 6;
            private static byte DEF_NU5 = 148;
            private static byte DEF_NU6 = 8;
            private static byte DEF_NU7 = 248;
            private static byte DEF_NU9 = 11;
            private static byte DEF_NU10 = 93;
            private static byte DEF_NW = 67;
            private static byte DEF_NU11 = 7;
            private static byte DEF_NU12 = 252;
            private static byte DEF_NU13 = 241;
            private static byte DEF_NU14 = 230;
            private static byte DEF_NU15 = 219;

            /// <summary>
            /// Default values as ints. Some differ from the byte set above for the same prefix, for
            /// example NWDEFAULT 43 against DEF_NW 67, and CLDEFAULT 100 against DEF_CL 40.
            /// </summary>
            private static int DBDEFAULT = 0;
            private static int NWDEFAULT = 43;
            private static int CLDEFAULT = 100;
            private static int PCDEFAULT = 0;
            private static int VCDEFAULT = 1;
            private static int TPDEFAULT = 3;
            private static int RTDEFAULT = 3;
            private static int RSDEFAULT = 100;
            private static int BSDEFAULT = 100;
            private static int BPDEFAULT = 3;

            /// <summary>
            /// Lower bounds. Each pairs with the MAX constant of the same prefix.
            /// </summary>
            private static int DBMIN = 0;
            private static int NWMIN = 0;
            private static int CLMIN = 10;
            private static int PCMIN = 0;
            private static int VCMIN = 1;
            private static int TPMIN = 1;
            private static int RTMIN = 1;
            private static int RSMIN = 1;
            private static int BSMIN = 1;
            private static int BPMIN = 1;

            /// <summary>
            /// Upper bounds. Every int default lies inside its range; RTDEFAULT 3 sits exactly at
            /// RTMAX, and TPDEFAULT 3 falls within 1..6.
            /// </summary>
            private static int DBMAX = 100;
            private static int NWMAX = 100;
            private static int CLMAX = 100;
            private static int PCMAX = 100;
            private static int VCMAX = 4;
            private static int TPMAX = 6;
            private static int RTMAX = 3;
            private static int RSMAX = 100;
            private static int BSMAX = 100;
            private static int BPMAX = 6;
        }
  

}
