/*
 * Event data carrying ushort frame identifiers; the list reference is fixed at construction and
 * has no setter.
 */
using System;
using System.Collections.Generic;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class FrameIdsEventArgs : EventArgs
    {
        private readonly IList<ushort> _frameIds;

        /// <summary>
        /// Stores the caller's list itself, uncopied; null passes through.
        /// </summary>
        public FrameIdsEventArgs(IList<ushort> frameIds)
        {
            _frameIds = frameIds;
        }

        public IList<ushort> FrameIds
        {
            get { return _frameIds; }
        }
    }
}
