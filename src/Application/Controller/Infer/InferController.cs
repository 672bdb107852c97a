/*
 * Serves the inference operations as POST actions at api/Infer/<action name>. Each action takes
 * its request from the body and passes the request's fields to the single InferService registered
 * in Program. The service's result goes back unchanged.
 */
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Zalvirio.CDS.Application.Controller.Infer.HelperModels;
using Zalvirio.CDS.Application.Controller.Infer.Request;
using Zalvirio.CDS.Application.Controller.Infer.Response;
using Zalvirio.CDS.Application.Controller.Infer.Services;
using Zalvirio.CDS.Core.CdsModels;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    /// <summary>
    /// The inference calls over HTTP; each action hands its request to InferService.
    /// </summary>
    [ApiController]
    [Route("api/[controller]/[action]")]
    public class InferController : ControllerBase
    {
        private readonly InferService _inferService;

        public InferController(InferService inferService)
        {
            _inferService = inferService;
        }

        [HttpPost]
        public async Task<List<GetTreeModelsResponse>> GetTreeModels(GetTreeModelsRequest request)
        {
            // Lazy loading passes only the parent id and no Level; the full load passes both Level
            // and ParentId.
            if (request.Lazy)
            {
                return _inferService.LazyTreeLoading(request.TableName, request.ParentId);
            }

            return await _inferService.AllTreeLoading(request.TableName, request.Level, request.ParentId);
        }

        [HttpPost]
        public Task<List<GetTreeModelsResponse>> GetTree(GetTreeRequest request)
        {
            // Unlike GetTreeModels, AllTreeLoading is called here without a ParentId.
            return _inferService.AllTreeLoading(request.TableName, request.Level);
        }

        [HttpPost]
        public List<Base_RecordGrid> GetSymList(GetSymListRequest request)
        {
            return _inferService.GetSymList(request.TableName, request.TableId);
        }

        [HttpPost]
        public List<Base_RecordGrid> GetWord(GetWordRequest request)
        {
            return _inferService.GetWord(request.TableName, request.QueryStr, request.IsSynonym, request.IsTopOrWop, request.ReturnCount, request.IsExternal);
        }

        [HttpPost]
        public List<GetRelationResponse> GetRelation(GetRelationRequest request)
        {
            return _inferService.GetRelation(request.SourceTableName, request.TargetTableName, request.SourceTableId, request.IsExternal);
        }

        [HttpPost]
        public Task<IInferResultResponse> InferIllOrSyn(InferIllOrSynRequest request)
        {
            // Mapster's Adapt builds a new AnalyzeProModels from the request, copying members
            // whose names match.
            return _inferService.AnalyzePro(request.Adapt<AnalyzeProModels>());
        }

        [HttpPost]
        public Task<IInferResultResponse> InferNegativeIll(InferNegativeIllRequest request)
        {
            // This is the same mapping as InferIllOrSyn. The flag then switches AnalyzePro to
            // negative inference. CheckIllList is copied by hand because Adapt matches by name,
            // and the target member is called CheckIllIdList.
            var analyzeProModels = request.Adapt<AnalyzeProModels>();
            analyzeProModels.IsNegativeInfer = true;
            analyzeProModels.CheckIllIdList = request.CheckIllList;
            return _inferService.AnalyzePro(analyzeProModels);
        }
    }
}
