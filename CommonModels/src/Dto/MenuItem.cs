/*
 * Plain menu entry that links an AppStatus to a tag and an integer icon resource. It is not a data
 * contract.
 */
using CommonModels.Enums;

namespace CommonModels.Dto
{
    public class MenuItem
    {
        public AppStatus Status { get; set; }
        public string Tag { get; set; }
        public int IconRes { get; set; }
    }
}
