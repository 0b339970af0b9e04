/*
 * Flags for when a 2D image prefetch responds; 3 means both.
 */
using System;

namespace JaltaVex.Common
{
    [Flags]
    public enum Prefetch2DImageResponseMode
    {
        OnPreload = 0x01,
        OnNormalLoad = 0x02
    }
}
