/*
 * A list of drop zone tracks together with a long last-update stamp.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class DropZoneInfoVm
    {
        public List<DropZoneTrackVm> DropZones { get; set; }
        public long LastUpdateTime { get; set; }
    }
}
