/*
 * Stand-in for GraphLib's PlotterGraphPaneEx; the program uses only its layout modes.
 */
using System;

namespace GraphLib
{
    public class PlotterGraphPaneEx
    {
        /// <summary>
        /// NORMAL draws every active source in one pane; STACKED and VERTICAL_ARRANGED give each its
        /// own pane, one under the other; TILES_VER and TILES_HOR tile the panes in a grid, filled
        /// down the columns or along the rows.
        /// </summary>
        public enum LayoutMode
        {
            NORMAL,
            STACKED,
            VERTICAL_ARRANGED,
            TILES_VER,
            TILES_HOR
        }
    }
}
