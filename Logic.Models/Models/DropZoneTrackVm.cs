namespace Logic.Models.Models
{
    /// <summary>
    /// A drop zone of the restaurant.
    /// </summary>
    public class DropZoneTrackVm
    {
    }
}
