/*
 * Plain data for one checkpoint: an id, MinTimeBeforeOrder, PickupInterval and a long
 * CheckpointTime.
 */
namespace Logic.Models.Models
{
	public class CheckpointInfoVm
	{
		public int Id { get; set; }
		public int MinTimeBeforeOrder { get; set; }
		public int PickupInterval { get; set; }
		public long CheckpointTime { get; set; }
	}
}
