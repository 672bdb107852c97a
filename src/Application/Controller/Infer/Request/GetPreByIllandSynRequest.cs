/*
 * Request carrying a list of illness ids and a list of syndrome ids.
 */
namespace Zalvirio.CDS.Application.Controller.Infer.Request
{
    public class GetPreByIllandSynRequest
    {

        public List<int> IllId { get; set; }

        public List<int> SynId { get; set; }
    }
}
