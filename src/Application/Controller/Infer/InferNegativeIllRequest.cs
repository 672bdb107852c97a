/*
 * Input for negative inference. It takes the same patient fields as the illness or syndrome
 * request, plus the ids of absent symptoms and of the illnesses to check.
 */
using Zalvirio.CDS.Application.GlobalHelper.ValidationHelper;

using System.ComponentModel.DataAnnotations;

namespace Zalvirio.CDS.Application.Controller.Infer
{
    public class InferNegativeIllRequest
    {
        [AgeUnitValidation]
        [Required(ErrorMessage = "{0} 是必须的！")]
        public string Age { get; set; }


        [Range(1, 3, ErrorMessage = "路线选择只能1~3 1 西医 2中医 3中西医结合")]
        public int Route { get; set; }


        [Range(1, 2, ErrorMessage = "性别  1:男 2:女")]
        public int Sex { get; set; }


        public bool IsPregnant { get; set; }


        [Required]
        public List<int> SymIdList { get; set; }


        /// <summary>
        /// Required rejects only null, so empty lists are accepted for all three of these
        /// properties.
        /// </summary>
        [Required]
        public List<int> NoSymIdList { get; set; }


        [Required]
        public List<int> CheckIllList { get; set; }
    }
}
