/*
 * Request pairing one illness id with a list of symptom ids.
 */
using Mapster;

namespace Zalvirio.CDS.Application.Controller.Infer.Request
{
    public class ByIllGetSynRequest
    {
        public int IllId { get; set; }
        public List<int> SymId { get; set; }
    }
}
