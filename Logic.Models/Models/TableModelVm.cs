/*
 * Carries a table name and a message string that goes with it.
 */
namespace Logic.Models.Models
{
    public class TableModelVm
    {
        public string Message { get; set; }
        public string TableName { get; set; }
    }
}
