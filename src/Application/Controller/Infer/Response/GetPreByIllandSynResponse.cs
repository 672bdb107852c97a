/*
 * Response pairing one illness and one syndrome, each by id and name, with their related records
 * in PreList.
 */
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer.Response
{
    public class GetPreByIllandSynResponse
    {
        public int IllId { get; set; }
        public string IllName { get; set; }
        public int SynId { get; set; }
        public string SynName { get; set; }
        public List<Base_RecordGrid> PreList { get; set; }
    }
}
