/*
 * Stand-in for Piccolo's PLayer: a node that groups the nodes a camera shows.
 */
using System;

namespace UMD.HCIL.Piccolo
{
    public class PLayer : PNode
    {
    }
}
