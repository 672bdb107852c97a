/*
 * Input for inferring illnesses or syndromes from patient age, sex, pregnancy, route and the
 * chosen symptom ids. The age must pass the age-unit format check.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    public class InferIllOrSynRequest
    {
        [AgeUnitValidation]
        [Required(ErrorMessage = "{0} 是必须的！")]
        public string Age { get; set; }


        [Range(1, 3, ErrorMessage = "路线选择只能1~3 1 西医 2中医 3中西医结合")]
        public int Route { get; set; }


        [Range(1, 2, ErrorMessage = "性别  1:男 2:女")]
        public int Sex { get; set; }


        public bool IsPregnant { get; set; }


        /// <summary>
        /// Required rejects only null, so an empty list passes.
        /// </summary>
        [Required]
        public List<int> SymIdList { get; set; }
    }
}
