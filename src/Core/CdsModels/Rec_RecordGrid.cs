using SqlSugar;
using System;

namespace Zalvirio.CDS.Core.CdsModels
{
    [SqlSugar.SugarTable("Rec_RecordGrid")]
    [SqlSugar.Tenant("cds")]
    public partial class Rec_RecordGrid
    {
        /// <summary>
        /// Analysis grid for one case. Each Id column here is a string holding ids in the form its
        /// note gives, not a single integer key, so reads must split and parse the text. None of
        /// these string columns is initialised: a new row has null in each, not empty, so handle
        /// null before parsing. Only CreateTime is filled.
        /// </summary>
        public Rec_RecordGrid()
        {
            CreateTime = DateTime.Now;
		}

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Desc:病历号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public string RecNumber { get; set; }

        /// <summary>
        /// 否认症状id，字段套()
        /// </summary>           
        public string NoSymId { get; set; }

        /// <summary>
        /// 症状id 字段套()
        /// </summary>           
        public string SymId { get; set; }

        /// <summary>
        /// 分析栏症状id 字段套()
        /// </summary>           
        public string AnalySymId { get; set; }

        /// <summary>
        /// 症候id 字段套()
        /// </summary>           
        public string SynId { get; set; }

        /// <summary>
        /// 否认病名id 字段套()
        /// </summary>           
        public string NoIllId { get; set; }

        /// <summary>
        /// 否认证名id
        /// </summary>           
        public string NoCIllId { get; set; }

        /// <summary>
        /// 病名id 字段套()
        /// </summary>           
        public string IllId { get; set; }

        /// <summary>
        /// 证名id 字段套()
        /// </summary>           
        public string CillId { get; set; }

        /// <summary>
        /// 治法ID 字段套()
        /// </summary>           
        public string TreId { get; set; }

        /// <summary>
        /// 药方id 字段套()
        /// </summary>           
        public string MedId { get; set; }

        /// <summary>
        /// 化验id 字段套()
        /// </summary>           
        public string LabId { get; set; }

        /// <summary>
        /// 西医处置Ope id 字段套()
        /// </summary>           
        public string WOpeId { get; set; }

        /// <summary>
        /// 中医技法 ope id 字段套()
        /// </summary>           
        public string COpeId { get; set; }

        /// <summary>
        /// 西药药物id 字段套()
        /// </summary>           
        public string DruId { get; set; }

        /// <summary>
        /// 中药药物Id 字段套()
        /// </summary>           
        public string HerId { get; set; }

        /// <summary>
        /// 食疗方食物 字段套()
        /// </summary>           
        public string FmuId { get; set; }

        /// <summary>
        /// 检查 字段套()
        /// </summary>           
        public string ChkId { get; set; }

        /// <summary>
        /// 预防/预后 字段套()
        /// </summary>           
        public string PreId { get; set; }

        /// <summary>
        /// 调护:衣、食、住、行、药煎 字段套()
        /// </summary>           
        public string AidId { get; set; }

        /// <summary>
        /// 随访 字段套()
        /// </summary>           
        public string AnaId { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:False
        /// </summary>           
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// Desc:创建者id
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int CurdUser { get; set; }

    }
}
