/*
 * Plain pair of a warning Description and a Code, with no behaviour.
 */
namespace RenleNor.Scanners
{
    public class WarningMessage
    {
        public string Description { get; set; }
        public string Code { get; set; }
    }
}
