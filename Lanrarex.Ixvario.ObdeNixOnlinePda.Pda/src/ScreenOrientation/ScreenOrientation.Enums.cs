using System;

namespace ScreenOrientation
{
    //
    // Setting/Getting Parameters
    public enum DM_Fields
    {
        /// <summary>
        /// Each value is a single distinct bit, so the two can be combined in one field mask.
        /// </summary>
        DM_DISPLAYORIENTATION = 0x00800000,
        DM_DISPLAYQUERYORIENTATION = 0x01000000
    }

    public enum DM_Orient
    {
        DMORIENT_PORTRAIT = 1,
        DMORIENT_LANDSCAPE = 2
    }

    //
    // for getting the display settings
    [Flags]
    public enum DMD
    {
        DMDO_0 = 0, // Defines the normal landscape or portrait display.
        DMDO_90 = 1, // Defines the clockwise-rotated display. For example, if the normal orientation is landscape, a display rotated 90° has a portrait orientation.
        DMDO_180 = 2,   // Defines the upside-down display. For example, if the normal orientation is landscape, a display rotated 180° has a landscape orientation that is rotated 180° clockwise (that is, upside down).
        /// <summary>
        /// 270 is 4, not 3, so each rotation is its own bit under Flags. DMDO_0 is zero, so it
        /// cannot be tested as a bit.
        /// </summary>
        DMDO_270 = 4    // Defines the counterclockwise display. 
        // For example, if the normal orientation is a landscape display, a display rotated 270° has a portrait orientation.
    }

    //
    // Display Change return values
    internal enum CDSRet : int
    {
        /// <summary>
        /// Zero means success, one asks for a restart, and negative values are failure codes.
        /// </summary>
        DISP_CHANGE_SUCCESSFUL = 0,
        DISP_CHANGE_RESTART = 1,
        DISP_CHANGE_FAILED = -1,
        DISP_CHANGE_BADMODE = -2,
        DISP_CHANGE_NOTUPDATED = -3,
        DISP_CHANGE_BADFLAGS = -4,
        DISP_CHANGE_BADPARAM = -5

    }

    // Display Change flags
    internal enum CDSFlags : int
    {
        /// <summary>
        /// Single bits, meant to be combined with a bitwise or.
        /// </summary>
        CDS_TEST = 0x00000002,
        CDS_VIDEOPARAMETERS = 0x00000020,
        CDS_RESET = 0x40000000
    }


}
