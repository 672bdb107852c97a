/*
 * Response carrying the single id found by a name lookup.
 */
namespace Zalvirio.CDS.Application.Controller.Infer.Response
{
    public class QueryNameGetIdResponse
    {
        public int Id { get; set; }
    }
}
