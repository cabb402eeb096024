/*
 * Keeps the communication device and the two form references that are shared across the program,
 * and hands them back on request. Both forms are registered through the AddFormReference
 * overloads, chosen by argument type, and the getters return null for any form not yet registered.
 */
using System;
using System.Windows.Forms;

namespace SelnoMex
{
    public class StateManager
    {
        CommDevice _comdev;
        FormHW formhw;
        FormR1 formr1;

        public StateManager(CommDevice cd)
        {
            _comdev = cd;
        }

        public CommDevice GetCommDev()
        {
            return _comdev;
        }

        public void AddFormReference(FormHW frmhw)
        {
            formhw = frmhw;
        }

        public void AddFormReference(FormR1 frmr1)
        {
            formr1 = frmr1;
        }

        public FormHW GetFormReference()
        {
            return formhw;
        }

        public FormR1 GetFormReference(String devicetype)
        {
            // Every listed device type and the default return the same R1 form, so the switch only
            // decides whether a debug message is written; a new type needs no case unless it
            // should get a different form.
            switch (devicetype)
            {
                case "B1F0":
                    return formr1;
                case "B1R0":
                    return formr1;
                case "FXF0":
                    return formr1;
                case "FXR0":
                    return formr1;
                case "80TM":
                    return formr1;
                case "8STM":
                    return formr1;
                case "MSTM":
                    return formr1;
                case "RPTM":
                    return formr1;
                case "R2TM":
                    return formr1;
                case "82TM":
                    return formr1;
                case "25S2":
                    return formr1;
                case "25S3":
                    return formr1;
                default:
                    {
                        System.Diagnostics.Debug.WriteLine("Controller Not Identified");
                        return formr1;
                    }
            }
        }
    }
}
