/*
 * Stand-in for the type of the canvas's zoom handler, which the callers only set to null.
 */
namespace UMD.HCIL.Piccolo.Event
{
    public class PZoomEventHandler : PDragEventHandler
    {
    }
}
