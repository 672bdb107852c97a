/*
 * Maps the Syn table. Each row is one concept with names and explanation texts in several language
 * forms, a child-category flag, gender, pregnancy and age filters, a text type and audit fields.
 * SymToSyn links symptoms to rows here through SynId. The constructor presets every text column to
 * an empty string, IsPregnancy to 0, the age span to 0 through 72000, SynType to an empty string
 * and the audit fields to the current local time and user 0.
 */
using SqlSugar;
namespace Zalvirio.CDS.Core.BaseModels
{
    /// <summary>
    ///Syn
    /// </summary>
    [SugarTable(nameof(Syn))]
    [Tenant("Zalvirio_BaseData")]
    public partial class Syn
    {
           /// <summary>
           /// Also runs when SqlSugar builds an instance from a row; the values read then replace
           /// these defaults.
           /// </summary>
           public Syn(){
           // Names have C, E and HC forms only; the explanation columns below add a CP form.
           CName="";
           EName="";
           HCName="";
           // Plain, Html and XML explanations are separate columns for each language. Writing one
           // leaves the others unchanged.
           CExplain="";
           EExplain="";
           HCExplain="";
           CPExplain="";
           CExplainHtml="";
           EExplainHtml="";
           HCExplainHtml="";
           CPExplainHtml="";
           // XML columns start empty rather than null, so a fresh object inserts empty strings.
           CXml="";
           EXml="";
           HCXml="";
           CPXml="";
           // Starts false. The class does not recompute it when children appear.
           IsClassify=false;
           // Gender starts at 0 and is stored as given, with no range check here.
           Gender=0;
           // IsPregnancy is an int whose description names 0 and 1. The class accepts any other
           // value, and it starts at 0.
           IsPregnancy=0;
           // The defaults give MinAge 0 and MaxAge 72000, so MinAge <= MaxAge holds for a new
           // object. A caller changing one bound must preserve that order.
           MinAge=0;
           MaxAge=72000;
           // SynType starts as an empty string, so a filter comparing it to a specific type will
           // not match an unassigned row.
           SynType="";
           IconType=0;
           // DateTime.Now is local time at construction, not at save.
           CreatTime=DateTime.Now;
           CreateUser=0;
           // Set only here, so the caller refreshes UpdateTime before saving an edit.
           UpdateTime=DateTime.Now;
           UpdateUser=0;

           }
           /// <summary>
           /// Identity key filled by the database and skipped by SqlSugar on insert.
           /// </summary>
           [SugarColumn(IsPrimaryKey=true,IsIdentity=true)]
           public int Id {get;set;}

           /// <summary>
           /// Desc:中文概念词
           /// </summary>           
           public string CName {get;set;}

           /// <summary>
           /// Desc:英文概念词
           /// </summary>           
           public string EName {get;set;}

           /// <summary>
           /// Desc:繁体概念词
           /// </summary>           
           public string HCName {get;set;}

           /// <summary>
           /// Desc:闪烁属性中文
           /// </summary>           
           public string CExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性英文
           /// </summary>           
           public string EExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性繁体
           /// </summary>           
           public string HCExplain {get;set;}

           /// <summary>
           /// Desc:闪烁属性拼音
           /// </summary>           
           public string CPExplain {get;set;}

           /// <summary>
           /// Desc:简体中文的转换闪烁属性
           /// </summary>           
           public string CExplainHtml {get;set;}

           /// <summary>
           /// Desc:英文的转换闪烁属性
           /// </summary>           
           public string EExplainHtml {get;set;}

           /// <summary>
           /// Desc:繁体中文的转换闪烁属性
           /// </summary>           
           public string HCExplainHtml {get;set;}

           /// <summary>
           /// Desc:转换拼音的转换闪烁属性
           /// </summary>           
           public string CPExplainHtml {get;set;}

           /// <summary>
           /// Desc:中文XML
           /// </summary>           
           public string CXml {get;set;}

           /// <summary>
           /// Desc:英文XML
           /// </summary>           
           public string EXml {get;set;}

           /// <summary>
           /// Desc:繁体XML
           /// </summary>           
           public string HCXml {get;set;}

           /// <summary>
           /// Desc:拼音XML
           /// </summary>           
           public string CPXml {get;set;}

           /// <summary>
           /// Desc:是否有下级分类
           /// </summary>           
           public bool IsClassify {get;set;}

           /// <summary>
           /// Desc:性别
           /// </summary>           
           public int Gender {get;set;}

           /// <summary>
           /// Desc:是否是孕期0表示不是，1表示是
           /// </summary>           
           public int IsPregnancy {get;set;}

           /// <summary>
           /// Desc:最小年龄
           /// </summary>           
           public int MinAge {get;set;}

           /// <summary>
           /// Desc:最大年龄
           /// </summary>           
           public int MaxAge {get;set;}

           /// <summary>
           /// Desc:体系类型
           /// </summary>           
           public string SynType {get;set;}

           /// <summary>
           /// Desc:图标类型
           /// </summary>           
           public int IconType {get;set;}

           /// <summary>
           /// Desc:创建时间
           /// </summary>           
           public DateTime CreatTime {get;set;}

           /// <summary>
           /// Desc:创建人ID
           /// </summary>           
           public int CreateUser {get;set;}

           /// <summary>
           /// Desc:修改时间
           /// </summary>           
           public DateTime UpdateTime {get;set;}

           /// <summary>
           /// Desc:修改人ID
           /// </summary>           
           public int UpdateUser {get;set;}

    }
}
