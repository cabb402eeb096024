/*
 * The form FormHW opens for the 25S2 and 25S3 speed controls. It is FormR1 under another name:
 * FormR1 already knows both ids (defaults, profiles as .mr1/.mr2) and StateManager hands them the
 * FormR1 reference.
 */
namespace SelnoMex
{
    public class FormMR : FormR1
    {
        public FormMR(StateManager sm)
            : base(sm)
        {
        }
    }
}
